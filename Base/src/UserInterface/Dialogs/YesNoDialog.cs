/*
 * Shows the given text above two buttons that close the modal form with DialogResult.Yes or
 * DialogResult.No. No accept or cancel button is set, so neither answer is tied to a key.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Base.UserInterface.Dialogs
{
    /// <summary>
    /// Asks a question; Ja returns DialogResult.Yes and Nej returns DialogResult.No.
    /// </summary>
    public class YesNoDialog : Form
    {
        private Label TextLabel;
        private Panel BottomPanel;
        private Button YesButton;
        private Button NoButton;

        public YesNoDialog(string text, string title)
        {
            InitializeComponent();
            this.Text = title;
            this.TextLabel.Text = text;
        }

        private void InitializeComponent()
        {
            this.TextLabel = new Label();
            this.BottomPanel = new Panel();
            this.YesButton = new Button();
            this.NoButton = new Button();
            // 
            // TextLabel
            // 
            this.TextLabel.Dock = DockStyle.Fill;
            this.TextLabel.Padding = new Padding(10);
            this.TextLabel.Name = "TextLabel";
            // 
            // YesButton
            // 
            this.YesButton.DialogResult = DialogResult.Yes;
            this.YesButton.Location = new Point(110, 5);
            this.YesButton.Name = "YesButton";
            this.YesButton.Size = new Size(80, 23);
            this.YesButton.Text = "Ja";
            // 
            // NoButton
            // 
            this.NoButton.DialogResult = DialogResult.No;
            this.NoButton.Location = new Point(200, 5);
            this.NoButton.Name = "NoButton";
            this.NoButton.Size = new Size(80, 23);
            this.NoButton.Text = "Nej";
            // 
            // BottomPanel
            // 
            this.BottomPanel.Controls.Add(this.YesButton);
            this.BottomPanel.Controls.Add(this.NoButton);
            this.BottomPanel.Dock = DockStyle.Bottom;
            this.BottomPanel.Height = 35;
            // 
            // YesNoDialog
            // 
            this.ClientSize = new Size(390, 150);
            this.Controls.Add(this.TextLabel);
            this.Controls.Add(this.BottomPanel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
