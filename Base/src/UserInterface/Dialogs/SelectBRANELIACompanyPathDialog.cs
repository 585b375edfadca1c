using System.Windows.Forms;

namespace Base.UserInterface.Dialogs
{
    /// <summary>
    /// Folder picker with a title. FolderBrowserDialog is sealed, so it is wrapped here.
    /// </summary>
    public class SelectBRANELIACompanyPathDialog
    {
        private FolderBrowserDialog m_Dialog = new FolderBrowserDialog();

        public string Title
        {
            get { return m_Dialog.Description; }
            set { m_Dialog.Description = value; }
        }

        /// <summary>
        /// Handed back with backslashes, as the callers join and split paths (Mono's dialog gives slashes).
        /// </summary>
        public string SelectedPath
        {
            get { return m_Dialog.SelectedPath.Replace('/', '\\'); }
            set { m_Dialog.SelectedPath = value; }
        }

        public DialogResult ShowDialog()
        {
            return m_Dialog.ShowDialog();
        }
    }
}
