/*
 * Holds a path in a text box, seeded from the constructor argument. Bläddra opens the folder
 * picker at the current text and copies its choice back only on OK. The caller reads SelectedPath
 * after the dialog closes.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Base.UserInterface.Dialogs
{
    /// <summary>
    /// Asks for the path to BRANELIA's "Gemensamma filer".
    /// </summary>
    public class SettingsDialog : Form
    {
        private Label PathLabel;
        private TextBox PathTextBox;
        private Button BrowseButton;
        private Button OkButton;
        private Button CancelButton_;

        public string SelectedPath
        {
            get { return PathTextBox.Text; }
        }

        public SettingsDialog(string programPath)
        {
            InitializeComponent();
            PathTextBox.Text = programPath;
        }

        private void BrowseButton_Click(object sender, System.EventArgs e)
        {
            // Starting the picker at the typed text opens it where the current path points.
            var dialog = new SelectBRANELIACompanyPathDialog { Title = "Välj sökväg till Gemensamma filer", SelectedPath = PathTextBox.Text };
            // Cancelling the picker leaves the typed path untouched.
            if (dialog.ShowDialog() == DialogResult.OK)
                PathTextBox.Text = dialog.SelectedPath;
        }

        private void InitializeComponent()
        {
            this.PathLabel = new Label();
            this.PathTextBox = new TextBox();
            this.BrowseButton = new Button();
            this.OkButton = new Button();
            this.CancelButton_ = new Button();
            // 
            // PathLabel
            // 
            this.PathLabel.Location = new Point(10, 10);
            this.PathLabel.Size = new Size(370, 20);
            this.PathLabel.Text = "Sökväg till Gemensamma filer";
            // 
            // PathTextBox
            // 
            this.PathTextBox.Location = new Point(10, 33);
            this.PathTextBox.Name = "PathTextBox";
            this.PathTextBox.Size = new Size(280, 20);
            // 
            // BrowseButton
            // 
            this.BrowseButton.Location = new Point(300, 31);
            this.BrowseButton.Name = "BrowseButton";
            this.BrowseButton.Size = new Size(80, 23);
            this.BrowseButton.Text = "Bläddra";
            this.BrowseButton.Click += new System.EventHandler(this.BrowseButton_Click);
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = DialogResult.OK;
            this.OkButton.Location = new Point(210, 70);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new Size(80, 23);
            this.OkButton.Text = "Ok";
            // 
            // CancelButton_
            // 
            this.CancelButton_.DialogResult = DialogResult.Cancel;
            this.CancelButton_.Location = new Point(300, 70);
            this.CancelButton_.Name = "CancelButton_";
            this.CancelButton_.Size = new Size(80, 23);
            this.CancelButton_.Text = "Avbryt";
            // 
            // SettingsDialog
            // 
            this.AcceptButton = this.OkButton;
            this.CancelButton = this.CancelButton_;
            this.ClientSize = new Size(390, 105);
            this.Controls.AddRange(new Control[] { this.PathLabel, this.PathTextBox, this.BrowseButton, this.OkButton, this.CancelButton_ });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Inställningar";
        }
    }
}
