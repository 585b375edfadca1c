/*
 * Fills a two-column, read-only grid with name and value rows. The rows come from one info, or
 * from several infos picked by key from a sorted list. Each info lists its InfoFields before its
 * DynamicFields.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Base.BRANELIA;

namespace Base.UserInterface.Dialogs
{
    /// <summary>
    /// Read-only view of the fields of one or more infos that were not imported.
    /// </summary>
    public class ViewBRANELIAInfoDialog : Form
    {
        private DataGridView InfoGridView;
        private Button OkButton;

        public ViewBRANELIAInfoDialog(BRANELIABaseInfo info)
        {
            InitializeComponent();
            AddInfo(info);
        }

        /// <summary>
        /// Shows the items whose keys are in items; keys without an item are skipped.
        /// </summary>
        public ViewBRANELIAInfoDialog(ref SortedList<int, BRANELIABaseInfo> items, ref List<int> keys)
        {
            InitializeComponent();
            // Keys are shown in the order of the keys list, not in the sorted order of items.
            foreach (int key in keys)
            {
                if (!items.ContainsKey(key))
                    continue;
                // A blank row separates each info from the one before; the first info gets none
                // because the grid is still empty.
                if (InfoGridView.Rows.Count > 0)
                    InfoGridView.Rows.Add("", "");
                AddInfo(items[key]);
            }
        }

        private void AddInfo(BRANELIABaseInfo info)
        {
            // Runs before DynamicFields is enumerated below.
            info.PrepareDynamicFieldsList();
            foreach (BRANELIAInfoField field in info.InfoFields)
                InfoGridView.Rows.Add(field.Name, field.Value);
            foreach (BRANELIAInfoField field in info.DynamicFields)
                InfoGridView.Rows.Add(field.Name, field.Value);
        }

        private void InitializeComponent()
        {
            this.InfoGridView = new DataGridView();
            this.OkButton = new Button();
            // 
            // InfoGridView
            // 
            this.InfoGridView.AllowUserToAddRows = false;
            this.InfoGridView.AllowUserToDeleteRows = false;
            this.InfoGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.InfoGridView.ColumnCount = 2;
            this.InfoGridView.Columns[0].HeaderText = "Fält";
            this.InfoGridView.Columns[1].HeaderText = "Värde";
            this.InfoGridView.Dock = DockStyle.Fill;
            this.InfoGridView.Name = "InfoGridView";
            this.InfoGridView.ReadOnly = true;
            this.InfoGridView.RowHeadersVisible = false;
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = DialogResult.OK;
            this.OkButton.Dock = DockStyle.Bottom;
            this.OkButton.Name = "OkButton";
            this.OkButton.Text = "Ok";
            // 
            // ViewBRANELIAInfoDialog
            // 
            this.AcceptButton = this.OkButton;
            this.ClientSize = new Size(500, 450);
            this.Controls.Add(this.InfoGridView);
            this.Controls.Add(this.OkButton);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Visa information";
        }
    }
}
