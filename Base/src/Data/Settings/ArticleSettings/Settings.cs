namespace Base.Data.Settings.ArticleSettings
{
	/// <summary>
	/// Handles all the settings for a article import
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
