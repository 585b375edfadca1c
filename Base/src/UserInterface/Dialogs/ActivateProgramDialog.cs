/*
 * Collects a company name and a licence code in a fixed-size modal form. After Ok, the caller
 * reads Company and SerialNr. ValidateSerialNumber passes the entered code to SerialNrValidator
 * and stores nothing.
 */
using System.Drawing;
using System.Windows.Forms;
using Base.Security;

namespace Base.UserInterface.Dialogs
{
    /// <summary>
    /// Asks for the company and the licence code that activate the program.
    /// </summary>
    public class ActivateProgramDialog : Form
    {
        private Label CompanyLabel;
        private TextBox CompanyTextBox;
        private Label SerialNrLabel;
        private TextBox SerialNrTextBox;
        private Button OkButton;
        private Button CancelButton_;

        public string Company { get { return CompanyTextBox.Text; } }

        public string SerialNr { get { return SerialNrTextBox.Text; } }

        public ActivateProgramDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only the licence code text decides the result; the company entry plays no part.
        /// </summary>
        public bool ValidateSerialNumber()
        {
            return new SerialNrValidator().Validate(SerialNr);
        }

        private void InitializeComponent()
        {
            this.CompanyLabel = new Label();
            this.CompanyTextBox = new TextBox();
            this.SerialNrLabel = new Label();
            this.SerialNrTextBox = new TextBox();
            this.OkButton = new Button();
            this.CancelButton_ = new Button();
            // 
            // CompanyLabel
            // 
            this.CompanyLabel.Location = new Point(10, 15);
            this.CompanyLabel.Size = new Size(80, 20);
            this.CompanyLabel.Text = "Företag";
            // 
            // CompanyTextBox
            // 
            this.CompanyTextBox.Location = new Point(95, 12);
            this.CompanyTextBox.Name = "CompanyTextBox";
            this.CompanyTextBox.Size = new Size(200, 20);
            // 
            // SerialNrLabel
            // 
            this.SerialNrLabel.Location = new Point(10, 45);
            this.SerialNrLabel.Size = new Size(80, 20);
            this.SerialNrLabel.Text = "Licenskod";
            // 
            // SerialNrTextBox
            // 
            this.SerialNrTextBox.Location = new Point(95, 42);
            this.SerialNrTextBox.Name = "SerialNrTextBox";
            this.SerialNrTextBox.Size = new Size(200, 20);
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = DialogResult.OK;
            this.OkButton.Location = new Point(135, 80);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new Size(75, 23);
            this.OkButton.Text = "Ok";
            // 
            // CancelButton_
            // 
            this.CancelButton_.DialogResult = DialogResult.Cancel;
            this.CancelButton_.Location = new Point(220, 80);
            this.CancelButton_.Name = "CancelButton_";
            this.CancelButton_.Size = new Size(75, 23);
            this.CancelButton_.Text = "Avbryt";
            // 
            // ActivateProgramDialog
            // 
            this.AcceptButton = this.OkButton;
            this.CancelButton = this.CancelButton_;
            this.ClientSize = new Size(310, 115);
            this.Controls.AddRange(new Control[] { this.CompanyLabel, this.CompanyTextBox, this.SerialNrLabel, this.SerialNrTextBox, this.OkButton, this.CancelButton_ });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Aktivera SELSALIO RegisterAdmin";
        }
    }
}
