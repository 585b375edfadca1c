/*
 * A form for editing the list of column headings used when reading customer import text files, and
 * the character that divides columns in those files. The constructor loads a settings file, whose
 * path comes from the application settings, into the shared CustomerSettings.Settings.FILE store,
 * then fills the list box and divider combo from it. Headings can be typed, changed, removed or
 * read from the header of an import file through a TXTImportFileParser that also holds the current
 * divider. SaveSettings writes the list and divider back into the store and saves it, but the
 * form's own code never calls it. The buttons only set DialogResult to OK, Cancel or Retry, so the
 * caller decides.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using Base.Data.Settings;
using CustomerSettings = Base.Data.Settings.CustomerSettings;
using ApplicationSettings = Base.Data.Settings.ApplicationSettings;

using Base.Data.FileParser;


namespace Base.UserInterface.Dialogs.Customer
{
	public class CustomerColumnsDialog : Form
	{
		private System.ComponentModel.IContainer components;
		private Label label37;
		private ComboBox DividerComboBox;
		/// <summary>
		/// Serves two roles: it reads headers from import files, and its Divider is the divider
		/// value that SaveSettings stores and LoadSettings restores.
		/// </summary>
		private TXTImportFileParser FileParser;
		private Button ImportColumnsFromFileButton;
		private Button ChangeColumnButton;
		private Button SaveColumnButton;
		private Button RemoveColumnButton;
		private Button AddColumnButton;
		private TextBox EditColumnTextBox;
		private ListBox ColumnNamesListBox;
		private Button Save_Button;
		private Button Cancel_Button;
		private OpenFileDialog openFileDialog;
		private Button SaveAndShowMappingDialogButton;
		
		/// <summary>
		/// True only while LoadSettings runs; protected so derived forms can see that combo changes
		/// come from loading rather than from the user.
		/// </summary>
		protected bool IsLoadingSettings;
		
		/// <summary>
		/// Decides what Enter does in EditColumnTextBox. ChangeColumnButton sets it so Enter
		/// overwrites the selected heading, and adding, saving or removing clears it so Enter adds
		/// a new heading.
		/// </summary>
		private bool ColumnExists;
		
		public CustomerColumnsDialog()
		{
			InitializeComponent();
			
			ColumnExists = false;
			IsLoadingSettings = false;
			
			// The parser and its ';' default must exist before LoadSettings, which keeps ';' when
			// no divider is stored.
			FileParser = new TXTImportFileParser();
			FileParser.Divider = ';';
			
			// Must follow InitializeComponent, because loading fills ColumnNamesListBox and
			// DividerComboBox.
			LoadSettings(ApplicationSettings.AppSettings.FILE.GetValue("CUSTOMER_SETTINGS_FILE"));
			
			DividerComboBox.SelectedItem = FileParser.Divider;
		}
		
		/// <summary>
		/// Empty text is ignored. A duplicate is not added and stays in the text box, so the user
		/// can edit it. Items.Contains uses string equality, so "Namn" and "namn" count as
		/// different headings.
		/// </summary>
		private void AddColumn()
		{
			if(EditColumnTextBox.Text != "")
			{
				ColumnExists = false;
				if(!ColumnNamesListBox.Items.Contains(EditColumnTextBox.Text))
				{
					ColumnNamesListBox.Items.Add(EditColumnTextBox.Text); 
					EditColumnTextBox.Text = "";
				}
			}
		}
		
		/// <summary>
		/// Overwrites the selected heading with the typed text, with no duplicate check, unlike
		/// AddColumn. With several items selected, SelectedIndex gives the first of them; with none
		/// it is -1 and nothing changes.
		/// </summary>
		private void SaveColumn()
		{
			if(EditColumnTextBox.Text != "")
			{
				if(ColumnNamesListBox.SelectedIndex >= 0)
				{
					ColumnExists = false;
					
					ColumnNamesListBox.Items[ColumnNamesListBox.SelectedIndex] = EditColumnTextBox.Text;
					EditColumnTextBox.Text = "";
				}
			}
		}
		
		private void AddColumnButton_Click(object sender, EventArgs e)
		{
			AddColumn();
		}
		
		private void RemoveColumnButton_Click(object sender, EventArgs e)
		{
			// The selected indices are copied into an array first, because removing items changes
			// the SelectedIndices collection while it is being read.
			System.Collections.IEnumerator myEnumerator = ColumnNamesListBox.SelectedIndices.GetEnumerator();
			int[] selected = new int[ColumnNamesListBox.SelectedIndices.Count];
			
			int k = 0;
			while ( myEnumerator.MoveNext() )
			{
				selected[k] = ((int)(myEnumerator.Current));
				k ++;
			}
			// Each earlier removal shifts later items down by one, so the i-th removal subtracts
			// i. For example, in A B C D E with B, D and E selected (1, 3, 4), the removals are at
			// 1, 2 and 2, leaving A C. This relies on the indices coming in ascending order.
			int i = 0;
			foreach(int p in selected)
			{
				ColumnNamesListBox.Items.RemoveAt(p-i);
				i++;
			}
			ColumnExists = false;
			EditColumnTextBox.Text = "";
		}
		
		private void SaveColumnButton_Click(object sender, EventArgs e)
		{
			SaveColumn();
		}
		
		private void ImportColumnsFromFileButton_Click(object sender, EventArgs e)
		{
			string PathToImportFile;
			
			// When the stored import path does not point to an existing file, the user is asked to
			// pick one.
			PathToImportFile = CustomerSettings.Settings.FILE.GetValue("PathToImportFile");
			
			if(!System.IO.File.Exists(PathToImportFile))
			{
				BrowseImportFile();
			}
			
			// Read again because BrowseImportFile writes the chosen file to this setting. If the
			// user cancels, the old path is kept, the check below fails and nothing is imported.
			PathToImportFile = CustomerSettings.Settings.FILE.GetValue("PathToImportFile");
			
			if(System.IO.File.Exists(PathToImportFile))
			{
				// The header is split using the parser's current Divider, so the combo should be
				// set before importing.
				if(FileParser.OpenFile(PathToImportFile))
				{
					if(FileParser.GetHeader())
					{
						// An imported header replaces the whole list rather than adding to it.
						ColumnNamesListBox.Items.Clear();
						
						foreach(string header in FileParser.Header)
						{
							ColumnNamesListBox.Items.Add(header);
							// Names are appended to the store without clearing it first.
							// SaveSettings later clears the store and rewrites it from the list
							// box.
							CustomerSettings.Settings.FILE.AddColumnName(header);
						}
					}
					
					// Closed only when OpenFile succeeded, whether or not a header was found.
					FileParser.CloseFile();
				}
			}
		}
		
		/// <summary>
		/// Opens the file picker in the folder of the last import path and stores the chosen file
		/// as the new import path only when the user presses OK.
		/// </summary>
		private void BrowseImportFile()
		{
			string Directory = CustomerSettings.Settings.FILE.GetValue("PathToImportFile");
			
			if(Directory != "")
			{
				// Cuts the path at its last slash or backslash to get the folder, for example
				// "C:\data\kunder.skv" becomes "C:\data".
				int LastIndexOf = Directory.LastIndexOfAny(new char[] { '\\', '/' });
				Directory = Directory.Substring(0, LastIndexOf);
				
				if(System.IO.Directory.Exists(Directory))
				{
					// A folder that no longer exists is skipped, so the dialog opens in its
					// default location.
					openFileDialog.InitialDirectory = Directory;
				}
			}
			
			openFileDialog.FileName = "";
			openFileDialog.Title = "Välj import fil";
			
			// With ';' as divider, .skv comes first in the filter and so is the one shown
			// initially. Otherwise .txt comes first.
			if(FileParser.Divider == ';')
			{
				openFileDialog.Filter = 	"SKV filer (*.skv)|*.skv|" +
											"Text filer (*.txt)|*.txt|" +
											"CSV filer (*.csv)|*.csv|" +
											"Alla filer (*.*)|*.*";
				
				openFileDialog.DefaultExt = "skv";
			}
			else
			{
				openFileDialog.Filter = 	"Text filer (*.txt)|*.txt|" +
											"SKV filer (*.skv)|*.skv|" +
											"CSV filer (*.csv)|*.csv|" +
											"Alla filer (*.*)|*.*";
				
				openFileDialog.DefaultExt = "txt";
			}
			
			if(openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				CustomerSettings.Settings.FILE.SetValue("PathToImportFile", openFileDialog.FileName);
			}
		}
		
		/// <summary>
		/// Copies the selected heading into the text box and arms Enter to overwrite it. With
		/// nothing selected, SelectedItem is null and the text box is left empty.
		/// </summary>
		private void ChangeColumnButton_Click(object sender, EventArgs e)
		{
			ColumnExists = true;
			EditColumnTextBox.Text = (string)ColumnNamesListBox.SelectedItem;
		}
		
		/// <summary>
		/// Replaces the contents of the shared store with the given file, then rebuilds the list
		/// box from the stored column names in their stored order.
		/// </summary>
		private void LoadSettings(string filename)
		{
			IsLoadingSettings = true;
			
			CustomerSettings.Settings.FILE.LoadData(filename);
			
			string[] strings = CustomerSettings.Settings.FILE.GetColumnNames();
			
			ColumnNamesListBox.Items.Clear();
			
			foreach(string s in strings)
			{
				ColumnNamesListBox.Items.Add(s);
			}
			
			// A missing value keeps the default ';'. Convert.ToChar(string) throws if the stored
			// value is longer than one character.
			string storedDivider = CustomerSettings.Settings.FILE.GetValue("FileParserDivider");
			if (!string.IsNullOrEmpty(storedDivider))
				FileParser.Divider = Convert.ToChar(storedDivider);
			
			// Shows the divider as its label in the combo. This mapping must mirror
			// FileParser_Divider_Changed. Any other character leaves the combo as it was. Changing
			// the selection can raise SelectedValueChanged, which maps the label back to the same
			// character.
			switch(FileParser.Divider)
			{
				case ';':
				{
					DividerComboBox.SelectedItem	= "Semikolon";
					break;
				}
				case ':':
				{
					DividerComboBox.SelectedItem	= "Kolon";
					break;
				}
				case '\t':
				{
					DividerComboBox.SelectedItem	= "Tabb";
					break;
				}
				case ',':
				{
					DividerComboBox.SelectedItem	= "Komma";
					break;
				}
				case '.':
				{
					DividerComboBox.SelectedItem	= "Punkt";
					break;
				}
				case ' ':
				{
					DividerComboBox.SelectedItem	= "Mellanslag";
					break;
				}
			}
			
			IsLoadingSettings = false;
		}
		
		/// <summary>
		/// Rebuilds the store's column names from the list box in display order, runs the per-field
		/// ReplaceValueIf calls, stores the divider and writes everything to the given file.
		/// </summary>
		public void SaveSettings(string filename)
		{
			// The names are cleared first, so headings removed in the list, or added earlier by an
			// import, do not remain in the store.
			CustomerSettings.Settings.FILE.ClearColumnNames();
			System.Collections.IEnumerator myEnumerator = ColumnNamesListBox.Items.GetEnumerator();
			
			// A plain array of the current headings, passed to every ReplaceValueIf call below.
			string[] column_names = new string[ColumnNamesListBox.Items.Count];
			int k = 0;
			while ( myEnumerator.MoveNext() )
			{
				CustomerSettings.Settings.FILE.AddColumnName(myEnumerator.Current.ToString());
				column_names[k] = myEnumerator.Current.ToString();
				k ++;
			}
			
			// Each customer field key is passed the heading array and the same placeholder text.
			// The array is passed by ref, so any call may change what later calls receive.
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_NUMBER", ref column_names, false, "--- Skriv inte till detta fält ---");
			
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_NAME", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_SHORT_NAME", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_MAILING_ADDRESS", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_MAILING_ADDRESS2", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_VISITING_ADDRESS", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_ZIPCODE", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_CITY", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_COUNTRY", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_TELEPHONE", ref column_names, false, "--- Skriv inte till detta fält ---");
			
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_TELEPHONE2", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_FAX", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_DELIVERY_NAME", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_DELIVERY_MAILING_ADDRESS", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_DELIVERY_MAILING_ADDRESS2", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_DELIVERY_VISITING_ADDRESS", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_DELIVERY_ZIPCODE", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_DELIVERY_CITY", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_DELIVERY_COUNTRY", ref column_names, false, "--- Skriv inte till detta fält ---");
			
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_DELIVERY_TELEPHONE", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_DELIVERY_TELEPHONE2", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_DELIVERY_FAX", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_REFERENCE", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_BGIRO", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_PGIRO", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_ORGANISATION_NUMBER", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_CATEGORY", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_DISTRICT", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_SELLER", ref column_names, false, "--- Skriv inte till detta fält ---");
			
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_CODE_OF_TERMS_OF_DELIVERY", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_CODE_OF_TERMS_OF_PAYMENT", ref column_names, false, "--- Skriv inte till detta fält ---");
            CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_CODE_OF_WAY_OF_DELIVERY", ref column_names, false, "--- Skriv inte till detta fält ---");
            CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_REMINDER", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_DEMAND_FEE", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_INTEREST_INVOICE", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_DISPATCH_FEE", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_CARGO_FEE", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_CODE_OF_CURRENCY", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_CODE_OF_LANGUAGE", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_DISCOUNT_AGREEMENT", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_NOTE_OF_OUTSTANDING_ORDERS", ref column_names, false, "--- Skriv inte till detta fält ---");
			
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_EXPORT", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_PRICE_LIST", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_INVOICE_DISCOUNT", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_ROW_DISCOUNT", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_REMARK1", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_REMARK2", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_CREDIT_LIMIT", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_SORT_ORDER", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_VAT_NUMBER", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_SUMMARY_INVOICE", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_EU_CUSTOMER", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_EMAIL", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_DOCUMENT_PATH", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_DISPATCHER", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_EANLOC", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_DELIVERY_EANLOC", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_CODE_OF_COUNTRY", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_DELIVERY_CODE_OF_COUNTRY", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_FIRST_NAME", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_MEMBER", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_TELEPHONE3", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_DELIVERY_TELEPHONE3", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_ADDRESS_TO_BOOKING", ref column_names, false, "--- Skriv inte till detta fält ---");
			CustomerSettings.Settings.FILE.ReplaceValueIf("CUSTOMER_BUILDSERVICE", ref column_names, false, "--- Skriv inte till detta fält ---");
			
			// Stored as a one-character string, which is the form Convert.ToChar in LoadSettings
			// reads back.
			CustomerSettings.Settings.FILE.SetValue("FileParserDivider", FileParser.Divider.ToString());
			
			// Must come last, so the names and divider set above are included in the saved file.
			CustomerSettings.Settings.FILE.SaveData(filename);
		}
		
		void FileParser_Divider_Changed(object sender, EventArgs e)
		{
			// Maps the combo label to the divider, the reverse of the switch in LoadSettings, so
			// adding a divider needs a case in both. Text typed into the combo that matches no
			// label leaves the divider unchanged.
			switch(DividerComboBox.Text)
			{
				case "Semikolon":
				{
					FileParser.Divider = ';';
					break;
				}
				case "Kolon":
				{
					FileParser.Divider = ':';
					break;
				}
				case "Tabb":
				{
					FileParser.Divider = '\t';
					break;
				}
				case "Komma":
				{
					FileParser.Divider = ',';
					break;
				}
				case "Punkt":
				{
					FileParser.Divider = '.';
					break;
				}
				case "Mellanslag":
				{
					FileParser.Divider = ' ';
					break;
				}
			}
		}
		
		private void EditColumnTextBox_KeyUp(object sender, KeyEventArgs e)
		{
		    if(e.KeyCode == Keys.Return)
		    {
		    	// Enter either overwrites the heading chosen with ChangeColumnButton or adds a new
		    	// one, depending on ColumnExists.
		    	if(ColumnExists)
		    	{
		    		SaveColumn();
		    	}
		    	else
		    	{
		    		AddColumn();
		    	}
		    }
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					// Releases the components created by the designer code; the form's own
					// controls are released by base.Dispose.
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerColumnsDialog));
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
            // CustomerColumnsDialog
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
            this.Name = "CustomerColumnsDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kolumnrubriker";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
	}
}
