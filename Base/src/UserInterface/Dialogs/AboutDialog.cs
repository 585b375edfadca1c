namespace Base.UserInterface.Dialogs
{
    /// <summary>
    /// Shows the program's name and an Ok button.
    /// </summary>
    public class AboutDialog : OkDialog
    {
        public AboutDialog()
            : base("Om SELSALIO RegisterAdmin", "SELSALIO RegisterAdmin", 300, 120)
        {
        }
    }
}
