/*
 * Builds the notice whose two buttons close it with OK or Retry.
 */
using System.Windows.Forms;

namespace Base.UserInterface.Dialogs
{
    public partial class OutOfLicenceDialog : Form
    {
        public OutOfLicenceDialog()
        {
            InitializeComponent();
        }
    }
}
