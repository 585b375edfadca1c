namespace Base.Data.Settings.CustomerSettings
{
	/// <summary>
	/// Handles all the settings for a customer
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
