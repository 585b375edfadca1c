/*
 * Builds a fixed-border message form whose label fills the area above a 35-pixel button panel. The
 * constructor sets the title, text and client size after InitializeComponent, so they replace its
 * defaults.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Base.UserInterface.Dialogs
{
    /// <summary>
    /// Shows a message and a single Ok button at the given client size.
    /// </summary>
    public class OkDialog : Form
    {
        private Label TextLabel;
        private Panel BottomPanel;
        private Button OkButton;

        public OkDialog(string title, string text, int width, int height)
        {
            InitializeComponent();
            this.Text = title;
            this.TextLabel.Text = text;
            this.ClientSize = new Size(width, height);
        }

        private void InitializeComponent()
        {
            this.TextLabel = new Label();
            this.BottomPanel = new Panel();
            this.OkButton = new Button();
            // 
            // TextLabel
            // 
            this.TextLabel.Dock = DockStyle.Fill;
            this.TextLabel.Padding = new Padding(10);
            this.TextLabel.Name = "TextLabel";
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = DialogResult.OK;
            this.OkButton.Anchor = AnchorStyles.Top;
            this.OkButton.Location = new Point(10, 5);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new Size(80, 23);
            this.OkButton.Text = "Ok";
            // 
            // BottomPanel
            // 
            this.BottomPanel.Controls.Add(this.OkButton);
            this.BottomPanel.Dock = DockStyle.Bottom;
            this.BottomPanel.Height = 35;
            // 
            // OkDialog
            // 
            this.AcceptButton = this.OkButton;
            this.Controls.Add(this.TextLabel);
            this.Controls.Add(this.BottomPanel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
