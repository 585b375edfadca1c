/*
 * Keeps a SortedList from price list code to its ComboBox, rebuilt by Init, and offers bulk
 * operations that add, remove, rename or clear the same item in every box, so that all boxes list
 * the same entries. Values are read and set per code; an unknown code is ignored on set and gives
 * an empty string on get. Init must run before the other calls, since they act only on the boxes
 * it created.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Base.UserInterface.Dialogs
{
    /// <summary>
    /// One labelled drop-down per price list, keyed by the price list code. Each box is handled
    /// as the fixed mapping boxes of the column mapping dialogs are.
    /// </summary>
    public class DynamicMappingBoxPanel : Panel
    {
        /// <summary>
        /// Enumerated in code order, which can differ from the on-screen row order that Init takes
        /// from the codes list.
        /// </summary>
        protected SortedList<string, ComboBox> MappBoxes = new SortedList<string, ComboBox>();

        public bool IsLoadingSettings { get; set; }

        public bool Enable
        {
            set { foreach (ComboBox box in MappBoxes.Values) box.Enabled = value; }
        }

        public override string Text
        {
            get { return base.Text; }
            // Sets the panel's own text, then copies the same text to every box.
            set { base.Text = value; foreach (ComboBox box in MappBoxes.Values) box.Text = value; }
        }

        /// <summary>
        /// codes and names are paired by index, so names needs at least as many entries as codes.
        /// Rows sit 27 pixels apart: row 2 is at y = 3 + 2 * 27 = 57. Clearing Controls and the
        /// lookup first lets a new list replace the old rows.
        /// </summary>
        public void Init(List<string> codes, List<string> names)
        {
            Controls.Clear();
            MappBoxes.Clear();
            for (int i = 0; i < codes.Count; i++)
            {
                Label label = new Label();
                label.Location = new Point(3, 3 + i * 27);
                label.Size = new Size(160, 24);
                label.Text = names[i];
                label.TextAlign = ContentAlignment.MiddleLeft;
                ComboBox box = new ComboBox();
                box.DropDownStyle = ComboBoxStyle.DropDownList;
                box.FormattingEnabled = true;
                box.Location = new Point(169, 3 + i * 27);
                box.Name = "PriceMappBox" + codes[i];
                box.Size = new Size(160, 21);
                Controls.Add(label);
                Controls.Add(box);
                MappBoxes[codes[i]] = box;
            }
        }

        public void AddItemToMappBoxes(string item)
        {
            foreach (ComboBox box in MappBoxes.Values) box.Items.Add(item);
        }

        public void ClearItemsInMappBoxes()
        {
            foreach (ComboBox box in MappBoxes.Values) box.Items.Clear();
        }

        public void RemoveItemInMappBoxes(string item)
        {
            foreach (ComboBox box in MappBoxes.Values)
            {
                // A box showing the removed item falls back to index 0 before the item goes, so it
                // does not keep a selection that no longer exists.
                if (box.Text == item) { box.SelectedIndex = 0; }
                box.Items.Remove(item);
            }
        }

        public void UpdateItemInMappBoxes(string old_item, string new_item)
        {
            foreach (ComboBox box in MappBoxes.Values)
            {
                // The renamed item keeps its position; old_item must be present in every box, as
                // its index is used directly.
                box.Items[box.Items.IndexOf(old_item)] = new_item;
                if (box.Text == old_item) { box.SelectedItem = new_item; }
            }
        }

        /// <summary>
        /// Selects the item that matches value exactly, or the placeholder at index 0.
        /// </summary>
        public void SetMappBoxValue(string code, string value)
        {
            ComboBox box;
            // Example: a value missing from the box, or an empty value, selects index 0.
            if (MappBoxes.TryGetValue(code, out box))
                box.SelectedIndex = value != "" && box.FindStringExact(value) >= 0 ? box.FindStringExact(value) : 0;
        }

        public string GetMappBoxValue(string code)
        {
            ComboBox box;
            // An unknown code gives an empty string rather than failing.
            return MappBoxes.TryGetValue(code, out box) ? box.Text : "";
        }
    }
}
