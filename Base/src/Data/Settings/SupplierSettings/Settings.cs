namespace Base.Data.Settings.SupplierSettings
{
	/// <summary>
	/// Handles all the settings for a supplier
	/// </summary>
	public class Settings
	{
		//Public data members
		public static ISettings FILE = new ISettings ();

		//Public methods
		public Settings ()
		{
		}
	}
}
