namespace Base.Data.Settings.ApplicationSettings
{
    /// <summary>
    /// Handles all the settings for the application
    /// </summary>
    public class AppSettings
    {
        //Public data members
        public static ISettings FILE = new ISettings();

        //Public methods
        public AppSettings()
        {
        }
    }
}
