/*
 * Keeps an ordered list of column headings for an article import file, together with the character
 * that separates the columns in that file. The constructor gives the parser ';' as its divider,
 * then LoadSettings fills the list box and the divider combo box from the settings file named in
 * the application settings. The user can type and add headings, edit one in place, remove selected
 * ones, or replace the whole list with the header row of an import file. The public SaveSettings
 * writes the list and divider back through the static ArticleSettings.Settings.FILE object, which
 * LoadSettings, SaveSettings and the import code all share.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using Base.Data.FileParser;
using ApplicationSettings = Base.Data.Settings.ApplicationSettings;
using ArticleSettings = Base.Data.Settings.ArticleSettings;

namespace Base.UserInterface.Dialogs.Article
{
	public class ArticleColumnsDialog : Form
	{
		#region Globals
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.ComboBox DividerComboBox;
		private System.Windows.Forms.Button ImportColumnsFromFileButton;
		private System.Windows.Forms.Button ChangeColumnButton;
		private System.Windows.Forms.Button SaveColumnButton;
		private System.Windows.Forms.Button RemoveColumnButton;
		private System.Windows.Forms.Button AddColumnButton;
		private System.Windows.Forms.TextBox EditColumnTextBox;
		private System.Windows.Forms.ListBox ColumnNamesListBox;
		/// <summary>
		/// Closes the form with DialogResult.OK, as set in InitializeComponent; it has no click
		/// handler here.
		/// </summary>
		private System.Windows.Forms.Button Save_Button;
		private System.Windows.Forms.Button Cancel_Button;

		/// <summary>
		/// Holds the current divider, which the combo box sets and SaveSettings stores, and reads
		/// the header row when headings are imported.
		/// </summary>
		private Base.Data.FileParser.TXTImportFileParser FileParser;
		/// <summary>
		/// True only while LoadSettings runs.
		/// </summary>
		protected bool IsLoadingSettings;
		/// <summary>
		/// Set by ChangeColumnButton_Click so that Enter in the text box replaces the selected
		/// heading instead of adding a new one; adding, saving or removing a heading resets it.
		/// </summary>
		private bool ColumnExists;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		/// <summary>
		/// Closes the form with DialogResult.Retry, as set in InitializeComponent; no click handler
		/// is attached here.
		/// </summary>
		private System.Windows.Forms.Button SaveAndShowMappingDialogButton;
		#endregion

		#region Constructors/Destructors
		/// <summary>
		/// Creates a new instance of the ArticleColumnsDialog class.
		/// </summary>
		public ArticleColumnsDialog()
		{
			InitializeComponent();
			IsLoadingSettings = false;
			ColumnExists = false;
			FileParser = new TXTImportFileParser();
			FileParser.Divider = ';';
			LoadSettings(ApplicationSettings.AppSettings.FILE.GetValue("ARTICLE_SETTINGS_FILE"));
			this.DividerComboBox.SelectedItem = FileParser.Divider;
		}
		#endregion

		/// <summary>
		/// Appends the typed heading unless it is empty or an equal string is already listed; a
		/// duplicate stays in the text box so the user can correct it.
		/// </summary>
		private void AddColumn()
		{
			if (this.EditColumnTextBox.Text != "")
			{
				ColumnExists = false;
				if (!this.ColumnNamesListBox.Items.Contains(this.EditColumnTextBox.Text))
				{
					this.ColumnNamesListBox.Items.Add(this.EditColumnTextBox.Text);
					this.EditColumnTextBox.Text = "";
				}
			}
		}

		/// <summary>
		/// Overwrites the heading at SelectedIndex with the typed text; the list allows several
		/// selections, but only that single index is replaced.
		/// </summary>
		private void SaveColumn()
		{
			if ((this.EditColumnTextBox.Text != "") && (ColumnNamesListBox.SelectedIndex >= 0))
			{ /* Current item is selected */
				ColumnExists = false;
				this.ColumnNamesListBox.Items[this.ColumnNamesListBox.SelectedIndex] = this.EditColumnTextBox.Text;
				this.EditColumnTextBox.Text = "";
			}
		}

		private void AddColumnButton_Click(object sender, System.EventArgs e)
		{
			this.AddColumn();
		}

		private void RemoveColumnButton_Click(object sender, System.EventArgs e)
		{
			// The selected indices are copied into an array before removal, because removing items
			// changes SelectedIndices while it is being enumerated.
			IEnumerator enumerator = this.ColumnNamesListBox.SelectedIndices.GetEnumerator();
			int[] selectedIndices = new int[this.ColumnNamesListBox.SelectedIndices.Count];
			int I = 0;
			while (enumerator.MoveNext()) 
			{
				selectedIndices[I] = (int) enumerator.Current;
				I++;
			}
			int delta = 0;
			foreach(int i in selectedIndices)
			{
				// Each removal shifts later items down by one, so delta counts earlier removals;
				// this relies on the indices being ascending. Example: with 1 and 3 selected,
				// RemoveAt(1) runs, then the item that was at 3 sits at 2 and RemoveAt(3 - 1)
				// removes it.
				this.ColumnNamesListBox.Items.RemoveAt(i - delta);
				delta++;
			}
			ColumnExists = false;
			this.EditColumnTextBox.Text = "";
		}

		private void SaveColumnButton_Click(object sender, System.EventArgs e)
		{
			this.SaveColumn();
		}

		private void ImportColumnsFromFileButton_Click(object sender, System.EventArgs e)
		{
			// With no existing stored path the user is asked to pick a file; the check is repeated
			// afterwards because the user may cancel or the chosen path may still not exist.
			if (!File.Exists(ArticleSettings.Settings.FILE.GetValue("PathToImportFile")))
			{
				BrowseImportFile();
			}

			if (File.Exists(ArticleSettings.Settings.FILE.GetValue("PathToImportFile")))
			{
				if (FileParser.OpenFile(ArticleSettings.Settings.FILE.GetValue("PathToImportFile")))
				{
					// Only a header that is read successfully replaces the list; each heading is
					// also added to the settings' column names right away. CloseFile runs whenever
					// OpenFile succeeded, even if reading the header fails.
					if (FileParser.GetHeader())
					{
						this.ColumnNamesListBox.Items.Clear();
						foreach (string str in FileParser.Header)
						{
							this.ColumnNamesListBox.Items.Add(str);
							ArticleSettings.Settings.FILE.AddColumnName(str);
						}
					}
					FileParser.CloseFile();
				}
			}
		}

		/// <summary>
		/// Shows the open-file dialog and stores the chosen path under PathToImportFile; the
		/// setting is only changed when the user confirms with OK.
		/// </summary>
		private void BrowseImportFile()
		{
			string str = ArticleSettings.Settings.FILE.GetValue("PathToImportFile");
			if (str != "")
			{
				// Cuts the stored path back to its folder so the dialog starts there, e.g.
				// "C:\data\art.skv" gives "C:\data"; the folder is only used if it still exists.
				int i = str.LastIndexOfAny(new char[] { '\\', '/' });
				str = str.Substring(0, i);
				if (Directory.Exists(str))
				{
					this.openFileDialog.InitialDirectory = str;
				}
			}
			this.openFileDialog.FileName = "";
			this.openFileDialog.Title = "Välj import fil";
			// With ';' as divider the *.skv filter is listed first and skv is the default
			// extension; for every other divider *.txt comes first.
			if (FileParser.Divider == ';')
			{
				this.openFileDialog.Filter = "SKV filer (*.skv)|*.skv|Text filer (*.txt)|*.txt|CSV filer (*.csv)|*.csv|Alla filer (*.*)|*.*";
				this.openFileDialog.DefaultExt = "skv";
			}
			else
			{
				this.openFileDialog.Filter = "Text filer (*.txt)|*.txt|SKV filer (*.skv)|*.skv|CSV filer (*.csv)|*.csv|Alla filer (*.*)|*.*";
				this.openFileDialog.DefaultExt = "txt";
			}
			if (this.openFileDialog.ShowDialog() == DialogResult.OK)
			{
				ArticleSettings.Settings.FILE.SetValue("PathToImportFile", this.openFileDialog.FileName);
			}
		}

		/// <summary>
		/// Loads the selected heading into the text box for editing; the new text is written back
		/// by SaveColumn, either with the Save button or with Enter.
		/// </summary>
		private void ChangeColumnButton_Click(object sender, System.EventArgs e)
		{
			ColumnExists = true;
			EditColumnTextBox.Text = (string)this.ColumnNamesListBox.SelectedItem;
		}

		/// <summary>
		/// Replaces the list with the column names stored in the given settings file and restores
		/// the divider.
		/// </summary>
		private void LoadSettings(string filename)
		{
			IsLoadingSettings = true;
			ArticleSettings.Settings.FILE.LoadData(filename);
			string[] columnNames = ArticleSettings.Settings.FILE.GetColumnNames();
			this.ColumnNamesListBox.Items.Clear();
			foreach (string str in columnNames)
			{
				this.ColumnNamesListBox.Items.Add(str);
			}
			string storedDivider = ArticleSettings.Settings.FILE.GetValue("FileParserDivider");
			if (!string.IsNullOrEmpty(storedDivider))
			{
				// Convert.ToChar needs a one-character string; SaveSettings stores the divider
				// with Divider.ToString(), which gives exactly one character.
				FileParser.Divider = Convert.ToChar(storedDivider);
			}
			// Setting SelectedItem raises SelectedValueChanged, so FileParser_Divider_Changed maps
			// the name back to the same character. A divider outside these six cases leaves the
			// combo box as it was.
			switch (FileParser.Divider)
			{
				case ';':
					this.DividerComboBox.SelectedItem = "Semikolon";
					break;
				case ':':
					this.DividerComboBox.SelectedItem = "Kolon";
					break;
				case '\x0009':
					this.DividerComboBox.SelectedItem = "Tabb";
					break;
				case ',':
					this.DividerComboBox.SelectedItem = "Komma";
					break;
				case '.':
					this.DividerComboBox.SelectedItem = "Punkt";
					break;
				case ' ':
					this.DividerComboBox.SelectedItem = "Mellanslag";
					break;
			}
			IsLoadingSettings = false;
		}
    

		/// <summary>
		/// Rebuilds the settings' column names from the list box, in the listed order, and collects
		/// the same names in a parallel array for the ReplaceValueIf calls below.
		/// </summary>
		public void SaveSettings(string filename)
		{
			ArticleSettings.Settings.FILE.ClearColumnNames();
			IEnumerator ienum = this.ColumnNamesListBox.Items.GetEnumerator();
			string[] columnNames = new string[this.ColumnNamesListBox.Items.Count];
			int I = 0;
			while (ienum.MoveNext())
			{
				ArticleSettings.Settings.FILE.AddColumnName(ienum.Current.ToString());
				columnNames[I] = ienum.Current.ToString();
				I++;
			}
			// Every call gets the same array by ref, so any change one call makes to it is seen by
			// the calls after it.
			ArticleSettings.Settings.FILE.ReplaceValueIf("ARTICLE_NUMBER", ref columnNames, false, "--- Skriv inte till detta fält ---");
			ArticleSettings.Settings.FILE.ReplaceValueIf("ARTICLE_NAME", ref columnNames, false, "--- Skriv inte till detta fält ---");
			ArticleSettings.Settings.FILE.ReplaceValueIf("ARTICLE_NAME_X", ref columnNames, false, "--- Skriv inte till detta fält ---");
			ArticleSettings.Settings.FILE.ReplaceValueIf("ARTICLE_SHORT_NAME", ref columnNames, false, "--- Skriv inte till detta fält ---");
			ArticleSettings.Settings.FILE.ReplaceValueIf("ARTICLE_GROUP", ref columnNames, false, "--- Skriv inte till detta fält ---");
			ArticleSettings.Settings.FILE.ReplaceValueIf("ARTICLE_ACCOUNTING_CODE", ref columnNames, false, "--- Skriv inte till detta fält ---");
			ArticleSettings.Settings.FILE.ReplaceValueIf("ARTICLE_STOCK_GOODS", ref columnNames, false, "--- Skriv inte till detta fält ---");
			ArticleSettings.Settings.FILE.ReplaceValueIf("ARTICLE_UNIT_CODE", ref columnNames, false, "--- Skriv inte till detta fält ---");
			ArticleSettings.Settings.FILE.ReplaceValueIf("ARTICLE_SORT_ORDER", ref columnNames, false, "--- Skriv inte till detta fält ---");
			ArticleSettings.Settings.FILE.ReplaceValueIf("ARTICLE_QUANTITY_IN_STOCK", ref columnNames, false, "--- Skriv inte till detta fält ---");
			ArticleSettings.Settings.FILE.ReplaceValueIf("ARTICLE_ORDER_POINT", ref columnNames, false, "--- Skriv inte till detta fält ---");
			ArticleSettings.Settings.FILE.ReplaceValueIf("ARTICLE_MINIMUM_ORDER", ref columnNames, false, "--- Skriv inte till detta fält ---");
			ArticleSettings.Settings.FILE.ReplaceValueIf("ARTICLE_MAXIMUM_ORDER", ref columnNames, false, "--- Skriv inte till detta fält ---");
			ArticleSettings.Settings.FILE.ReplaceValueIf("ARTICLE_TIME_OF_DELIVERY", ref columnNames, false, "--- Skriv inte till detta fält ---");
			ArticleSettings.Settings.FILE.ReplaceValueIf("ARTICLE_PLACE_IN_STOCK", ref columnNames, false, "--- Skriv inte till detta fält ---");
			ArticleSettings.Settings.FILE.ReplaceValueIf("ARTICLE_WEIGHT", ref columnNames, false, "--- Skriv inte till detta fält ---");
			ArticleSettings.Settings.FILE.ReplaceValueIf("ARTICLE_VOLUME", ref columnNames, false, "--- Skriv inte till detta fält ---");
			ArticleSettings.Settings.FILE.ReplaceValueIf("ARTICLE_SUPPLIER_NUMBER", ref columnNames, false, "--- Skriv inte till detta fält ---");
			ArticleSettings.Settings.FILE.ReplaceValueIf("ARTICLE_NOTE_OF_OUTSTANDING_ARTICLES", ref columnNames, false, "--- Skriv inte till detta fält ---");
			ArticleSettings.Settings.FILE.ReplaceValueIf("ARTICLE_LAND_OF_ORIGIN", ref columnNames, false, "--- Skriv inte till detta fält ---");
			ArticleSettings.Settings.FILE.ReplaceValueIf("ARTICLE_EXPORT_CODE", ref columnNames, false, "--- Skriv inte till detta fält ---");
			ArticleSettings.Settings.FILE.ReplaceValueIf("ARTICLE_REMARK1", ref columnNames, false, "--- Skriv inte till detta fält ---");
			ArticleSettings.Settings.FILE.ReplaceValueIf("ARTICLE_REMARK2", ref columnNames, false, "--- Skriv inte till detta fält ---");
			ArticleSettings.Settings.FILE.ReplaceValueIf("ARTICLE_DOCUMENT_PATH", ref columnNames, false, "--- Skriv inte till detta fält ---");
			ArticleSettings.Settings.FILE.ReplaceValueIf("ARTICLE_CLOSING_FLAG", ref columnNames, false, "--- Skriv inte till detta fält ---");
			ArticleSettings.Settings.FILE.ReplaceValueIf("ARTICLE_ESTIMATED_PURCHASE_PRICE", ref columnNames, false, "--- Skriv inte till detta fält ---");
			ArticleSettings.Settings.FILE.ReplaceValueIf("ARTICLE_ESTIMATED_CARGO_FEE", ref columnNames, false, "--- Skriv inte till detta fält ---");
			ArticleSettings.Settings.FILE.ReplaceValueIf("ARTICLE_ESTIMATED_OTHER", ref columnNames, false, "--- Skriv inte till detta fält ---");
			ArticleSettings.Settings.FILE.ReplaceValueIf("ARTICLE_PRICE_LIST", ref columnNames, false, "--- Skriv inte till detta fält ---");
			ArticleSettings.Settings.FILE.ReplaceValueIf("ARTICLE_PRICE", ref columnNames, false, "--- Skriv inte till detta fält ---");
			ArticleSettings.Settings.FILE.ReplaceValueIf("ARTICLE_BAR_CODE", ref columnNames, false, "--- Skriv inte till detta fält ---");
			ArticleSettings.Settings.FILE.ReplaceValueIf("ARTICLE_BAR_CODE_TYPE", ref columnNames, false, "--- Skriv inte till detta fält ---");
			ArticleSettings.Settings.FILE.ReplaceValueIf("ARTICLE_TYPE", ref columnNames, false, "--- Skriv inte till detta fält ---");
			ArticleSettings.Settings.FILE.ReplaceValueIf("ARTICLE_WEBSHOP", ref columnNames, false, "--- Skriv inte till detta fält ---");
			ArticleSettings.Settings.FILE.ReplaceValueIf("ARTICLE_LAND_OF_ORIGIN_CODE", ref columnNames, false, "--- Skriv inte till detta fält ---");
			// The divider is stored before SaveData so that it is part of the written file;
			// LoadSettings reads it back under the same key.
			ArticleSettings.Settings.FILE.SetValue("FileParserDivider", FileParser.Divider.ToString());
			ArticleSettings.Settings.FILE.SaveData(filename);
		}

		/// <summary>
		/// Maps the combo box text to the divider character; any other text leaves the divider
		/// unchanged.
		/// </summary>
		private void FileParser_Divider_Changed(object sender, System.EventArgs e)
		{
			string str = this.DividerComboBox.Text;
			if (str == "Semikolon")
			{
				FileParser.Divider = ';';
			}
			else if (str == "Kolon")
			{
				FileParser.Divider = ':';
			}
			else if (str == "Tabb")
			{
				FileParser.Divider = '\x0009';
			}
			else if (str == "Komma")
			{
				FileParser.Divider = ',';
			}
			else if (str == "Punkt")
			{
				FileParser.Divider = '.';
			}
			else if (str == "Mellanslag")
			{
				FileParser.Divider = ' ';
			}
		}

    /// <summary>
    /// Enter either stores the edited heading over the selected one, after the Change button was
    /// pressed, or adds the text as a new heading.
    /// </summary>
    private void EditColumnTextBox_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Enter)
      {
        if (ColumnExists)
        {
          SaveColumn();
        }
        else
        {
          AddColumn();
        }
      }
    }

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Base.UserInterface.Dialogs.Article.ArticleColumnsDialog));
      this.label37 = new System.Windows.Forms.Label();
      this.DividerComboBox = new System.Windows.Forms.ComboBox();
      this.ImportColumnsFromFileButton = new System.Windows.Forms.Button();
      this.ChangeColumnButton = new System.Windows.Forms.Button();
      this.SaveColumnButton = new System.Windows.Forms.Button();
      this.RemoveColumnButton = new System.Windows.Forms.Button();
      this.AddColumnButton = new System.Windows.Forms.Button();
      this.EditColumnTextBox = new System.Windows.Forms.TextBox();
      this.ColumnNamesListBox = new System.Windows.Forms.ListBox();
      this.Save_Button = new System.Windows.Forms.Button();
      this.Cancel_Button = new System.Windows.Forms.Button();
      this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
      this.SaveAndShowMappingDialogButton = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // label37
      // 
      this.label37.AutoSize = true;
      this.label37.Location = new System.Drawing.Point(1, 9);
      this.label37.Name = "label37";
      this.label37.Size = new System.Drawing.Size(201, 13);
      this.label37.TabIndex = 17;
      this.label37.Text = "Vilket tecken separerar kolumnerna i filen";
      // 
      // DividerComboBox
      // 
      this.DividerComboBox.FormattingEnabled = true;
      this.DividerComboBox.Items.AddRange(new object[] {
            "Semikolon",
            "Kolon",
            "Tabb",
            "Komma",
            "Punkt",
            "Mellanslag"});
      this.DividerComboBox.Location = new System.Drawing.Point(4, 28);
      this.DividerComboBox.Name = "DividerComboBox";
      this.DividerComboBox.Size = new System.Drawing.Size(204, 21);
      this.DividerComboBox.TabIndex = 16;
      this.DividerComboBox.Text = "Semikolon";
      this.DividerComboBox.SelectedValueChanged += new System.EventHandler(this.FileParser_Divider_Changed);
      // 
      // ImportColumnsFromFileButton
      // 
      this.ImportColumnsFromFileButton.Location = new System.Drawing.Point(4, 55);
      this.ImportColumnsFromFileButton.Name = "ImportColumnsFromFileButton";
      this.ImportColumnsFromFileButton.Size = new System.Drawing.Size(204, 27);
      this.ImportColumnsFromFileButton.TabIndex = 15;
      this.ImportColumnsFromFileButton.Text = "Hämta kolumnrubriker från textfil";
      this.ImportColumnsFromFileButton.UseVisualStyleBackColor = true;
      this.ImportColumnsFromFileButton.Click += new System.EventHandler(this.ImportColumnsFromFileButton_Click);
      // 
      // ChangeColumnButton
      // 
      this.ChangeColumnButton.Location = new System.Drawing.Point(142, 176);
      this.ChangeColumnButton.Name = "ChangeColumnButton";
      this.ChangeColumnButton.Size = new System.Drawing.Size(66, 27);
      this.ChangeColumnButton.TabIndex = 14;
      this.ChangeColumnButton.Text = "Ändra";
      this.ChangeColumnButton.UseVisualStyleBackColor = true;
      this.ChangeColumnButton.Click += new System.EventHandler(this.ChangeColumnButton_Click);
      // 
      // SaveColumnButton
      // 
      this.SaveColumnButton.Location = new System.Drawing.Point(73, 176);
      this.SaveColumnButton.Name = "SaveColumnButton";
      this.SaveColumnButton.Size = new System.Drawing.Size(66, 27);
      this.SaveColumnButton.TabIndex = 13;
      this.SaveColumnButton.Text = "Spara";
      this.SaveColumnButton.UseVisualStyleBackColor = true;
      this.SaveColumnButton.Click += new System.EventHandler(this.SaveColumnButton_Click);
      // 
      // RemoveColumnButton
      // 
      this.RemoveColumnButton.Location = new System.Drawing.Point(4, 88);
      this.RemoveColumnButton.Name = "RemoveColumnButton";
      this.RemoveColumnButton.Size = new System.Drawing.Size(204, 27);
      this.RemoveColumnButton.TabIndex = 12;
      this.RemoveColumnButton.Text = "Radera markerade kolumnrubriker";
      this.RemoveColumnButton.UseVisualStyleBackColor = true;
      this.RemoveColumnButton.Click += new System.EventHandler(this.RemoveColumnButton_Click);
      // 
      // AddColumnButton
      // 
      this.AddColumnButton.Location = new System.Drawing.Point(4, 176);
      this.AddColumnButton.Name = "AddColumnButton";
      this.AddColumnButton.Size = new System.Drawing.Size(66, 27);
      this.AddColumnButton.TabIndex = 11;
      this.AddColumnButton.Text = "Lägg till";
      this.AddColumnButton.UseVisualStyleBackColor = true;
      this.AddColumnButton.Click += new System.EventHandler(this.AddColumnButton_Click);
      // 
      // EditColumnTextBox
      // 
      this.EditColumnTextBox.Location = new System.Drawing.Point(4, 150);
      this.EditColumnTextBox.Name = "EditColumnTextBox";
      this.EditColumnTextBox.Size = new System.Drawing.Size(204, 20);
      this.EditColumnTextBox.TabIndex = 10;
      this.EditColumnTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EditColumnTextBox_KeyUp);
      // 
      // ColumnNamesListBox
      // 
      this.ColumnNamesListBox.FormattingEnabled = true;
      this.ColumnNamesListBox.Location = new System.Drawing.Point(214, 8);
      this.ColumnNamesListBox.Name = "ColumnNamesListBox";
      this.ColumnNamesListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
      this.ColumnNamesListBox.Size = new System.Drawing.Size(216, 264);
      this.ColumnNamesListBox.TabIndex = 9;
      // 
      // Save_Button
      // 
      this.Save_Button.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.Save_Button.Location = new System.Drawing.Point(4, 249);
      this.Save_Button.Name = "Save_Button";
      this.Save_Button.Size = new System.Drawing.Size(75, 23);
      this.Save_Button.TabIndex = 18;
      this.Save_Button.Text = "OK";
      this.Save_Button.UseVisualStyleBackColor = true;
      // 
      // Cancel_Button
      // 
      this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Cancel_Button.Location = new System.Drawing.Point(82, 249);
      this.Cancel_Button.Name = "Cancel_Button";
      this.Cancel_Button.Size = new System.Drawing.Size(75, 23);
      this.Cancel_Button.TabIndex = 19;
      this.Cancel_Button.Text = "Avbryt";
      this.Cancel_Button.UseVisualStyleBackColor = true;
      // 
      // openFileDialog
      // 
      this.openFileDialog.FileName = "openFileDialog";
      // 
      // SaveAndShowMappingDialogButton
      // 
      this.SaveAndShowMappingDialogButton.DialogResult = System.Windows.Forms.DialogResult.Retry;
      this.SaveAndShowMappingDialogButton.Location = new System.Drawing.Point(4, 121);
      this.SaveAndShowMappingDialogButton.Name = "SaveAndShowMappingDialogButton";
      this.SaveAndShowMappingDialogButton.Size = new System.Drawing.Size(204, 23);
      this.SaveAndShowMappingDialogButton.TabIndex = 20;
      this.SaveAndShowMappingDialogButton.Text = "Spara och gå till datafältkopplingar";
      this.SaveAndShowMappingDialogButton.UseVisualStyleBackColor = true;
      // 
      // ArticleColumnsDialog
      // 
      this.ClientSize = new System.Drawing.Size(435, 277);
      this.Controls.Add(this.SaveAndShowMappingDialogButton);
      this.Controls.Add(this.Cancel_Button);
      this.Controls.Add(this.Save_Button);
      this.Controls.Add(this.label37);
      this.Controls.Add(this.DividerComboBox);
      this.Controls.Add(this.ImportColumnsFromFileButton);
      this.Controls.Add(this.ChangeColumnButton);
      this.Controls.Add(this.SaveColumnButton);
      this.Controls.Add(this.RemoveColumnButton);
      this.Controls.Add(this.AddColumnButton);
      this.Controls.Add(this.EditColumnTextBox);
      this.Controls.Add(this.ColumnNamesListBox);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "ArticleColumnsDialog";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Kolumnrubriker";
      this.ResumeLayout(false);
      this.PerformLayout();

    }
		#endregion
	}
}
