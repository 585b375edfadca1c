using System.Windows.Forms;

namespace Base.Logger.SupplierLogg
{
	/// <summary>
	/// This static class handles all the Supplier logg messages
	/// </summary>
	public class Logger
	{

		//Constants
		public const int LoggNone=0;
		/// <summary>
		/// Each category is a separate bit so levels can be combined with OR and tested with AND.
		/// </summary>
		public const int LoggInternalMsg=1;
		public const int LoggInternalWarning=2;
		public const int LoggInternalError=4;
		public const int LoggExternalMsg=8;
		public const int LoggExternalWarning=16;
		public const int LoggExternalError=32;
        public const int LoggBRANELIAMsg = 64;
        public const int LoggBRANELIAWarning = 128;
        public const int LoggBRANELIAError = 256;

        /// <summary>
        /// Sum of all nine category bits, 1 through 256.
        /// </summary>
        public const int LoggAll = 0x1FF;

        // The names this part's panel uses for the bits above.
        public const int LOGG_INFORMATION = LoggInternalMsg;
        public const int LOGG_WARNING = LoggInternalWarning;
        public const int LOGG_ERROR = LoggInternalError;
        public const int LOGG_BRANELIA_INFORMATION = LoggExternalMsg;
        public const int LOGG_BRANELIA_WARNING = LoggExternalWarning;
        public const int LOGG_IMPORT_RESULT_ERROR = LoggExternalError;
        public const int LOGG_BRANELIA_ERROR = LoggBRANELIAMsg;
        public const int LOGG_BRANELIA_ERROR_WARNING = LoggBRANELIAWarning;
        public const int LOGG_IMPORT_RESULT_WARNING = LoggBRANELIAError;


		//Public data members
		public static ILogger LOGG = new ILogger ();

		//Public methods
		public Logger ()
		{
		}
	}
}
