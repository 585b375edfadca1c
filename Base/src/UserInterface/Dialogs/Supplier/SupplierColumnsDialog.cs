/*
 * Lets the user edit the list of column headings expected in a supplier import file and choose the
 * character that separates those columns. The constructor loads the supplier settings file named
 * in the application settings into the shared SupplierSettings.Settings.FILE object, fills the
 * list box from it and selects the matching divider label. Edits are made in the list box and in
 * FileParser.Divider. SaveSettings then copies both back into the shared object and writes it to a
 * file. Headings can be typed in, edited in place through Change followed by Save or Enter,
 * removed several at a time, or replaced by the header row of a text file. The OK, Cancel and
 * mapping buttons only set a DialogResult; saving happens when SaveSettings is called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Base.Data.Settings;
using Base.Data.FileParser;
using ApplicationSettings = Base.Data.Settings.ApplicationSettings;
using SupplierSettings = Base.Data.Settings.SupplierSettings;
 

namespace Base.UserInterface.Dialogs.Supplier
{
  public class SupplierColumnsDialog : Form
  {
    /// <summary>
    /// The parser must exist before LoadSettings runs, because LoadSettings writes its Divider. The
    /// ';' set here is kept when the settings file stores no divider.
    /// </summary>
    public SupplierColumnsDialog()
    {
      InitializeComponent();
      IsLoadingSettings = false;
      ColumnExists = false;
      FileParser = new Base.Data.FileParser.TXTImportFileParser();
      FileParser.Divider = ';';
      LoadSettings(ApplicationSettings.AppSettings.FILE.GetValue("SUPPLIER_SETTINGS_FILE"));
      DividerComboBox.SelectedItem = FileParser.Divider;
    }

    /// <summary>
    /// Holds the current divider for import and save. The combo box handler and LoadSettings write
    /// it, and BrowseImportFile reads it to choose which file filter comes first.
    /// </summary>
    private Base.Data.FileParser.TXTImportFileParser FileParser;
    /// <summary>
    /// Set to true only while LoadSettings runs.
    /// </summary>
    protected bool IsLoadingSettings;
    /// <summary>
    /// Set by the Change button. It decides whether Enter in the edit box replaces the selected
    /// heading or appends a new one. Every add, save and remove sets it back to false.
    /// </summary>
    private bool ColumnExists;

    /// <summary>
    /// Appends the edit box text unless it is empty or already in the list; Items.Contains uses an
    /// exact, case-sensitive string match. When the text is a duplicate it stays in the box, but
    /// edit mode is still cleared.
    /// </summary>
    private void AddColumn()
    {
      if (EditColumnTextBox.Text != "")
      {
        ColumnExists = false;
        if (!ColumnNamesListBox.Items.Contains(EditColumnTextBox.Text))
        {
          ColumnNamesListBox.Items.Add(EditColumnTextBox.Text);
          EditColumnTextBox.Text = "";
        }
      }
    }

    /// <summary>
    /// Overwrites the item at SelectedIndex. With multi-selection this is the lowest selected
    /// index. Unlike AddColumn it does not check for duplicates. Nothing happens when the text is
    /// empty or no row is selected.
    /// </summary>
    private void SaveColumn()
    {
      if (EditColumnTextBox.Text != "" && ColumnNamesListBox.SelectedIndex >= 0)
      {
        ColumnExists = false;
        string oldvalue = (string)ColumnNamesListBox.Items[ColumnNamesListBox.SelectedIndex];
        ColumnNamesListBox.Items[ColumnNamesListBox.SelectedIndex] = EditColumnTextBox.Text;
        EditColumnTextBox.Text = "";
      }
    }

    private void AddColumnButton_Click(object sender, EventArgs e)
    {
      AddColumn();
    }

    private void RemoveColumnButton_Click(object sender, EventArgs e)
    {
      // The selected indices are copied into an array first, because removing items changes
      // SelectedIndices while it is being enumerated.
      System.Collections.IEnumerator indices = ColumnNamesListBox.SelectedIndices.GetEnumerator();
      int[] removeindices = new int[ColumnNamesListBox.SelectedIndices.Count];
      int iInd = 0;
      while (indices.MoveNext())
      {
        removeindices[iInd] = (int)indices.Current;
        iInd++;
      }

      // The indices arrive in ascending order, and each removal shifts later rows up by one.
      // Example: with rows a b c d e and b, d, e selected, the indices 1, 3, 4 are removed at 1,
      // 3-1=2 and 4-2=2, leaving a c.
      int subtract = 0; //antalet borttagna items blir allt mer, och border att subtrahera fr?n. Tar ett stort index l?gst till ett litet index
      foreach (int i in removeindices)
      {
        ColumnNamesListBox.Items.RemoveAt(i - subtract);
        subtract++;
      }
      // Clears edit mode so that the next Enter adds a heading instead of replacing one.
      ColumnExists = false;
      EditColumnTextBox.Text = "";
    }

    private void SaveColumnButton_Click(object sender, EventArgs e)
    {
      SaveColumn();
    }

    private void ImportColumnsFromFileButton_Click(object sender, EventArgs e)
    {
      // The user is prompted only when the stored path does not exist; an existing path is reused
      // without asking.
      if (!File.Exists(SupplierSettings.Settings.FILE.GetValue("PathToImportFile")))
        BrowseImportFile();

      // Checked again because the user may have cancelled the file browser, in which case nothing
      // is imported.
      if (File.Exists(SupplierSettings.Settings.FILE.GetValue("PathToImportFile")))
      {
        if (FileParser.OpenFile(SupplierSettings.Settings.FILE.GetValue("PathToImportFile")))
        {
          // Only a successful header read replaces the list; otherwise the list keeps its
          // contents. CloseFile runs in both cases.
          if (FileParser.GetHeader())
          {
            ColumnNamesListBox.Items.Clear();
            foreach (string item in FileParser.Header)
            {
              ColumnNamesListBox.Items.Add(item);
              // Each heading is also added directly to the shared settings, without clearing the
              // names already there. SaveSettings later clears and rewrites them from the list.
              SupplierSettings.Settings.FILE.AddColumnName(item);
            }
          }
          FileParser.CloseFile();
        }
      }
    }

    private void BrowseImportFile()
    {
      // The directory part of the last import path, up to the final backslash or slash, becomes the start
      // folder when that folder still exists.
      string InitialDirectory = SupplierSettings.Settings.FILE.GetValue("PathToImportFile");
      // An empty stored path leaves the dialog's start folder unchanged.
      if (InitialDirectory != "")
      {
        int idx = InitialDirectory.LastIndexOfAny(new char[] { '\\', '/' });
        InitialDirectory = InitialDirectory.Substring(0, idx);
        if (Directory.Exists(InitialDirectory))
        {
          openFileDialog.InitialDirectory = InitialDirectory;
        }
      }
      openFileDialog.FileName = "";
      openFileDialog.Title = "Välj import fil";
      // The file type that matches the divider is listed first and becomes the initial filter: a
      // semicolon selects .skv, and any other divider selects .txt.
      if (FileParser.Divider == ';')
      {
        openFileDialog.Filter = "SKV filer (*.skv)|*.skv|Text filer (*.txt)|*.txt|CSV filer (*.csv)|*.csv|Alla filer (*.*)|*.*";
        openFileDialog.DefaultExt = "skv";
      }
      else
      {
        openFileDialog.Filter = "Text filer (*.txt)|*.txt|SKV filer (*.skv)|*.skv|CSV filer (*.csv)|*.csv|Alla filer (*.*)|*.*";
        openFileDialog.DefaultExt = "txt";
      }
      // Only OK stores the new path; Cancel leaves the previous setting in place.
      if (openFileDialog.ShowDialog() == DialogResult.OK)
        SupplierSettings.Settings.FILE.SetValue("PathToImportFile", openFileDialog.FileName);
    }

    private void ChangeColumnButton_Click(object sender, EventArgs e)
    {
      // Enters edit mode and copies the selected heading into the box, so that the next Enter or
      // Save replaces that row.
      ColumnExists = true;
      EditColumnTextBox.Text = (string)ColumnNamesListBox.SelectedItem;
    }

    private void LoadSettings(string filename)
    {
      IsLoadingSettings = true;

      // Loads into the shared settings object, so anything else reading
      // SupplierSettings.Settings.FILE sees this data.
      SupplierSettings.Settings.FILE.LoadData(filename);
      string[] columnnames = SupplierSettings.Settings.FILE.GetColumnNames();
      // The list is cleared first, so the stored names replace the current list instead of being
      // appended to it.
      ColumnNamesListBox.Items.Clear();
      foreach (string item in columnnames)
      {
        ColumnNamesListBox.Items.Add(item);
      }


      string storedDivider = SupplierSettings.Settings.FILE.GetValue("FileParserDivider");
      // Convert.ToChar on a string requires exactly one character. SaveSettings writes
      // Divider.ToString(), which is one character.
      if (!string.IsNullOrEmpty(storedDivider))
        FileParser.Divider = Convert.ToChar(storedDivider);
      // Setting SelectedItem raises SelectedIndexChanged, and FileParser_Divider_Changed maps the
      // label back to the same character. A stored character not covered here leaves the combo box
      // as it was, while Divider keeps that character.
      switch (FileParser.Divider)
      {
        case ';':
          DividerComboBox.SelectedItem = "Semikolon";
          break;
        case ':':
          DividerComboBox.SelectedItem = "Kolon";
          break;
        case '\t':
          DividerComboBox.SelectedItem = "Tabb";
          break;
        case ',':
          DividerComboBox.SelectedItem = "Komma";
          break;
        case '.':
          DividerComboBox.SelectedItem = "Punkt";
          break;
        case ' ':
          DividerComboBox.SelectedItem = "Mellanslag";
          break;
      }
      IsLoadingSettings = false;
    }

    public void SaveSettings(string filename)
    {
      // Clearing first means the settings end up holding exactly the list's names, in list order.
      // For example, a list of A, B gives the names A, B and SelectFields {"A","B"}.
      SupplierSettings.Settings.FILE.ClearColumnNames();
      System.Collections.IEnumerator ie = ColumnNamesListBox.Items.GetEnumerator();
      string[] SelectFields = new string[ColumnNamesListBox.Items.Count];
      int iCounter = 0;
      while (ie.MoveNext())
      {
        SupplierSettings.Settings.FILE.AddColumnName(ie.Current.ToString());

        SelectFields[iCounter] = ie.Current.ToString();
        iCounter++;
      }
      // Fält som inte kan läsas in, måste ha default värde för att inte skapa fel...
      SupplierSettings.Settings.FILE.ReplaceValueIf("SUPPLIER_NUMBER", ref SelectFields, false, "--- Skriv inte till detta fält ---");
      SupplierSettings.Settings.FILE.ReplaceValueIf("SUPPLIER_NAME", ref SelectFields, false, "--- Skriv inte till detta fält ---");
      SupplierSettings.Settings.FILE.ReplaceValueIf("SUPPLIER_SHORT_NAME", ref SelectFields, false, "--- Skriv inte till detta fält ---");
      SupplierSettings.Settings.FILE.ReplaceValueIf("SUPPLIER_MAILING_ADDRESS", ref SelectFields, false, "--- Skriv inte till detta fält ---");
      SupplierSettings.Settings.FILE.ReplaceValueIf("SUPPLIER_MAILING_ADDRESS2", ref SelectFields, false, "--- Skriv inte till detta fält ---");
      SupplierSettings.Settings.FILE.ReplaceValueIf("SUPPLIER_VISITING_ADDRESS", ref SelectFields, false, "--- Skriv inte till detta fält ---");
      SupplierSettings.Settings.FILE.ReplaceValueIf("SUPPLIER_ZIPCODE", ref SelectFields, false, "--- Skriv inte till detta fält ---");
      SupplierSettings.Settings.FILE.ReplaceValueIf("SUPPLIER_CITY", ref SelectFields, false, "--- Skriv inte till detta fält ---");
      SupplierSettings.Settings.FILE.ReplaceValueIf("SUPPLIER_COUNTRY", ref SelectFields, false, "--- Skriv inte till detta fält ---");
      SupplierSettings.Settings.FILE.ReplaceValueIf("SUPPLIER_TELEPHONE", ref SelectFields, false, "--- Skriv inte till detta fält ---");
      SupplierSettings.Settings.FILE.ReplaceValueIf("SUPPLIER_TELEPHONE2", ref SelectFields, false, "--- Skriv inte till detta fält ---");
      SupplierSettings.Settings.FILE.ReplaceValueIf("SUPPLIER_FAX", ref SelectFields, false, "--- Skriv inte till detta fält ---");
      SupplierSettings.Settings.FILE.ReplaceValueIf("SUPPLIER_REFERENCE", ref SelectFields, false, "--- Skriv inte till detta fält ---");
      SupplierSettings.Settings.FILE.ReplaceValueIf("SUPPLIER_OUR_REFERENCE", ref SelectFields, false, "--- Skriv inte till detta fält ---");

      SupplierSettings.Settings.FILE.ReplaceValueIf("SUPPLIER_BGIRO", ref SelectFields, false, "--- Skriv inte till detta fält ---");
      SupplierSettings.Settings.FILE.ReplaceValueIf("SUPPLIER_PGIRO", ref SelectFields, false, "--- Skriv inte till detta fält ---");

      SupplierSettings.Settings.FILE.ReplaceValueIf("SUPPLIER_ORGANISATION_NUMBER", ref SelectFields, false, "--- Skriv inte till detta fält ---");

      SupplierSettings.Settings.FILE.ReplaceValueIf("SUPPLIER_CODE_OF_TERMS_OF_DELIVERY", ref SelectFields, false, "--- Skriv inte till detta fält ---");
      SupplierSettings.Settings.FILE.ReplaceValueIf("SUPPLIER_CODE_OF_TERMS_OF_PAYMENT", ref SelectFields, false, "--- Skriv inte till detta fält ---");
      SupplierSettings.Settings.FILE.ReplaceValueIf("SUPPLIER_CODE_OF_WAY_OF_DELIVERY", ref SelectFields, false, "--- Skriv inte till detta fält ---");
      SupplierSettings.Settings.FILE.ReplaceValueIf("SUPPLIER_CODE_OF_CURRENCY", ref SelectFields, false, "--- Skriv inte till detta fält ---");
      SupplierSettings.Settings.FILE.ReplaceValueIf("SUPPLIER_CODE_OF_LANGUAGE", ref SelectFields, false, "--- Skriv inte till detta fält ---");

      SupplierSettings.Settings.FILE.ReplaceValueIf("SUPPLIER_REMARK1", ref SelectFields, false, "--- Skriv inte till detta fält ---");
      SupplierSettings.Settings.FILE.ReplaceValueIf("SUPPLIER_REMARK2", ref SelectFields, false, "--- Skriv inte till detta fält ---");

      SupplierSettings.Settings.FILE.ReplaceValueIf("SUPPLIER_CREDIT_LIMIT", ref SelectFields, false, "--- Skriv inte till detta fält ---");

      SupplierSettings.Settings.FILE.ReplaceValueIf("SUPPLIER_SORT_ORDER", ref SelectFields, false, "--- Skriv inte till detta fält ---");

      SupplierSettings.Settings.FILE.ReplaceValueIf("SUPPLIER_EMAIL", ref SelectFields, false, "--- Skriv inte till detta fält ---");
      SupplierSettings.Settings.FILE.ReplaceValueIf("SUPPLIER_EANLOC", ref SelectFields, false, "--- Skriv inte till detta fält ---");
      SupplierSettings.Settings.FILE.ReplaceValueIf("SUPPLIER_CODE_OF_COUNTRY", ref SelectFields, false, "--- Skriv inte till detta fält ---");
      SupplierSettings.Settings.FILE.ReplaceValueIf("SUPPLIER_OUR_CUSTOMER_NUMBER", ref SelectFields, false, "--- Skriv inte till detta fält ---");

      SupplierSettings.Settings.FILE.ReplaceValueIf("SUPPLIER_CODE_OF_CENTRAL_BANK", ref SelectFields, false, "--- Skriv inte till detta fält ---");
      SupplierSettings.Settings.FILE.ReplaceValueIf("SUPPLIER_RECIEVER_NUMBER_OF_BANK", ref SelectFields, false, "--- Skriv inte till detta fält ---");
      SupplierSettings.Settings.FILE.ReplaceValueIf("SUPPLIER_SWIFT_ADDRESS", ref SelectFields, false, "--- Skriv inte till detta fält ---");
      SupplierSettings.Settings.FILE.ReplaceValueIf("SUPPLIER_CODE_OF_BANK", ref SelectFields, false, "--- Skriv inte till detta fält ---");
      SupplierSettings.Settings.FILE.ReplaceValueIf("SUPPLIER_NAME_OF_BANK", ref SelectFields, false, "--- Skriv inte till detta fält ---");
      SupplierSettings.Settings.FILE.ReplaceValueIf("SUPPLIER_ADDRESS_OF_BANK", ref SelectFields, false, "--- Skriv inte till detta fält ---");
      SupplierSettings.Settings.FILE.ReplaceValueIf("SUPPLIER_ZIPCODE_OF_BANK", ref SelectFields, false, "--- Skriv inte till detta fält ---");
      SupplierSettings.Settings.FILE.ReplaceValueIf("SUPPLIER_CITY_OF_BANK", ref SelectFields, false, "--- Skriv inte till detta fält ---");

      SupplierSettings.Settings.FILE.ReplaceValueIf("SUPPLIER_PAYMENT_ABROAD", ref SelectFields, false, "--- Skriv inte till detta fält ---");
      SupplierSettings.Settings.FILE.ReplaceValueIf("SUPPLIER_BG_CODE_OF_FEE_FOR_PAYMENT_ABROAD", ref SelectFields, false, "--- Skriv inte till detta fält ---");

      SupplierSettings.Settings.FILE.ReplaceValueIf("SUPPLIER_WWW", ref SelectFields, false, "--- Skriv inte till detta fält ---");
      SupplierSettings.Settings.FILE.ReplaceValueIf("SUPPLIER_DOCUMENT", ref SelectFields, false, "--- Skriv inte till detta fält ---");

      SupplierSettings.Settings.FILE.ReplaceValueIf("SUPPLIER_OCR_SUPPLIER", ref SelectFields, false, "--- Skriv inte till detta fält ---");

      SupplierSettings.Settings.FILE.ReplaceValueIf("SUPPLIER_CURRENCY_ACCOUNT", ref SelectFields, false, "--- Skriv inte till detta fält ---");
      SupplierSettings.Settings.FILE.ReplaceValueIf("SUPPLIER_EU_PAYMENT_SEK_EUR", ref SelectFields, false, "--- Skriv inte till detta fält ---");

      // Stored as a one-character string, the format LoadSettings reads back.
      SupplierSettings.Settings.FILE.SetValue("FileParserDivider", FileParser.Divider.ToString());
      // Written last, after the column names and the divider are already in the shared object.
      SupplierSettings.Settings.FILE.SaveData(filename);
    }

    /// <summary>
    /// Text that matches none of the labels leaves Divider unchanged. This handler also runs when
    /// LoadSettings selects a label in code.
    /// </summary>
    private void FileParser_Divider_Changed(object sender, EventArgs e)
    {
      switch (DividerComboBox.Text)
      {
        case "Semikolon":
          FileParser.Divider = ';';
          break;
        case "Kolon":
          FileParser.Divider = ':';
          break;
        case "Tabb":
          FileParser.Divider = '\t';
          break;
        case "Komma":
          FileParser.Divider = ',';
          break;
        case "Punkt":
          FileParser.Divider = '.';
          break;
        case "Mellanslag":
          FileParser.Divider = ' ';
          break;
      }
    }

    private void EditColumnTextBox_KeyUp(object sender, KeyEventArgs e)
    {
      // Return either replaces the row chosen with Change or appends a new heading, depending on
      // ColumnExists.
      if (e.KeyCode == Keys.Return)
      {
        if (ColumnExists)
          SaveColumn();
        else
          AddColumn();
      }
    }

    /// <summary>
    /// Releases the designer component container together with the form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private IContainer components;
    private System.Windows.Forms.Button Cancel_Button;
    private System.Windows.Forms.Button Save_Button;
    private System.Windows.Forms.Label label37;
    private System.Windows.Forms.ComboBox DividerComboBox;
    private System.Windows.Forms.Button ImportColumnsFromFileButton;
    private System.Windows.Forms.Button ChangeColumnButton;
    private System.Windows.Forms.Button SaveColumnButton;
    private System.Windows.Forms.Button RemoveColumnButton;
    private System.Windows.Forms.Button AddColumnButton;
    private System.Windows.Forms.TextBox EditColumnTextBox;
    /// <summary>
    /// Uses MultiSimple selection, so several rows can be toggled and removed together.
    /// </summary>
    private System.Windows.Forms.ListBox ColumnNamesListBox;
    private System.Windows.Forms.OpenFileDialog openFileDialog;
    private System.Windows.Forms.Button SaveAndShowMappingDialogButton;

    /// <summary>
    /// Builds the controls and wires their handlers. DividerComboBox reacts through
    /// SelectedIndexChanged and the edit box through KeyUp. OK, Cancel and the mapping button
    /// return OK, Cancel and Retry, so a modal caller can tell the three apart.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SupplierColumnsDialog));
      this.Cancel_Button = new System.Windows.Forms.Button();
      this.Save_Button = new System.Windows.Forms.Button();
      this.label37 = new System.Windows.Forms.Label();
      this.DividerComboBox = new System.Windows.Forms.ComboBox();
      this.ImportColumnsFromFileButton = new System.Windows.Forms.Button();
      this.ChangeColumnButton = new System.Windows.Forms.Button();
      this.SaveColumnButton = new System.Windows.Forms.Button();
      this.RemoveColumnButton = new System.Windows.Forms.Button();
      this.AddColumnButton = new System.Windows.Forms.Button();
      this.EditColumnTextBox = new System.Windows.Forms.TextBox();
      this.ColumnNamesListBox = new System.Windows.Forms.ListBox();
      this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
      this.SaveAndShowMappingDialogButton = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // Cancel_Button
      // 
      this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Cancel_Button.Location = new System.Drawing.Point(82, 249);
      this.Cancel_Button.Name = "Cancel_Button";
      this.Cancel_Button.Size = new System.Drawing.Size(75, 23);
      this.Cancel_Button.TabIndex = 30;
      this.Cancel_Button.Text = "Avbryt";
      this.Cancel_Button.UseVisualStyleBackColor = true;
      // 
      // Save_Button
      // 
      this.Save_Button.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.Save_Button.Location = new System.Drawing.Point(4, 249);
      this.Save_Button.Name = "Save_Button";
      this.Save_Button.Size = new System.Drawing.Size(75, 23);
      this.Save_Button.TabIndex = 29;
      this.Save_Button.Text = "OK";
      this.Save_Button.UseVisualStyleBackColor = true;
      // 
      // label37
      // 
      this.label37.AutoSize = true;
      this.label37.Location = new System.Drawing.Point(1, 9);
      this.label37.Name = "label37";
      this.label37.Size = new System.Drawing.Size(201, 13);
      this.label37.TabIndex = 28;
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
      this.DividerComboBox.TabIndex = 27;
      this.DividerComboBox.Text = "Semikolon";
      this.DividerComboBox.SelectedIndexChanged += FileParser_Divider_Changed;
      // 
      // ImportColumnsFromFileButton
      // 
      this.ImportColumnsFromFileButton.Location = new System.Drawing.Point(4, 55);
      this.ImportColumnsFromFileButton.Name = "ImportColumnsFromFileButton";
      this.ImportColumnsFromFileButton.Size = new System.Drawing.Size(204, 27);
      this.ImportColumnsFromFileButton.TabIndex = 26;
      this.ImportColumnsFromFileButton.Text = "Hämta kolumnrubriker från textfil";
      this.ImportColumnsFromFileButton.UseVisualStyleBackColor = true;
      this.ImportColumnsFromFileButton.Click += new System.EventHandler(this.ImportColumnsFromFileButton_Click);
      // 
      // ChangeColumnButton
      // 
      this.ChangeColumnButton.Location = new System.Drawing.Point(142, 176);
      this.ChangeColumnButton.Name = "ChangeColumnButton";
      this.ChangeColumnButton.Size = new System.Drawing.Size(66, 27);
      this.ChangeColumnButton.TabIndex = 25;
      this.ChangeColumnButton.Text = "Ändra";
      this.ChangeColumnButton.UseVisualStyleBackColor = true;
      this.ChangeColumnButton.Click += new System.EventHandler(this.ChangeColumnButton_Click);
      // 
      // SaveColumnButton
      // 
      this.SaveColumnButton.Location = new System.Drawing.Point(73, 176);
      this.SaveColumnButton.Name = "SaveColumnButton";
      this.SaveColumnButton.Size = new System.Drawing.Size(66, 27);
      this.SaveColumnButton.TabIndex = 24;
      this.SaveColumnButton.Text = "Spara";
      this.SaveColumnButton.UseVisualStyleBackColor = true;
      this.SaveColumnButton.Click += new System.EventHandler(this.SaveColumnButton_Click);
      // 
      // RemoveColumnButton
      // 
      this.RemoveColumnButton.Location = new System.Drawing.Point(4, 88);
      this.RemoveColumnButton.Name = "RemoveColumnButton";
      this.RemoveColumnButton.Size = new System.Drawing.Size(204, 27);
      this.RemoveColumnButton.TabIndex = 23;
      this.RemoveColumnButton.Text = "Radera markerade kolumnrubriker";
      this.RemoveColumnButton.UseVisualStyleBackColor = true;
      this.RemoveColumnButton.Click += new System.EventHandler(this.RemoveColumnButton_Click);
      // 
      // AddColumnButton
      // 
      this.AddColumnButton.Location = new System.Drawing.Point(4, 176);
      this.AddColumnButton.Name = "AddColumnButton";
      this.AddColumnButton.Size = new System.Drawing.Size(66, 27);
      this.AddColumnButton.TabIndex = 22;
      this.AddColumnButton.Text = "Lägg till";
      this.AddColumnButton.UseVisualStyleBackColor = true;
      this.AddColumnButton.Click += new System.EventHandler(this.AddColumnButton_Click);
      // 
      // EditColumnTextBox
      // 
      this.EditColumnTextBox.Location = new System.Drawing.Point(4, 150);
      this.EditColumnTextBox.Name = "EditColumnTextBox";
      this.EditColumnTextBox.Size = new System.Drawing.Size(204, 20);
      this.EditColumnTextBox.TabIndex = 21;
      this.EditColumnTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.EditColumnTextBox_KeyUp);
      // 
      // ColumnNamesListBox
      // 
      this.ColumnNamesListBox.FormattingEnabled = true;
      this.ColumnNamesListBox.Location = new System.Drawing.Point(214, 8);
      this.ColumnNamesListBox.Name = "ColumnNamesListBox";
      this.ColumnNamesListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
      this.ColumnNamesListBox.Size = new System.Drawing.Size(216, 264);
      this.ColumnNamesListBox.TabIndex = 20;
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
      this.SaveAndShowMappingDialogButton.TabIndex = 31;
      this.SaveAndShowMappingDialogButton.Text = "Spara och gå till datafält koppling";
      this.SaveAndShowMappingDialogButton.UseVisualStyleBackColor = true;

      // 
      // SupplierColumnsDialog
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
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
      this.Name = "SupplierColumnsDialog";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Kolumnrubriker";
      this.ResumeLayout(false);
      this.PerformLayout();
    }

  }
}
