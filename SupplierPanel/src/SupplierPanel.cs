/*
 * Moves supplier rows between a delimited text file and the company register reached through the
 * Adk wrapper: import writes file rows into the register, and export writes register records into
 * a new file. Import reads the file twice through TXTImportFileParser. The first pass counts rows
 * with a supplier number, rows without one and bad rows; the second builds a BRANELIASupplierInfo
 * per row and then updates, adds or skips it. MappFileColumns fills the shared FieldMappingList
 * from the supplier settings and the file header, and both GetNewSupplierInfo and the export read
 * column positions from it. Rows that were not imported stay in FailedImportItems, keyed by file
 * row number, and the error grid's Rad column holds the same numbers so the user can view, delete
 * or save those rows. Settings load on Show(true) and are saved whenever the import path changes;
 * IsLoadingSettings suppresses those saves while loading.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Collections;

// ADK
using AdkWrapper;
using Base;
using Base.Data;
using ApplicationSettings = Base.Data.Settings.ApplicationSettings;
using SupplierSettings = Base.Data.Settings.SupplierSettings;
using Base.Data.FileParser;
using Base.Security;
using Base.Logger.SupplierLogg;
using Base.UserInterface.Dialogs;
using Base.UserInterface.Dialogs.Supplier;
using Base.BRANELIA;
using static Base.BRANELIA.AdkErrorTranslator;

namespace SupplierPanel
{
	/// <summary>
	/// Signature for OnShowArticleRegistry; artiklarToolStripMenuItem_Click raises it with the
	/// selected company path taken from the application settings, then hides this panel.
	/// </summary>
	public delegate void Show_Article_Registry(string company_path);
	/// <summary>
	/// Signature for OnShowCustomerRegistry; kunderToolStripMenuItem_Click raises it with the
	/// selected company path, then hides this panel.
	/// </summary>
	public delegate void Show_Customer_Registry(string company_path);
	/// <summary>
	/// Signature for OnHidePanel, which Exit_Click raises before the panel hides itself, so the
	/// host can bring back whatever it showed before.
	/// </summary>
	public delegate void HidePanel();
	/// <summary>
	/// Signature for OnActivateProgram, raised by the activation item in the help menu; the host
	/// does the activation and calls ActivateProgram on this panel to hide the item.
	/// </summary>
	public delegate void ActivateProgram();

	public partial class SupplierPanel : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Each of these events is invoked directly, with no null check, so the host must subscribe
		/// to every event whose menu item or button can be used. If the host has not subscribed,
		/// the click that raises the event throws.
		/// </summary>
		public event Show_Article_Registry OnShowArticleRegistry; 
		public event Show_Customer_Registry OnShowCustomerRegistry; 
		public event HidePanel OnHidePanel; 
		public event ActivateProgram OnActivateProgram;

		#region Member Variable Declerations 
        /// <summary>
        /// Parser for the import file. Its Divider also decides which file type the file dialogs
        /// list first, and which separator is used when the export and the failed-row files are
        /// written. It starts as ';' and is replaced by the FileParserDivider setting when settings
        /// are loaded or changed.
        /// </summary>
        private Base.Data.FileParser.TXTImportFileParser FileParser = null;
        /// <summary>
        /// Maps setting keys such as SUPPLIER_NUMBER to zero-based column indexes, with -1 for a
        /// field that is not read or written. MappFileColumns rebuilds it before each import and
        /// export. GetNewSupplierInfo can then set entries to -1 for fields that the open program
        /// type does not support.
        /// </summary>
        private SortedList<string, int> FieldMappingList = null;
        /// <summary>
        /// True only while LoadSettings fills the path combo box. The SelectedIndexChanged and
        /// TextUpdate handlers check it so they don't write settings back while those settings are
        /// only half loaded.
        /// </summary>
        private bool IsLoadingSettings = false;
        /// <summary>
        /// Supplier info for every row that has not yet been imported successfully, keyed by its
        /// 1-based data row number; the error grid's Rad column holds the same keys. It is cleared
        /// at the start of each import and export, and it is the source for both the view dialogs
        /// and the failed-row files.
        /// </summary>
        private SortedList<int, BRANELIABaseInfo> FailedImportItems = null;
        #endregion 

        #region Consructor / Destructor 
        public SupplierPanel()
		{
			// The designer controls must exist before the handlers, the grid and the parser
			// settings below refer to them.
			InitializeComponent();

            this.IsLoadingSettings = false;

            // Turns on every message class that OnLoggEventRaised either formats for the log box
            // or routes into the error grid. The handler is then subscribed, so logger events
            // reach this panel.
            Logger.LOGG.SetLoggLevel(Logger.LOGG_INFORMATION |
                                     Logger.LOGG_WARNING |
                                     Logger.LOGG_ERROR |
                                     Logger.LOGG_BRANELIA_INFORMATION |
                                     Logger.LOGG_BRANELIA_WARNING |
                                     Logger.LOGG_BRANELIA_ERROR |
                                     Logger.LOGG_BRANELIA_ERROR_WARNING |
                                     Logger.LOGG_IMPORT_RESULT_WARNING |
                                     Logger.LOGG_IMPORT_RESULT_ERROR);
            Logger.LOGG.OnLogg += new Base.Logger.ILogger.OnLoggEvent(OnLoggEventRaised);

            // The mapping stays empty until MappFileColumns runs at the start of an import or
            // export.
            FieldMappingList = new SortedList<string, int>();

            // Settings-file errors are sent to the error grid as row 0. Row 0 never matches a
            // FailedImportItems key, so the grid's show actions open nothing for these rows.
            SupplierSettings.Settings.FILE.OnError += new Base.Data.Settings.ErrorEvent(OnSettingsError);

            // Semicolon is the default divider until LoadSettings or the column-name dialog
            // replaces it with a configured one.
            FileParser = new TXTImportFileParser();
            FileParser.Divider = ';';

            // Keys are file row numbers, and the SortedList keeps them in ascending order, so
            // failed rows are saved in file order.
            FailedImportItems = new SortedList<int, BRANELIABaseInfo>();

            // These indexes follow the column order set in InitializeComponent: check box,
            // message, row number, delete image, show image. Every grid handler addresses cells
            // through them, so reordering the designer columns needs matching changes here.
            ErrorGrid_CheckBoxColumn_Index = 0;
            ErrorGrid_MsgColumn_Index = 1;
            ErrorGrid_RowColumn_Index = 2;
            ErrorGrid_DeleteButtonColumn_Index = 3;
            ErrorGrid_ShowButtonColumn_Index = 4;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Showing the panel reloads the supplier settings from the file named in the application
        /// settings, so changes made while it was hidden take effect, and it refreshes the company
        /// label. Hiding only hides and disables it; the log, the grid and the failed rows are
        /// kept.
        /// </summary>
        public void Show(bool visible)
		{
			if (visible == true)
			{
				this.LoadSettings(ApplicationSettings.AppSettings.FILE.GetValue("SUPPLIER_SETTINGS_FILE"));
				this.SelectedCompanyNameLabel.Text = ApplicationSettings.AppSettings.FILE.GetValue("BRANELIA_SELECTED_COMPANY_NAME");
			}
			base.Visible = visible;
			base.Enabled = visible;
		}
        #endregion

        #region Button click event handlers 
        private void Exit_Click(object sender, System.EventArgs e)
		{
			// The host is told first, and only then does the panel hide itself, so the host can
			// switch views before this one disappears.
			this.OnHidePanel();
			this.Show(false);
        }
        #endregion

        #region Logg Event Handler
        /// <summary>
        /// Formats one log message by its type and appends it to the log box. It is reached both
        /// through the logger subscription and by direct calls. Import-result types also add an
        /// unchecked row to the error grid that holds the message and the row number. A type that
        /// matches no case adds no text, so such a message shows only in the grid, or not at all.
        /// </summary>
        private void OnLoggEventRaised(string msg, int row, int msg_type)
        {
            string _logg_str = "";

            // Internal types get a heading, the time and a labelled body. BRANELIA-prefixed types
            // get at most a heading, and LOGG_BRANELIA_INFORMATION is appended bare.
            // MappFileColumns relies on that to log its mapping list without a heading.
            switch (msg_type)
            {
                case Logger.LOGG_ERROR:
                    {
                        _logg_str += "Internt Error:------------------------------------------------------------------\n";
                        _logg_str += "Tid: " + DateTime.Now.ToShortTimeString() + "\n";
                        _logg_str += "Orsak:\n" + msg + "\n";
                        break;
                    }
                case Logger.LOGG_INFORMATION:
                    {
                        _logg_str += "Internt Meddelande:------------------------------------------------------------------\n";
                        _logg_str += "Tid: " + DateTime.Now.ToShortTimeString() + "\n";
                        _logg_str += "Meddelande:\n" + msg + "\n";
                        break;
                    }
                case Logger.LOGG_WARNING:
                    {
                        _logg_str += "Intern Varning:------------------------------------------------------------------\n";
                        _logg_str += "Tid: " + DateTime.Now.ToShortTimeString() + "\n";
                        _logg_str += "Orsak:\n" + msg + "\n";
                        break;
                    }
                case Logger.LOGG_BRANELIA_INFORMATION:
                    {
                        _logg_str += msg + "\n";
                        break;
                    }
                case Logger.LOGG_BRANELIA_WARNING:
                    {
                        _logg_str += "Varning:------------------------------------------------------------------\n";
                        _logg_str += msg + "\n";
                        break;
                    }
                case Logger.LOGG_BRANELIA_ERROR:
                    {
                        _logg_str += "BRANELIA Meddelande:------------------------------------------------------------------\n";
                        _logg_str += msg + "\n";
                        break;
                    }
                case Logger.LOGG_BRANELIA_ERROR_WARNING:
                    {
                        _logg_str += "BRANELIA Varning:------------------------------------------------------------------\n";
                        _logg_str += msg + "\n";
                        break;
                    }
            }

            // The row values follow the grid column order: a check box set to false, the message,
            // then the row number as text. ShowErrorRow, DeleteErrorRow and the save and show
            // handlers later parse that text back into a FailedImportItems key.
            if (msg_type == Logger.LOGG_IMPORT_RESULT_ERROR || msg_type == Logger.LOGG_IMPORT_RESULT_WARNING)
            {
                object[] _values = { false, msg, row.ToString() };
                this.Error_GridView.Rows.Add(_values);
            }

            // ScrollToCaret after each append keeps the newest entry in view during long imports.
            this.Logg_TextBox.AppendText(_logg_str);
            this.Logg_TextBox.ScrollToCaret();
        }
        #endregion 
  
        #region Event Handlers
        private void OnSettingsError(Exception ex)
        {
            // Row 0 puts the error in the grid without linking it to any imported row.
            this.OnLoggEventRaised(ex.Message, 0, Logger.LOGG_IMPORT_RESULT_ERROR);
        }
        #endregion

        #region File Browse Import File
        private void BrowseImportFileButton_Click(object sender, EventArgs e)
        {
            this.BrowseImportFile();         
        }

        /// <summary>
        /// Opens a file picker that starts in the folder of the last import file, or in the user's
        /// documents folder if there is none. On OK it makes the chosen file the current import
        /// file and saves the supplier settings at once, so the choice persists.
        /// </summary>
        private void BrowseImportFile()
        {
            // The stored import path is a full file name, so its folder is taken from it below.
            string _folderName = SupplierSettings.Settings.FILE.GetValue("PathToImportFile");

            if (_folderName != "")
            {
                // Ta bort filen ifrån sökvägen
                int _index = _folderName.LastIndexOfAny(new char[] { '\\', '/' });
                // Keeps everything before the last backslash or slash. For example, a stored
                // "dir\lev.skv" becomes "dir", which is used as the dialog's starting folder.
                _folderName = _folderName.Substring(0, _index);

                // A folder that no longer exists falls back to the documents folder, so the dialog
                // still opens in a valid place.
                if (Directory.Exists(_folderName) == true)
                {
                    this.openFileDialog.InitialDirectory = _folderName;
                }
                else
                {
                    _folderName = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                    this.openFileDialog.InitialDirectory = _folderName;
                }
            }
            else
            {
                _folderName = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                this.openFileDialog.InitialDirectory = _folderName;
            }

            // Clearing FileName stops an earlier choice or the designer's placeholder from showing
            // as a proposed name.
            this.openFileDialog.FileName = "";
            this.openFileDialog.Title = "Välj import fil";

            // The file type that matches the current divider is listed first. With a semicolon,
            // .skv files are the default; with any other divider, .txt files are.
            if (this.FileParser.Divider == ';')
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
                // SetSelectedImportFile must run before SaveSettings, because SaveSettings reads
                // the path from the combo box text.
                this.SetSelectedImportFile(this.openFileDialog.FileName);
                this.SaveSettings(ApplicationSettings.AppSettings.FILE.GetValue("SUPPLIER_SETTINGS_FILE"));
            }
        }
        #endregion 

        #region Import Action
        /// <summary>
        /// Runs the whole import on the UI thread under the wait cursor. The buttons that could
        /// start another run or leave the panel stay disabled until the end. State from an earlier
        /// run is cleared first: log, failed items, grid and progress.
        /// </summary>
        private void StartImportButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.Logg_TextBox.Clear();
            this.FailedImportItems.Clear();
            this.Error_GridView.Rows.Clear();
            this.Import_ProgressBar.Value = 0;

            this.OnLoggEventRaised("Import startad", 0, Logger.LOGG_INFORMATION);
            
            this.StartImportButton.Enabled = false;
            this.BrowseImportFileButton.Enabled = false;
            this.Exit_Button.Enabled = false;
            
            // The path is the combo box text, so a path that was typed but never selected is used
            // as well. Each failure level (open, header, mapping) logs its own message and skips
            // the rest, but all of them reach the cleanup at the end.
            if (this.FileParser.OpenFile(this.PathImportFile_ComboBox.Text) == true)
            {
                this.OnLoggEventRaised("Import fil öppnad", 0, Logger.LOGG_INFORMATION);

                if (this.FileParser.GetHeader() == true)
                {
                    if (this.MappFileColumns(this.FileParser.Header) == true)
                    {
                        // Index of the supplier-number column, or -1 when it is not mapped. With
                        // -1, every OK row counts as having no number and can only be imported
                        // with the user's consent.
                        int _supplier_column_index = this.FieldMappingList["SUPPLIER_NUMBER"];
                        int _number_w_supplier_numbers = 0;
                        int _number_wo_supplier_numbers = 0;
                        int _number_bad_rows = 0;
                        int _number_items = 0;
                        DialogResult _dialog_result = DialogResult.No;
                        TXTImportFileParserGetRowResult _nextrowres = 0;

                        // The first pass only counts rows, to size the progress bar and the
                        // summary; nothing is written yet. Rows are classed by LastGetRowResult:
                        // OK rows by whether their number cell is empty, and BAD rows separately.
                        while ((_nextrowres = this.FileParser.GetNextRow()) != TXTImportFileParserGetRowResult.PARSER_IS_EOF)
                        {
                            if (this.FileParser.LastGetRowResult == TXTImportFileParserGetRowResult.ROW_OK)
                            {
                                if (_supplier_column_index != -1 && this.FileParser.GetRowItem(_supplier_column_index) != "")
                                {
                                    _number_w_supplier_numbers++;
                                }
                                else
                                {
                                    _number_wo_supplier_numbers++;
                                }
                            }
                            else if (this.FileParser.LastGetRowResult == TXTImportFileParserGetRowResult.ROW_BAD)
                            {
                                _number_bad_rows++;
                            }
                        }

                        // Total of the three classes, used as the divisor for progress in the
                        // second pass. For example, 120 numbered, 30 unnumbered and 2 bad rows
                        // give 152.
                        _number_items = _number_wo_supplier_numbers + _number_w_supplier_numbers + _number_bad_rows;
                        // The counting pass accounts for the first half of the bar.
                        this.Import_ProgressBar.Value = 50;

                        string _header_logg_bits = "";
                        _header_logg_bits += "Filen innehåller: " + _number_items + " leverantörer\n";
                        _header_logg_bits += _number_w_supplier_numbers + " st Leverantörer har ett leverantörsnummer\n";
                        _header_logg_bits += _number_wo_supplier_numbers + " st Leverantörer har inte ett leverantörsnummer\n";
                        if (_number_bad_rows > 0)
                        {
                            _header_logg_bits += "Filen innehåller även " + _number_bad_rows + " st korrupta rader\n";
                        }

                        this.OnLoggEventRaised(_header_logg_bits, 0, Logger.LOGG_INFORMATION);

                        // Decides whether rows without a number are added as new suppliers in the
                        // second pass.
                        bool _import_w_o_supplier_nrs = false;
                        // The user is asked only when some rows lack a number. Answering No leaves
                        // those rows unimported, and they stay in FailedImportItems.
                        if (_number_wo_supplier_numbers > 0)
                        {
                            YesNoDialog dlg = new YesNoDialog("Filen du har valt att importera innehåller leverantörer utan definerat leverantörsnummer vill du även importera dessa och låta BRANELIA generera leverantörsnummer?", "Importera även leverantörer utan leverantörsnummer");
                            if (DialogResult.Yes == dlg.ShowDialog())
                            {
                                _import_w_o_supplier_nrs = true;
                            }
                        }

                        this.OnLoggEventRaised("Ansluter till BRANELIA (" + ApplicationSettings.AppSettings.FILE.GetValue("BRANELIA_SELECTED_COMPANY_PATH") + ")", 0, Logger.LOGG_INFORMATION);
                        
						// Opens the company database. AdkGetAdmSize runs only if the open
						// succeeded, and it yields the program type that GetNewSupplierInfo uses
						// to decide which fields apply. A failure in either step skips the second
						// pass and logs the translated error.
						Adk.ADK_ERROR _adkerr = Adk.AdkOpen(ApplicationSettings.AppSettings.FILE.GetValue("BRANELIA_PROGRAM_PATH"), ApplicationSettings.AppSettings.FILE.GetValue("BRANELIA_SELECTED_COMPANY_PATH"));
                        int _program = 0;
                        string _custom_text = "";
                        
						if (_adkerr.lRc == 0)
                            _adkerr = Adk.AdkGetAdmSize(out _program, out _custom_text);
                        
						if (_adkerr.lRc == 0)
                        {
                            int _success_rows = 0;
                            int _success_rows2 = 0;
                            int _fail_rows = 0;

                            bool _update_mode = true;
                            bool _add_supplier_mode = true;

                            // The second pass starts with GetHeader, just as the first did, so the
                            // rows that follow are the data rows after the header.
                            this.FileParser.GetHeader();

                            // Row numbers are 1-based and go up for every row, bad ones included.
                            // That keeps them equal to the numbers shown in the error grid and to
                            // the FailedImportItems keys.
                            int _row_count = 1;
                            while ((_nextrowres = this.FileParser.GetNextRow()) != TXTImportFileParserGetRowResult.PARSER_IS_EOF)
                            {
                                // The second half of the bar is 50 + 50 × row / total. For
                                // example, row 76 of 152 gives 50 + 25 = 75, and the last row
                                // gives 100.
                                this.Import_ProgressBar.Value = 50 + System.Convert.ToInt32(50 * ((double)_row_count / (double)_number_items));

                                _update_mode = false;
                                _add_supplier_mode = false;

                                // Every row, even a bad one, gets a FailedImportItems entry before
                                // anything is tried. Only a successful update or add removes it,
                                // so afterwards the map holds exactly the rows that were not
                                // imported. Keys stay unique because row_count rises every loop.
                                BRANELIASupplierInfo _supplier_info = this.GetNewSupplierInfo(_program);
                                this.FailedImportItems.Add(_row_count, _supplier_info);

                                if (this.FileParser.LastGetRowResult == TXTImportFileParserGetRowResult.ROW_OK)
                                {
                                    // Only rows with a non-empty number are looked up. Rows
                                    // without one fall through to the without-number branch, which
                                    // acts only if the user agreed.
                                    if (_supplier_column_index != -1 && this.FileParser.GetRowItem(_supplier_column_index) != "")
                                    {

                                        // A temporary record used only for the lookup; it is freed
                                        // after this block whatever the outcome.
                                        int handle = Adk.AdkCreateData((int)Adk.ADK.ADK_SUPPLIER);
                                        // ADK_SUPPLIER_NUMBER is set to the supplier number and the sort order
                                        // to eSK_KNR so that AdkFind searches by number. If either
                                        // call fails, no mode is set and the row stays in
                                        // FailedImportItems.
                                        if (CheckForAdkError(_row_count, Adk.AdkSetStr(handle, Adk.ADK_SUPPLIER_NUMBER, this.FileParser.GetRowItem(_supplier_column_index)), true) == false
                                            && CheckForAdkError(_row_count, Adk.AdkSetSortOrder(handle, Adk.ADK_SORT_ORDER.eSK_KNR), true) == false)
                                        {
                                            // A Find result equal to eADK_OKEY counts as an error
                                            // but is not logged. Any non-zero result, logged or
                                            // not, makes CheckForAdkError return true and sends
                                            // the row to the add branch.
                                            if (CheckForAdkError(_row_count, Adk.AdkFind(handle), true, (int)Adk.ADK_ERRORS.eADK_OKEY) == false)
                                            {
                                                // The found record is read into a new info object so
                                                // its number can be compared with the one from the
                                                // file.
                                                BRANELIASupplierInfo _s_info = new BRANELIASupplierInfo();
                                                _s_info.InsertAdkSupplier(ref handle, _program, this.FieldMappingList);


                                                // Equal numbers mean the supplier exists and is
                                                // updated; a different number means the row is added
                                                // as a new supplier.
                                                if (_supplier_info.Number.Value == _s_info.Number.Value)
                                                {
                                                    _update_mode = true;
                                                }
                                                else
                                                {
                                                    _add_supplier_mode = true;
                                                }
                                            }
                                            else
                                            {
                                                _add_supplier_mode = true;
                                            }
                                        }
                                        CheckForAdkError(_row_count, Adk.AdkDeleteStruct(handle), true);
                                    }

                                    // The three branches below follow one pattern: create a
                                    // record, fill it from the row with ToAdkSupplier, write it,
                                    // and free it. A non-zero fill result is logged with
                                    // Failed_Field_Name appended. A BRANELIAInfoFieldException
                                    // thrown while filling is counted and logged against the row.
                                    if (_update_mode == true)
                                    {
                                        int handle = Adk.AdkCreateData((int)Adk.ADK.ADK_SUPPLIER);
                                        try
                                        {
                                            // The four-argument overload appends the failing field
                                            // name in parentheses to the logged error text.
                                            if (CheckForAdkError(_row_count, _supplier_info.ToAdkSupplier(ref handle, _program), true, _supplier_info.Failed_Field_Name) == false)
                                            {
                                                // AdkUpdate writes over the existing supplier found
                                                // by number.
                                                if (CheckForAdkError(_row_count, Adk.AdkUpdate(handle), true) == false)
                                                {
                                                    // Removing the key marks the row as imported, so it
                                                    // is no longer offered for viewing or saving as
                                                    // failed.
                                                    this.FailedImportItems.Remove(_row_count);
                                                    _success_rows++;
                                                }
                                                else
                                                {
                                                    _fail_rows++;
                                                }
                                            }
                                            else
                                            {
                                                _fail_rows++;
                                            }
                                        }
                                        catch (BRANELIAInfoFieldException ex)
                                        {
                                            _fail_rows++;
                                            this.OnLoggEventRaised("Leverantörsändring misslyckades: " + ex.Message, _row_count, Logger.LOGG_IMPORT_RESULT_ERROR);
                                        }
                                        // The record is released after the try/catch, so it is
                                        // freed both on success and after an
                                        // BRANELIAInfoFieldException.
                                        CheckForAdkError(_row_count, Adk.AdkDeleteStruct(handle), true);
                                    }
                                    else if (_add_supplier_mode == true)
                                    {
                                        // A numbered row that is not found in the register is
                                        // added as a new supplier with the number from the file.
                                        int handle = Adk.AdkCreateData((int)Adk.ADK.ADK_SUPPLIER);
                                        try
                                        {
                                            if (CheckForAdkError(_row_count, _supplier_info.ToAdkSupplier(ref handle, _program), true, _supplier_info.Failed_Field_Name) == false)
                                            {
                                                if (CheckForAdkError(_row_count, Adk.AdkAdd(handle), true) == false)
                                                {
                                                    this.FailedImportItems.Remove(_row_count);
                                                    _success_rows2++;
                                                }
                                                else
                                                {
                                                    _fail_rows++;
                                                }
                                            }
                                            else
                                            {
                                                _fail_rows++;
                                            }
                                        }
                                        catch (BRANELIAInfoFieldException ex)
                                        {
                                            _fail_rows++;
                                            this.OnLoggEventRaised("Skapandet av en ny leverantör misslyckades: " + ex.Message, _row_count, Logger.LOGG_IMPORT_RESULT_ERROR);
                                        }
                                        CheckForAdkError(_row_count, Adk.AdkDeleteStruct(handle), true);
                                    }
                                    else if (_import_w_o_supplier_nrs == true)
                                    {
                                        // Rows without a number are added only with the user's
                                        // consent; the dialog's wording says the register assigns
                                        // the number.
                                        int handle = Adk.AdkCreateData((int)Adk.ADK.ADK_SUPPLIER);
                                        try
                                        {

                                            if (CheckForAdkError(_row_count, _supplier_info.ToAdkSupplier(ref handle, _program), true, _supplier_info.Failed_Field_Name) == false)
                                            {
                                                if (CheckForAdkError(_row_count, Adk.AdkAdd(handle), true) == false)
                                                {
                                                    this.FailedImportItems.Remove(_row_count);
                                                    _success_rows2++;
                                                }
                                                else
                                                {
                                                    _fail_rows++;
                                                }
                                            }
                                            else
                                            {
                                                _fail_rows++;
                                            }
                                        }
                                        catch (BRANELIAInfoFieldException ex)
                                        {
                                            _fail_rows++;
                                            this.OnLoggEventRaised("Skapandet av en ny leverantör misslyckades: " + ex.Message, _row_count, Logger.LOGG_IMPORT_RESULT_ERROR);
                                        }
                                        CheckForAdkError(_row_count, Adk.AdkDeleteStruct(handle), true);
                                    }
                                }
                                else if (this.FileParser.LastGetRowResult == TXTImportFileParserGetRowResult.ROW_BAD)
                                {
                                    // A bad row counts as failed and is reported against its row
                                    // number; its FailedImportItems entry stays.
                                    _fail_rows++;

                                    this.OnLoggEventRaised("Denna rad är korrupt, följer inte samma standard som den som är specifierad i första raden i filen", _row_count, Logger.LOGG_IMPORT_RESULT_ERROR);
                                }

                                _row_count++;
                            }

                            // The database is closed after the second pass. Updates
                            // (_success_rows) and additions (_success_rows2) are counted and
                            // reported separately.
                            Adk.AdkClose();

                            string _logg_str = "\nImport resultat:\n";
                            _logg_str += _success_rows.ToString() + " st leverantörer uppdaterades\n";
                            _logg_str += _success_rows2.ToString() + " st leverantörer skapades\n";
                            _logg_str += _fail_rows.ToString() + " st leverantörer gick ej att skapa/uppdatera\n";

                            this.OnLoggEventRaised(_logg_str, 0, Logger.LOGG_INFORMATION);
                        }
                        else
                        {
                            // The translated ADK error is logged as an internal error, in the log
                            // box only.
                            this.OnLoggEventRaised(ErrorTranslator.Translate(_adkerr, Adk.ADK_ERROR_TEXT_TYPE.ERT_DESCRIPTION_CODE), 0, Logger.LOGG_ERROR);
                        }
                    }
                    else
                    {
                        this.OnLoggEventRaised("Det gick inte att hitta ett index till alla angivna fält", 0, Logger.LOGG_IMPORT_RESULT_ERROR);
                    }
                }
                else
                {
                    this.OnLoggEventRaised("Det gick inte att läsa fälten i importfilen", 0, Logger.LOGG_IMPORT_RESULT_ERROR);
                }
            }
            else
            {
                // A file that can't be opened is logged as information in the log box and
                // explained in a modal dialog.
                this.OnLoggEventRaised("Importfilen gick inte att öppna", 0, Logger.LOGG_INFORMATION);
                
                OkDialog dlg = new OkDialog("Importfilen gick inte att öppna", "Importfilen gick inte att öppna, kontrollera så att filen existerar samt att den inte redan är öppnad i något annat program.", 400, 150);
                dlg.ShowDialog();
            }

            // Cleanup runs on every path: buttons re-enabled, file closed and cursor restored.
            this.OnLoggEventRaised("Import avslutad", 0, Logger.LOGG_INFORMATION);
          
            this.StartImportButton.Enabled = true;
            this.BrowseImportFileButton.Enabled = true;
            this.Exit_Button.Enabled = true;
            this.FileParser.CloseFile();
            Cursor.Current = Cursors.Arrow;
        }

        /// <summary>
        /// All CheckForAdkError overloads return true when lRc is non-zero and false otherwise;
        /// they differ only in whether and how the error is logged. The suppress_error overloads
        /// turn off logging for one expected code, so that code still returns true but writes
        /// nothing.
        /// </summary>
        private bool CheckForAdkError(int row, Adk.ADK_ERROR adk_error, bool logg_event, string additional_info, int suppress_error)
        {
            // Only a non-zero code that differs from suppress_error keeps the caller's logging
            // choice; the suppressed code is checked with logging off.
            if (adk_error.lRc != suppress_error && adk_error.lRc != 0)
            {
                return this.CheckForAdkError(row, adk_error, logg_event, additional_info);
            }
            else
            {
                return this.CheckForAdkError(row, adk_error, false, additional_info);
            }
        }

        private bool CheckForAdkError(int row, Adk.ADK_ERROR adk_error, bool logg_event, int suppress_error)
        {
            if (adk_error.lRc != suppress_error && adk_error.lRc != 0)
            {
                return this.CheckForAdkError(row, adk_error, logg_event);
            }
            else
            {
                return this.CheckForAdkError(row, adk_error, false);
            }
        }

        /// <summary>
        /// Adds no extra text to the message; it delegates to the overload that builds and logs it.
        /// </summary>
        private bool CheckForAdkError(int row, Adk.ADK_ERROR adk_error, bool logg_event)
        {
            if (adk_error.lRc != 0)
            {
                return this.CheckForAdkError(row, adk_error, logg_event, "");
            }

            return false;
        }

        /// <summary>
        /// Translates the error to its description and code, appends additional_info in parentheses
        /// when it is non-empty, and, if logg_event is set, logs the text as an import-result
        /// warning against the given row so it lands in the error grid.
        /// </summary>
        private bool CheckForAdkError(int row, Adk.ADK_ERROR adk_error, bool logg_event, string additional_info)
        {
            if (adk_error.lRc != 0)
            {
                string _error_text = ErrorTranslator.Translate(adk_error, Adk.ADK_ERROR_TEXT_TYPE.ERT_DESCRIPTION_CODE);

                if (additional_info != "")
                    _error_text += " (" + additional_info + ")";

                if (logg_event == true)
                    Logger.LOGG.LoggEvent(_error_text, row, Logger.LOGG_IMPORT_RESULT_WARNING);
                return true;
            }
            return false;
        }
        #endregion

        #region File/Program Column to Field Mapping
        /// <summary>
        /// Fills FieldMappingList with one entry per supplier field by finding each configured
        /// column name in header, then logs the resulting mapping. Returns false if any field with
        /// a configured name was not found. Import passes the file header; export passes the
        /// configured column names.
        /// </summary>
        private bool MappFileColumns(String[] header)
        {
            bool _result = true;

            SerialNrValidator _validator = new SerialNrValidator();
            bool _which_version = true;

            // With a valid serial number every field is mapped. Otherwise is_trial is true for
            // every field except number and name, so those two are the only columns read or
            // written.
            if (_validator.Validate(ApplicationSettings.AppSettings.FILE.GetValue("APP_SERIAL_NR")))
            {
                // Ny verision
                _which_version = false;
            }

            // Collects one "field <= column" line per mapped or missing field for the log.
            string _mapp_result_str = "\nKopplar datafält:\n";

            // The keys written here are the ones GetNewSupplierInfo and the export read. Reading a
            // key that was never written throws from the SortedList indexer, so any new field
            // needs an entry here.
            this.FieldMappingList["SUPPLIER_NUMBER"] = this.LookForMatchingField("Leverantörsnummer", ref header, SupplierSettings.Settings.FILE.GetValue("SUPPLIER_NUMBER"), ref _mapp_result_str, ref _result, false);
            this.FieldMappingList["SUPPLIER_NAME"] = this.LookForMatchingField("Namn", ref header, SupplierSettings.Settings.FILE.GetValue("SUPPLIER_NAME"), ref _mapp_result_str, ref _result, false);
            this.FieldMappingList["SUPPLIER_SHORT_NAME"] = this.LookForMatchingField("Kortnamn", ref header, SupplierSettings.Settings.FILE.GetValue("SUPPLIER_SHORT_NAME"), ref _mapp_result_str, ref _result, _which_version);
            this.FieldMappingList["SUPPLIER_MAILING_ADDRESS"] = this.LookForMatchingField("Postadress", ref header, SupplierSettings.Settings.FILE.GetValue("SUPPLIER_MAILING_ADDRESS"), ref _mapp_result_str, ref _result, _which_version);
            this.FieldMappingList["SUPPLIER_MAILING_ADDRESS2"] = this.LookForMatchingField("Postadress2", ref header, SupplierSettings.Settings.FILE.GetValue("SUPPLIER_MAILING_ADDRESS2"), ref _mapp_result_str, ref _result, _which_version);
            this.FieldMappingList["SUPPLIER_VISITING_ADDRESS"] = this.LookForMatchingField("Besöksadress", ref header, SupplierSettings.Settings.FILE.GetValue("SUPPLIER_VISITING_ADDRESS"), ref _mapp_result_str, ref _result, _which_version);
            this.FieldMappingList["SUPPLIER_ZIPCODE"] = this.LookForMatchingField("Postnummer", ref header, SupplierSettings.Settings.FILE.GetValue("SUPPLIER_ZIPCODE"), ref _mapp_result_str, ref _result, _which_version);
            this.FieldMappingList["SUPPLIER_CITY"] = this.LookForMatchingField("Postort", ref header, SupplierSettings.Settings.FILE.GetValue("SUPPLIER_CITY"), ref _mapp_result_str, ref _result, _which_version);
            this.FieldMappingList["SUPPLIER_COUNTRY"] = this.LookForMatchingField("Land", ref header, SupplierSettings.Settings.FILE.GetValue("SUPPLIER_COUNTRY"), ref _mapp_result_str, ref _result, _which_version);
            this.FieldMappingList["SUPPLIER_TELEPHONE"] = this.LookForMatchingField("Telefon", ref header, SupplierSettings.Settings.FILE.GetValue("SUPPLIER_TELEPHONE"), ref _mapp_result_str, ref _result, _which_version);
            this.FieldMappingList["SUPPLIER_TELEPHONE2"] = this.LookForMatchingField("Telefon2", ref header, SupplierSettings.Settings.FILE.GetValue("SUPPLIER_TELEPHONE2"), ref _mapp_result_str, ref _result, _which_version);
            this.FieldMappingList["SUPPLIER_FAX"] = this.LookForMatchingField("Fax", ref header, SupplierSettings.Settings.FILE.GetValue("SUPPLIER_FAX"), ref _mapp_result_str, ref _result, _which_version);
            this.FieldMappingList["SUPPLIER_REFERENCE"] = this.LookForMatchingField("Referens", ref header, SupplierSettings.Settings.FILE.GetValue("SUPPLIER_REFERENCE"), ref _mapp_result_str, ref _result, _which_version);
            this.FieldMappingList["SUPPLIER_OUR_REFERENCE"] = this.LookForMatchingField("Vår Referens", ref header, SupplierSettings.Settings.FILE.GetValue("SUPPLIER_OUR_REFERENCE"), ref _mapp_result_str, ref _result, _which_version);
            this.FieldMappingList["SUPPLIER_BGIRO"] = this.LookForMatchingField("Bankgiro", ref header, SupplierSettings.Settings.FILE.GetValue("SUPPLIER_BGIRO"), ref _mapp_result_str, ref _result, _which_version);
            this.FieldMappingList["SUPPLIER_PGIRO"] = this.LookForMatchingField("Postgiro", ref header, SupplierSettings.Settings.FILE.GetValue("SUPPLIER_PGIRO"), ref _mapp_result_str, ref _result, _which_version);
            this.FieldMappingList["SUPPLIER_ORGANISATION_NUMBER"] = this.LookForMatchingField("Organisationsnr", ref header, SupplierSettings.Settings.FILE.GetValue("SUPPLIER_ORGANISATION_NUMBER"), ref _mapp_result_str, ref _result, _which_version);
            this.FieldMappingList["SUPPLIER_CODE_OF_TERMS_OF_DELIVERY"] = this.LookForMatchingField("Kod för Leveransvilkor", ref header, SupplierSettings.Settings.FILE.GetValue("SUPPLIER_CODE_OF_TERMS_OF_DELIVERY"), ref _mapp_result_str, ref _result, _which_version);
            this.FieldMappingList["SUPPLIER_CODE_OF_TERMS_OF_PAYMENT"] = this.LookForMatchingField("Kod för Betalningsvilkor", ref header, SupplierSettings.Settings.FILE.GetValue("SUPPLIER_CODE_OF_TERMS_OF_PAYMENT"), ref _mapp_result_str, ref _result, _which_version);
            this.FieldMappingList["SUPPLIER_CODE_OF_WAY_OF_DELIVERY"] = this.LookForMatchingField("Kod för Leveranssätt", ref header, SupplierSettings.Settings.FILE.GetValue("SUPPLIER_CODE_OF_WAY_OF_DELIVERY"), ref _mapp_result_str, ref _result, _which_version);
            this.FieldMappingList["SUPPLIER_CODE_OF_CURRENCY"] = this.LookForMatchingField("Kod för Valuta", ref header, SupplierSettings.Settings.FILE.GetValue("SUPPLIER_CODE_OF_CURRENCY"), ref _mapp_result_str, ref _result, _which_version);
            this.FieldMappingList["SUPPLIER_CODE_OF_LANGUAGE"] = this.LookForMatchingField("Kod för Språk", ref header, SupplierSettings.Settings.FILE.GetValue("SUPPLIER_CODE_OF_LANGUAGE"), ref _mapp_result_str, ref _result, _which_version);
            this.FieldMappingList["SUPPLIER_REMARK1"] = this.LookForMatchingField("Anteckningsfält1", ref header, SupplierSettings.Settings.FILE.GetValue("SUPPLIER_REMARK1"), ref _mapp_result_str, ref _result, _which_version);
            this.FieldMappingList["SUPPLIER_REMARK2"] = this.LookForMatchingField("Anteckningsfält2", ref header, SupplierSettings.Settings.FILE.GetValue("SUPPLIER_REMARK2"), ref _mapp_result_str, ref _result, _which_version);
            this.FieldMappingList["SUPPLIER_CREDIT_LIMIT"] = this.LookForMatchingField("Kreditgräns", ref header, SupplierSettings.Settings.FILE.GetValue("SUPPLIER_CREDIT_LIMIT"), ref _mapp_result_str, ref _result, _which_version);
            this.FieldMappingList["SUPPLIER_SORT_ORDER"] = this.LookForMatchingField("Sorteringsordning", ref header, SupplierSettings.Settings.FILE.GetValue("SUPPLIER_SORT_ORDER"), ref _mapp_result_str, ref _result, _which_version);
            this.FieldMappingList["SUPPLIER_EMAIL"] = this.LookForMatchingField("E-Post", ref header, SupplierSettings.Settings.FILE.GetValue("SUPPLIER_EMAIL"), ref _mapp_result_str, ref _result, _which_version);
            this.FieldMappingList["SUPPLIER_EANLOC"] = this.LookForMatchingField("EANLOC", ref header, SupplierSettings.Settings.FILE.GetValue("SUPPLIER_EANLOC"), ref _mapp_result_str, ref _result, _which_version);
            this.FieldMappingList["SUPPLIER_CODE_OF_COUNTRY"] = this.LookForMatchingField("Landskod", ref header, SupplierSettings.Settings.FILE.GetValue("SUPPLIER_CODE_OF_COUNTRY"), ref _mapp_result_str, ref _result, _which_version);
            this.FieldMappingList["SUPPLIER_OUR_CUSTOMER_NUMBER"] = this.LookForMatchingField("Vårat Kundnr", ref header, SupplierSettings.Settings.FILE.GetValue("SUPPLIER_OUR_CUSTOMER_NUMBER"), ref _mapp_result_str, ref _result, _which_version);
            this.FieldMappingList["SUPPLIER_CODE_OF_CENTRAL_BANK"] = this.LookForMatchingField("IBAN/bankkontonr", ref header, SupplierSettings.Settings.FILE.GetValue("SUPPLIER_CODE_OF_CENTRAL_BANK"), ref _mapp_result_str, ref _result, _which_version);
            this.FieldMappingList["SUPPLIER_RECIEVER_NUMBER_OF_BANK"] = this.LookForMatchingField("Mottagarnr", ref header, SupplierSettings.Settings.FILE.GetValue("SUPPLIER_RECIEVER_NUMBER_OF_BANK"), ref _mapp_result_str, ref _result, _which_version);
            this.FieldMappingList["SUPPLIER_SWIFT_ADDRESS"] = this.LookForMatchingField("BIC", ref header, SupplierSettings.Settings.FILE.GetValue("SUPPLIER_SWIFT_ADDRESS"), ref _mapp_result_str, ref _result, _which_version);
            this.FieldMappingList["SUPPLIER_CODE_OF_BANK"] = this.LookForMatchingField("Bankkod", ref header, SupplierSettings.Settings.FILE.GetValue("SUPPLIER_CODE_OF_BANK"), ref _mapp_result_str, ref _result, _which_version);
            this.FieldMappingList["SUPPLIER_NAME_OF_BANK"] = this.LookForMatchingField("Bank", ref header, SupplierSettings.Settings.FILE.GetValue("SUPPLIER_NAME_OF_BANK"), ref _mapp_result_str, ref _result, _which_version);
            this.FieldMappingList["SUPPLIER_ADDRESS_OF_BANK"] = this.LookForMatchingField("Adress (Bank)", ref header, SupplierSettings.Settings.FILE.GetValue("SUPPLIER_ADDRESS_OF_BANK"), ref _mapp_result_str, ref _result, _which_version);
            this.FieldMappingList["SUPPLIER_ZIPCODE_OF_BANK"] = this.LookForMatchingField("Postnummer (Bank)", ref header, SupplierSettings.Settings.FILE.GetValue("SUPPLIER_ZIPCODE_OF_BANK"), ref _mapp_result_str, ref _result, _which_version);
            this.FieldMappingList["SUPPLIER_CITY_OF_BANK"] = this.LookForMatchingField("Postort (Bank)", ref header, SupplierSettings.Settings.FILE.GetValue("SUPPLIER_CITY_OF_BANK"), ref _mapp_result_str, ref _result, _which_version);
            this.FieldMappingList["SUPPLIER_PAYMENT_ABROAD"] = this.LookForMatchingField("Utlandsbetalningar", ref header, SupplierSettings.Settings.FILE.GetValue("SUPPLIER_PAYMENT_ABROAD"), ref _mapp_result_str, ref _result, _which_version);
            this.FieldMappingList["SUPPLIER_BG_CODE_OF_FEE_FOR_PAYMENT_ABROAD"] = this.LookForMatchingField("Avgiftskod", ref header, SupplierSettings.Settings.FILE.GetValue("SUPPLIER_BG_CODE_OF_FEE_FOR_PAYMENT_ABROAD"), ref _mapp_result_str, ref _result, _which_version);
            this.FieldMappingList["SUPPLIER_WWW"] = this.LookForMatchingField("WWW", ref header, SupplierSettings.Settings.FILE.GetValue("SUPPLIER_WWW"), ref _mapp_result_str, ref _result, _which_version);
            this.FieldMappingList["SUPPLIER_DOCUMENT"] = this.LookForMatchingField("Dokument", ref header, SupplierSettings.Settings.FILE.GetValue("SUPPLIER_DOCUMENT"), ref _mapp_result_str, ref _result, _which_version);
            this.FieldMappingList["SUPPLIER_OCR_SUPPLIER"] = this.LookForMatchingField("OCR-leverantör", ref header, SupplierSettings.Settings.FILE.GetValue("SUPPLIER_OCR_SUPPLIER"), ref _mapp_result_str, ref _result, _which_version);
            this.FieldMappingList["SUPPLIER_CURRENCY_ACCOUNT"] = this.LookForMatchingField("Betalas med valuta konto", ref header, SupplierSettings.Settings.FILE.GetValue("SUPPLIER_CURRENCY_ACCOUNT"), ref _mapp_result_str, ref _result, _which_version);
            this.FieldMappingList["SUPPLIER_EU_PAYMENT_SEK_EUR"] = this.LookForMatchingField("Betalning till annat EU-land i SEK/EUR", ref header, SupplierSettings.Settings.FILE.GetValue("SUPPLIER_EU_PAYMENT_SEK_EUR"), ref _mapp_result_str, ref _result, _which_version);

            // This is logged at BRANELIA information level, so it appears in the log text without a
            // heading.
            Logger.LOGG.LoggEvent(_mapp_result_str, 0, Logger.LOGG_BRANELIA_INFORMATION);

            return _result;
        }

        /// <summary>
        /// Returns the first index in array whose text equals value exactly, case and spaces
        /// included, and appends "fieldname &lt;= value" to mappresult_str. The sentinel value and
        /// is_trial both return -1 without touching return_result. A name that isn't found also
        /// returns -1 and clears return_result. For example, value "Namn" with header {"Nr","Namn"}
        /// gives 1, and with header {"Nr"} gives -1 and false.
        /// </summary>
        private int LookForMatchingField(string fieldname, ref string[] array, string value, ref string mappresult_str, ref bool return_result, bool is_trial)
        {
            if (value != "--- Skriv inte till detta fält ---" && is_trial == false)
            {
                for (int i = 0; i < array.Length; i++)
                {
                    if (array[i] == value)
                    {
                        mappresult_str += fieldname + " <= " + value + "\n";
                        return i;
                    }
                }

                // The empty right side in the log shows which field had no matching column.
                mappresult_str += fieldname + " <= \n";
                return_result = false;
            }

            return -1;
        }

        /// <summary>
        /// Writes every supplier in the register to a new delimited file: a header made from the
        /// configured column names, then one line per record. The save dialog starts in the import
        /// file's folder and proposes the first unused name there.
        /// </summary>
        private void StartExportButton_Click(object sender, System.EventArgs e)
        {
            string _folderName = SupplierSettings.Settings.FILE.GetValue("PathToImportFile");

            if (_folderName != "")
            {
                // Ta bort filen ifrån sökvägen
                int _index = _folderName.LastIndexOfAny(new char[] { '\\', '/' });
                _folderName = _folderName.Substring(0, _index);

                if (Directory.Exists(_folderName) == true)
                {
                    this.saveFileDialog.InitialDirectory = _folderName;
                }
                else
                {
                    _folderName = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                    this.saveFileDialog.InitialDirectory = _folderName;
                }
            }
            else
            {
                _folderName = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                this.saveFileDialog.InitialDirectory = _folderName;
            }

            // Same divider-based filter order as the import picker.
            if (this.FileParser.Divider == ';')
            {
                this.saveFileDialog.Filter = "SKV filer (*.skv)|*.skv|Text filer (*.txt)|*.txt|CSV filer (*.csv)|*.csv|Alla filer (*.*)|*.*";
                this.saveFileDialog.DefaultExt = "skv";
            }
            else
            {
                this.saveFileDialog.Filter = "Text filer (*.txt)|*.txt|SKV filer (*.skv)|*.skv|CSV filer (*.csv)|*.csv|Alla filer (*.*)|*.*";
                this.saveFileDialog.DefaultExt = "txt";
            }

            // Proposes leverantörer1, leverantörer2 and so on until the name is free in the
            // starting folder. For example, with leverantörer1.skv present, the dialog offers
            // leverantörer2.skv.
            int _file_index = 1;
            do
            {
                this.saveFileDialog.FileName = "leverantörer" + _file_index + "." + this.saveFileDialog.DefaultExt;
                _file_index++;
            } while (File.Exists(_folderName + "\\" + this.saveFileDialog.FileName) == true);

            if (this.saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;
                this.Logg_TextBox.Clear();
                // FailedImportItems is cleared here too, so rows that failed in an earlier import
                // can no longer be viewed or saved after an export.
                this.FailedImportItems.Clear();
                this.Error_GridView.Rows.Clear();
                this.Export_ProgressBar.Value = 0;

                this.OnLoggEventRaised("Export startad", 0, Logger.LOGG_INFORMATION);

                this.StartExportButton.Enabled = false;
                this.Exit_Button.Enabled = false;

                int _success_rows = 0;
                int _fail_rows = 0;

                // The export column order is the order of the configured column names.
                string[] _export_columns = SupplierSettings.Settings.FILE.GetColumnNames();

                // A configured divider replaces the current one before export; it must be a
                // one-character string for Convert.ToChar.
                if (SupplierSettings.Settings.FILE.GetValue("FileParserDivider") != "")
                    this.FileParser.Divider = System.Convert.ToChar(SupplierSettings.Settings.FILE.GetValue("FileParserDivider"));

                // Mapping against the export column names makes each field's index its position in
                // the output line. A name that isn't found aborts the export before the database
                // is opened.
                if (this.MappFileColumns(_export_columns) == true)
                {
                    this.OnLoggEventRaised("Ansluter till BRANELIA (" + ApplicationSettings.AppSettings.FILE.GetValue("BRANELIA_SELECTED_COMPANY_PATH") + ")", 0, Logger.LOGG_INFORMATION);

					Adk.ADK_ERROR _adkerr = Adk.AdkOpen(ApplicationSettings.AppSettings.FILE.GetValue("BRANELIA_PROGRAM_PATH"), ApplicationSettings.AppSettings.FILE.GetValue("BRANELIA_SELECTED_COMPANY_PATH"));
                    int _program = 0;
                    string _custom_text = "";
                    
					if (_adkerr.lRc == 0)
                        _adkerr = Adk.AdkGetAdmSize(out _program, out _custom_text);
                    
					if (_adkerr.lRc == 0)
                    {
                        // The file is created or truncated, and written as UTF-8 with a byte order
                        // mark.
                        StreamWriter sw = new StreamWriter(File.Open(this.saveFileDialog.FileName, FileMode.Create), System.Text.Encoding.UTF8);

                        string _header = "";
                        _file_index = 0;

                        // Joins the column names with the divider; for example, {"Nr","Namn"} with
                        // ';' gives "Nr;Namn". _file_index is reused as the column counter here
                        // and as a line counter below.
                        foreach (String item in _export_columns)
                        {
                            if (_file_index > 0)
                            {
                                _header += this.FileParser.Divider;
                            }
                            _header += item;
                            _file_index++;
                        }
                        sw.WriteLine(_header);

                        // One record handle serves the whole walk: AdkFirst and then AdkNext move
                        // it through the register, and it is freed after the loop.
                        int _result_handle = Adk.AdkCreateData((int)Adk.ADK.ADK_SUPPLIER);

                        bool _stop = false;
                        bool _dir_count_mode = true;

                        // A single info object is reused for every record.
                        BRANELIASupplierInfo _supplier_info = new BRANELIASupplierInfo();

                        _adkerr = Adk.AdkFirst(_result_handle);

                        // Each pass handles the current result. Zero means there is a record to
                        // write. The last-record and first-record codes end the walk. Any other
                        // code is logged, counted as a failure and also ends it.
                        do
                        {
                            if (_adkerr.lRc == 0)
                            {
                                // A record that can't be read into the info object is counted and
                                // logged, and the walk goes on to the next record.
                                Adk.ADK_ERROR _info_err = _supplier_info.InsertAdkSupplier(ref _result_handle, _program, this.FieldMappingList);
                                if (_info_err.lRc == 0)
                                {
                                    // Each line has as many fields as there are export columns,
                                    // joined with the divider.
                                    sw.WriteLine(_supplier_info.GetFieldsString(_export_columns.Length, this.FileParser.Divider.ToString()));
                                    _file_index++;
                                    _success_rows++;
                                }
                                else
                                {
                                    // The "failed or incomplete" notice is logged once, before the
                                    // details of the first failure; failures are numbered from 1.
                                    if (_fail_rows == 0)
                                    {
                                        this.OnLoggEventRaised("Export misslyckad / Ej komplett", 0, Logger.LOGG_INFORMATION);
                                    }
                                    _fail_rows++;
                                    this.OnLoggEventRaised("ERROR " + _fail_rows + ": " + ErrorTranslator.Translate(_info_err, Adk.ADK_ERROR_TEXT_TYPE.ERT_DESCRIPTION_CODE), 0, Logger.LOGG_INFORMATION);
                                }
                            }
                            else if (_adkerr.lRc == (int)Adk.ADK_ERRORS.eADK_LAST_RECORD || _adkerr.lRc == (int)Adk.ADK_ERRORS.eADK_FIRST_RECORD)
                            {
                                _stop = true;
                            }
                            else
                            {
                                this.OnLoggEventRaised(ErrorTranslator.Translate(_adkerr, Adk.ADK_ERROR_TEXT_TYPE.ERT_DESCRIPTION_CODE), 0, Logger.LOGG_INFORMATION);

                                _stop = true;
                                _fail_rows++;
                            }

                            if (_stop == false)
                            {
                                // Only moves on while the walk continues; the result is checked at
                                // the top of the next pass.
                                _adkerr = Adk.AdkNext(_result_handle);
                            }

                            // The record count isn't known in advance, so the bar sweeps from 0 to
                            // 100 and back only to show activity.
                            if (_dir_count_mode)
                            {
                                this.Export_ProgressBar.Value++;
                                if (Export_ProgressBar.Value == 100)
                                {
                                    _dir_count_mode = false;
                                }
                            }
                            else
                            {
                                this.Export_ProgressBar.Value--;
                                if (Export_ProgressBar.Value == 0)
                                {
                                    _dir_count_mode = true;
                                }
                            }
                        } while (_stop == false);

                        // The bar is forced to 100 at the end, whatever point the sweep had
                        // reached.
                        this.Export_ProgressBar.Value = 100;
                        sw.Close();
                        Adk.AdkDeleteStruct(_result_handle);
                        Adk.AdkClose();
                    }

                    // The summary is logged even when opening the database failed; both counts are
                    // then zero.
                    string _logg_str = "\nExport resultat:\n";
                    _logg_str += _success_rows.ToString() + " st leverantörer exporterades\n";
                    _logg_str += _fail_rows.ToString() + " st leverantörer gick ej att exportera\n";

                    this.OnLoggEventRaised(_logg_str, 0, Logger.LOGG_INFORMATION);
                }

                Cursor.Current = Cursors.Arrow;
                this.OnLoggEventRaised("Export avslutad", 0, Logger.LOGG_INFORMATION);

                this.StartExportButton.Enabled = true;
                this.Exit_Button.Enabled = true;
            }
        }
        #endregion

        #region Import Error Rows grid functions
        /// <summary>
        /// Set in the constructor to match the designer's column order.
        /// </summary>
        private int ErrorGrid_CheckBoxColumn_Index;
        private int ErrorGrid_MsgColumn_Index;
        private int ErrorGrid_RowColumn_Index;
        private int ErrorGrid_DeleteButtonColumn_Index;
        private int ErrorGrid_ShowButtonColumn_Index;
        
        /// <summary>
        /// A double-click on any column except the check box opens the row's details. The header
        /// row has RowIndex -1 and is ignored.
        /// </summary>
        private void ErrorGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > this.ErrorGrid_CheckBoxColumn_Index && e.RowIndex >= 0)
            {
                this.ShowErrorRow(e.RowIndex);
            }
        }

        /// <summary>
        /// The grid is read-only, so clicks are handled here by hit-testing the pointer. A
        /// right-click on an unselected cell selects only that row, so the context menu acts on it.
        /// A left-click toggles the check box, deletes the row or shows it, depending on the
        /// column.
        /// </summary>
        private void ErrorGridView_MouseDown(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo _hti = this.Error_GridView.HitTest(e.X, e.Y);
            if (e.Button == MouseButtons.Right)
            {
                // A row that is already selected keeps the selection, so the context menu acts on
                // it unchanged.
                if (_hti.Type == DataGridViewHitTestType.Cell && this.Error_GridView.Rows[_hti.RowIndex].Selected == false)
                {
                    // Avmarkera alla val
                    this.Error_GridView.ClearSelection();
                    // Markera vald rad
                    this.Error_GridView.Rows[_hti.RowIndex].Selected = true;
                }
            }
            else if (e.Button == MouseButtons.Left)
            {
                if (_hti.Type == DataGridViewHitTestType.Cell)
                {
                    if (_hti.ColumnIndex == this.ErrorGrid_CheckBoxColumn_Index)
                    {
                        DataGridViewCheckBoxCell checkCell = (DataGridViewCheckBoxCell)this.Error_GridView.Rows[_hti.RowIndex].Cells[_hti.ColumnIndex];
                        // New rows hold the bool false added by OnLoggEventRaised, which never
                        // equals TrueValue, so the first click checks the row. Later clicks swap
                        // between the column's TrueValue and FalseValue objects.
                        if (checkCell.Value == checkCell.TrueValue)
                        {
                            checkCell.Value = checkCell.FalseValue;
                        }
                        else
                        {
                            checkCell.Value = checkCell.TrueValue;
                        }
                    }
                    else if (_hti.ColumnIndex == this.ErrorGrid_DeleteButtonColumn_Index)
                    {
                        this.DeleteErrorRow(_hti.RowIndex);
                    }
                    else if (_hti.ColumnIndex == this.ErrorGrid_ShowButtonColumn_Index)
                    {
                        this.ShowErrorRow(_hti.RowIndex);
                    }
                }
            }
        }

        /// <summary>
        /// With MultiSelect off, at most one row is selected, so this removes that row and its
        /// failed item.
        /// </summary>
        private void RemoveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.Error_GridView.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow item in this.Error_GridView.SelectedRows)
                {
                    this.DeleteErrorRow(item.Index);
                }
            }
        }

        private void ShowSupplierInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.Error_GridView.SelectedRows.Count > 0)
            {
                DataGridViewRow dr = this.Error_GridView.SelectedRows[0];
                // The key is the row number in the Rad cell, not the grid position.
                int _row = Convert.ToInt32(this.Error_GridView[this.ErrorGrid_RowColumn_Index, dr.Index].Value.ToString());

                // Rows that have no entry, such as settings errors with row 0 or rows logged as
                // warnings for rows later imported, open nothing.
                if (this.FailedImportItems.ContainsKey(_row))
                {
                    ViewBRANELIAInfoDialog dlg = new ViewBRANELIAInfoDialog(this.FailedImportItems[_row]);
                    dlg.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Saves every row still in FailedImportItems, in ascending row order, whatever the grid
        /// shows and whichever rows are checked. If no rows remain, no dialog opens.
        /// </summary>
        private void SaveNotImportedInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<int> _row_index_list = new List<int>();
            foreach (KeyValuePair<int, BRANELIABaseInfo> _pair in this.FailedImportItems)
            {
                _row_index_list.Add(_pair.Key);
            }
            if (_row_index_list.Count > 0)
                this.SaveErrorRows(ref _row_index_list);
        }

        /// <summary>
        /// Removes both the grid row and its failed item, so a deleted row is no longer saved or
        /// shown as failed. Indexes past the end are ignored.
        /// </summary>
        private void DeleteErrorRow(int row_index)
        {
            if (this.Error_GridView.Rows.Count > row_index)
            {
                int _row = Convert.ToInt32(this.Error_GridView[this.ErrorGrid_RowColumn_Index, row_index].Value.ToString());
                this.FailedImportItems.Remove(_row);
                this.Error_GridView.Rows.RemoveAt(row_index);
            }
        }

        /// <summary>
        /// Looks up by the row number stored in the grid rather than the grid position, because
        /// deletions shift positions.
        /// </summary>
        private void ShowErrorRow(int row_index)
        {
            int _row = Convert.ToInt32(this.Error_GridView[this.ErrorGrid_RowColumn_Index, row_index].Value.ToString());

            if (this.FailedImportItems.ContainsKey(_row))
            {
                ViewBRANELIAInfoDialog dlg = new ViewBRANELIAInfoDialog(this.FailedImportItems[_row]);
                dlg.ShowDialog();
            }
        }

        private void ShowErrorRows(ref List<int> index_list)
        {
            // Shows all the listed rows in one dialog, which is given the failed-item map together
            // with the row numbers.
            ViewBRANELIAInfoDialog dlg = new ViewBRANELIAInfoDialog(ref this.FailedImportItems, ref index_list);
            dlg.ShowDialog();
        }

        /// <summary>
        /// Writes the listed failed rows to a new file. It reopens the current import file to copy
        /// its header, then writes each listed row that is still in FailedImportItems using
        /// GetFieldsString sized to the header. Row numbers no longer in the map are skipped.
        /// </summary>
        private void SaveErrorRows(ref List<int> row_index_list)
        {
            string _folderName = SupplierSettings.Settings.FILE.GetValue("PathToImportFile");

            if (_folderName != "")
            {
                // Ta bort filen ifrån sökvägen
                int _index = _folderName.LastIndexOfAny(new char[] { '\\', '/' });
                _folderName = _folderName.Substring(0, _index);

                if (Directory.Exists(_folderName) == true)
                {
                    this.saveFileDialog.InitialDirectory = _folderName;
                }
                else
                {
                    _folderName = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                    this.saveFileDialog.InitialDirectory = _folderName;
                }
            }
            else
            {
                _folderName = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                this.saveFileDialog.InitialDirectory = _folderName;
            }

            if (this.FileParser.Divider == ';')
            {
                this.saveFileDialog.Filter = "SKV filer (*.skv)|*.skv|Text filer (*.txt)|*.txt|CSV filer (*.csv)|*.csv|Alla filer (*.*)|*.*";
                this.saveFileDialog.DefaultExt = "skv";
            }
            else
            {
                this.saveFileDialog.Filter = "Text filer (*.txt)|*.txt|SKV filer (*.skv)|*.skv|CSV filer (*.csv)|*.csv|Alla filer (*.*)|*.*";
                this.saveFileDialog.DefaultExt = "txt";
            }

            // Same free-name search as the export, using the misslyckade_leverantörer prefix.
            int _file_index = 1;
            do
            {
                this.saveFileDialog.FileName = "misslyckade_leverantörer" + _file_index + "." + this.saveFileDialog.DefaultExt;
                _file_index++;
            } while (File.Exists(_folderName + "\\" + this.saveFileDialog.FileName) == true);

            // The import file must still open and have a readable header; otherwise the error is
            // logged to the grid and the save dialog never opens.
            if (this.FileParser.OpenFile(this.PathImportFile_ComboBox.Text) == true)
            {
                if (this.FileParser.GetHeader() == true)
                {
                    if (this.saveFileDialog.ShowDialog() == DialogResult.OK)
                    {

                        StreamWriter sw = new StreamWriter(File.Open(this.saveFileDialog.FileName, FileMode.Create), System.Text.Encoding.UTF8);

                        string _header = "";
                        _file_index = 0;

                        foreach (String item in this.FileParser.Header)
                        {
                            if (_file_index > 0)
                            {
                                _header += this.FileParser.Divider;
                            }
                            _header += item;
                            _file_index++;
                        }
                        sw.WriteLine(_header);

                        foreach (int _row in row_index_list)
                        {
                            if (this.FailedImportItems.ContainsKey(_row))
                            {
                                // Each line has as many fields as the header, joined with the
                                // current divider, so the saved file can be fixed and imported
                                // again.
                                sw.WriteLine(this.FailedImportItems[_row].GetFieldsString(this.FileParser.Header.Length, this.FileParser.Divider.ToString()));
                            }
                        }
                        sw.Close();
                    }
                }
                else
                {
                    Logger.LOGG.LoggEvent("Det gick inte att läsa huvudet i importfilen", 0, Logger.LOGG_IMPORT_RESULT_ERROR);
                }
            }
            else
            {
                Logger.LOGG.LoggEvent("Det gick inte att öppna importfilen", 0, Logger.LOGG_IMPORT_RESULT_ERROR);
            }
        }
        #endregion

        #region Top Menu
        /// <summary>
        /// Loads supplier settings from a chosen XML file and records it as the settings file in
        /// the application settings, so later saves and Show(true) use it.
        /// </summary>
        private void OpenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The current settings file only sets the folder the dialog starts in.
            string _folderName = ApplicationSettings.AppSettings.FILE.GetValue("SUPPLIER_SETTINGS_FILE");

            // Ta bort filen ifrån sökvägen
            int _index = _folderName.LastIndexOfAny(new char[] { '\\', '/' });
            _folderName = _folderName.Substring(0, _index);

            if (Directory.Exists(_folderName) == true)
            {
                this.openFileDialog.InitialDirectory = _folderName + "\\";
            }
            else
            {
                _folderName = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                this.openFileDialog.InitialDirectory = _folderName;
            }

            this.openFileDialog.FileName = "";
            this.openFileDialog.Filter = "Xml filer (*.xml)|*.xml|Alla filer (*.*)|*.*";
            this.openFileDialog.DefaultExt = "xml";
            if (this.openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // A typed file name that doesn't exist is logged to the error grid instead of
                // being loaded.
                if (File.Exists(this.openFileDialog.FileName) == true)
                {

                    // The file is loaded before it is recorded, so the application settings point
                    // to it only after a load has run.
                    this.LoadSettings(this.openFileDialog.FileName);
                    ApplicationSettings.AppSettings.FILE.SetValue("SUPPLIER_SETTINGS_FILE", this.openFileDialog.FileName);
                }
                else
                {
                    Logger.LOGG.LoggEvent("Det gick inte att öppna filen (Filen existerar inte).", 0, Logger.LOGG_IMPORT_RESULT_ERROR);
                }
            }
        }

        /// <summary>
        /// Loads the file into the shared SupplierSettings, adds its import path to the combo box
        /// and selects it, and adopts its divider. IsLoadingSettings keeps the combo box events
        /// from saving during this.
        /// </summary>
        private void LoadSettings(string filename)
        {
            this.IsLoadingSettings = true;

            SupplierSettings.Settings.FILE.LoadData(filename);

            if (SupplierSettings.Settings.FILE.GetValue("PathToImportFile") != "")
            {
                // Selecting the item fires SelectedIndexChanged, which IsLoadingSettings turns
                // into a no-op here.
                this.PathImportFile_ComboBox.Items.Add(SupplierSettings.Settings.FILE.GetValue("PathToImportFile"));
                this.PathImportFile_ComboBox.SelectedItem = SupplierSettings.Settings.FILE.GetValue("PathToImportFile");
            }

            // A missing divider keeps the one in use. Convert.ToChar needs a one-character string;
            // a longer value throws.
            if (SupplierSettings.Settings.FILE.GetValue("FileParserDivider") != "")
                this.FileParser.Divider = System.Convert.ToChar(SupplierSettings.Settings.FILE.GetValue("FileParserDivider"));

            this.IsLoadingSettings = false;
        }

        /// <summary>
        /// Saves the current settings to a new XML file chosen by the user, starting in the folder
        /// of the current settings file, and makes that file the current settings file.
        /// </summary>
        private void SaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string _folderName = ApplicationSettings.AppSettings.FILE.GetValue("SUPPLIER_SETTINGS_FILE");

            // Tabort filen ifrån sökvägen
            int _index = _folderName.LastIndexOfAny(new char[] { '\\', '/' });
            _folderName = _folderName.Substring(0, _index);

            if (Directory.Exists(_folderName) == true)
            {
                this.saveFileDialog.InitialDirectory = _folderName;
            }
            else
            {
                _folderName = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                this.saveFileDialog.InitialDirectory = _folderName;
            }

            this.saveFileDialog.Filter = "Xml filer (*.xml)|*.xml|Alla filer (*.*)|*.*";
            this.saveFileDialog.DefaultExt = "xml";

            // Starts at 1 and proposes the first leverantör_inställningar<n>.xml that isn't
            // already there; for example, with number 1 present it proposes number 2.
            int i = 0;
            do
            {
                i++;
                this.saveFileDialog.FileName = "leverantör_inställningar" + i + ".xml";
            } while (File.Exists(_folderName + "\\" + "leverantör_inställningar" + i + ".xml"));

            if (this.saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The combo box path is written into the settings before the file is saved.
                this.SaveSettings(this.saveFileDialog.FileName);
                ApplicationSettings.AppSettings.FILE.SetValue("SUPPLIER_SETTINGS_FILE", this.saveFileDialog.FileName);
            }
        }

        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closes the whole host form, not just this panel.
            this.ParentForm.Close();
        }

        /// <summary>
        /// Column-name dialog. OK applies and saves the new names; Retry does the same and then
        /// opens the column-mapping dialog. Both refresh the import path from the settings and
        /// adopt the divider, which must then be a one-character string.
        /// </summary>
        private void kolumnNamnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SupplierColumnsDialog dlg = new SupplierColumnsDialog();

            DialogResult _dlgres = dlg.ShowDialog();
            if (_dlgres == DialogResult.OK)
            {
                // SetSelectedImportFile ignores an empty path, so an unset import path leaves the
                // combo box as it is.
                this.SetSelectedImportFile(SupplierSettings.Settings.FILE.GetValue("PathToImportFile"));
                dlg.SaveSettings(ApplicationSettings.AppSettings.FILE.GetValue("SUPPLIER_SETTINGS_FILE"));
                this.FileParser.Divider = System.Convert.ToChar(SupplierSettings.Settings.FILE.GetValue("FileParserDivider"));
            }
            else if (_dlgres == DialogResult.Retry)
            {
                this.SetSelectedImportFile(SupplierSettings.Settings.FILE.GetValue("PathToImportFile"));
                dlg.SaveSettings(ApplicationSettings.AppSettings.FILE.GetValue("SUPPLIER_SETTINGS_FILE"));
                this.FileParser.Divider = System.Convert.ToChar(SupplierSettings.Settings.FILE.GetValue("FileParserDivider"));
                // Retry leads straight on to mapping the renamed columns; the mapping is saved
                // only on OK.
                SupplierColumnMappingDialog dlg2 = new SupplierColumnMappingDialog();

                if (dlg2.ShowDialog() == DialogResult.OK)
                {
                    dlg2.SaveSettings(ApplicationSettings.AppSettings.FILE.GetValue("SUPPLIER_SETTINGS_FILE"));
                }
            }
        }

        /// <summary>
        /// The mapping is saved only on OK; the next import or export picks it up through
        /// MappFileColumns.
        /// </summary>
        private void kolumnMappningToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SupplierColumnMappingDialog dlg = new SupplierColumnMappingDialog();

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                dlg.SaveSettings(ApplicationSettings.AppSettings.FILE.GetValue("SUPPLIER_SETTINGS_FILE"));
            }
        }

        /// <summary>
        /// Checks every row by assigning the column's TrueValue, the object that the save, show and
        /// delete handlers compare against.
        /// </summary>
        private void Select_All_Error_Rows_Button_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow item in this.Error_GridView.Rows)
            {
                DataGridViewCheckBoxCell _checkcell = (DataGridViewCheckBoxCell)item.Cells[this.ErrorGrid_CheckBoxColumn_Index];
                _checkcell.Value = _checkcell.TrueValue;
            }
        }

        /// <summary>
        /// Unchecks every row by assigning the column's FalseValue.
        /// </summary>
        private void Unselect_All_Error_Rows_Button_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow item in this.Error_GridView.Rows)
            {
                DataGridViewCheckBoxCell _checkcell = (DataGridViewCheckBoxCell)item.Cells[this.ErrorGrid_CheckBoxColumn_Index];
                _checkcell.Value = _checkcell.FalseValue;
            }
        }

        /// <summary>
        /// The index moves on only when a row is kept, because DeleteErrorRow shifts later rows up.
        /// For example, with rows A checked, B checked and C: index 0 deletes A, index 0 deletes B,
        /// index 0 keeps C, and index 1 ends the loop.
        /// </summary>
        private void Delete_Selected_Error_Rows_Button_Click(object sender, EventArgs e)
        {
            int _row_index = 0;
            while (_row_index < this.Error_GridView.Rows.Count)
            {
                DataGridViewCheckBoxCell _checkcell = (DataGridViewCheckBoxCell)this.Error_GridView[this.ErrorGrid_CheckBoxColumn_Index, _row_index];
                if (_checkcell.Value == _checkcell.TrueValue)
                {
                    this.DeleteErrorRow(_row_index);
                }
                else
                {
                    _row_index++;
                }
            }
        }

        /// <summary>
        /// Collects the row numbers of checked rows from the Rad column, then saves the ones still
        /// in FailedImportItems; nothing happens if no row is checked.
        /// </summary>
        private void Save_Selected_Error_Rows_Button_Click(object sender, EventArgs e)
        {
            List<int> _row_index_list = new List<int>();
            foreach (DataGridViewRow item in this.Error_GridView.Rows)
            {
                DataGridViewCheckBoxCell _checkcell = (DataGridViewCheckBoxCell)item.Cells[this.ErrorGrid_CheckBoxColumn_Index];
                if (_checkcell.Value == _checkcell.TrueValue)
                {
                    DataGridViewTextBoxCell _textcell = (DataGridViewTextBoxCell)item.Cells[this.ErrorGrid_RowColumn_Index];
                    _row_index_list.Add(Convert.ToInt32(_textcell.Value));
                }
            }

            if (_row_index_list.Count > 0)
                this.SaveErrorRows(ref _row_index_list);
        }

        /// <summary>
        /// Same collection as saving, then shows the checked rows together in one dialog.
        /// </summary>
        private void Show_Selected_Error_Rows_Button_Click(object sender, EventArgs e)
        {
            List<int> _row_index_list = new List<int>();
            foreach (DataGridViewRow item in this.Error_GridView.Rows)
            {
                DataGridViewCheckBoxCell _checkcell = (DataGridViewCheckBoxCell)item.Cells[this.ErrorGrid_CheckBoxColumn_Index];
                if (_checkcell.Value == _checkcell.TrueValue)
                {
                    DataGridViewTextBoxCell _textcell = (DataGridViewTextBoxCell)item.Cells[this.ErrorGrid_RowColumn_Index];
                    _row_index_list.Add(Convert.ToInt32(_textcell.Value));
                }
            }

            if (_row_index_list.Count > 0)
                this.ShowErrorRows(ref _row_index_list);
        }

        private void omToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutDialog dlg = new AboutDialog();
            dlg.ShowDialog();
        }

        /// <summary>
        /// Stores the chosen company path and name in the application settings, which the next
        /// import or export opens, and updates the host form title and the name label. Cancelling
        /// changes nothing.
        /// </summary>
        private void ChangeCompanyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectBRANELIACompanyDialog dlg = new SelectBRANELIACompanyDialog(ApplicationSettings.AppSettings.FILE.GetValue("BRANELIA_COMPANY_PATH"));
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                ApplicationSettings.AppSettings.FILE.SetValue("BRANELIA_SELECTED_COMPANY_PATH", dlg.SelectedPath);
                ApplicationSettings.AppSettings.FILE.SetValue("BRANELIA_SELECTED_COMPANY_NAME", dlg.SelectedCompanyName);
                this.ParentForm.Text = "SELSALIO RegisterAdmin - " + dlg.SelectedPath;
                this.SelectedCompanyNameLabel.Text = dlg.SelectedCompanyName;
            }
        }

        private void ChangeImportFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.BrowseImportFile();
        }

        /// <summary>
        /// Called by the host once the program is activated; it hides the activation item.
        /// InactivateProgram shows it again.
        /// </summary>
        public void ActivateProgram()
        {
            this.ActivateProgramToolStripMenuItem.Visible = false;
        }

        public void InactivateProgram()
        {
            this.ActivateProgramToolStripMenuItem.Visible = true;
        }

        private void ActivateProgramToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Activation itself is left to the host's handler.
            this.OnActivateProgram();
        }

        #endregion

        #region Misc. Methods

        /// <summary>
        /// Builds a supplier info from the parser's current row: for each field with a mapped
        /// column it copies the cell text and records the column index. Fields limited to certain
        /// program types are read only for those types. For any other type their entry in the
        /// shared FieldMappingList is set to -1, and it stays so for the remaining rows until
        /// MappFileColumns rebuilds it.
        /// </summary>
        private BRANELIASupplierInfo GetNewSupplierInfo(int branelia_program)
        {
            BRANELIASupplierInfo _supplier_info = new BRANELIASupplierInfo();

            //
            // LEV.LEV_KNR (INT/STR)
            // Leverantörsnummer men kan skrivas med alfanumeriskt.
            //
            if (this.FieldMappingList["SUPPLIER_NUMBER"] != -1)
            {
                // Number and name are read for every program type whenever they are mapped.
                _supplier_info.Number.Value = this.FileParser.GetRowItem(this.FieldMappingList["SUPPLIER_NUMBER"]);
                _supplier_info.Number.ColumnIndex = this.FieldMappingList["SUPPLIER_NUMBER"];
            }

            //
            // LEV.LEV_NAMN
            // Namnet på leverantören.
            //
            if (this.FieldMappingList["SUPPLIER_NAME"] != -1)
            {
                _supplier_info.Name.Value = this.FileParser.GetRowItem(this.FieldMappingList["SUPPLIER_NAME"]);
                _supplier_info.Name.ColumnIndex = this.FieldMappingList["SUPPLIER_NAME"];
            }

            //
            // LEV.KAT
            // Kortnamn
            //
            if (this.FieldMappingList["SUPPLIER_SHORT_NAME"] != -1 && branelia_program == (int)Adk.ADK.ADK_FREM)
            {
                _supplier_info.ShortName.Value = this.FileParser.GetRowItem(this.FieldMappingList["SUPPLIER_SHORT_NAME"]);
                _supplier_info.ShortName.ColumnIndex = this.FieldMappingList["SUPPLIER_SHORT_NAME"];
            }
            else
            {
                // Setting -1 in the shared list keeps the field unmapped for the rest of this
                // import.
                this.FieldMappingList["SUPPLIER_SHORT_NAME"] = -1;
            }

            //
            // LEV.LEV_POSTADRESS
            // Postadressen.
            //
            if (this.FieldMappingList["SUPPLIER_MAILING_ADDRESS"] != -1)
            {
                _supplier_info.MailingAddress.Value = this.FileParser.GetRowItem(this.FieldMappingList["SUPPLIER_MAILING_ADDRESS"]);
                _supplier_info.MailingAddress.ColumnIndex = this.FieldMappingList["SUPPLIER_MAILING_ADDRESS"];
            }

            //
            // LEV.LEV_POSTADRESS2
            // Postadress 2
            //
            if (this.FieldMappingList["SUPPLIER_MAILING_ADDRESS2"] != -1)
            {
                _supplier_info.MailingAddress2.Value = this.FileParser.GetRowItem(this.FieldMappingList["SUPPLIER_MAILING_ADDRESS2"]);
                _supplier_info.MailingAddress2.ColumnIndex = this.FieldMappingList["SUPPLIER_MAILING_ADDRESS2"];
            }

            //
            // LEV.LEV_BESOKSADRESS
            // Besöksadress.
            //
            if (this.FieldMappingList["SUPPLIER_VISITING_ADDRESS"] != -1)
            {
                _supplier_info.VisitingAdress.Value = this.FileParser.GetRowItem(this.FieldMappingList["SUPPLIER_VISITING_ADDRESS"]);
                _supplier_info.VisitingAdress.ColumnIndex = this.FieldMappingList["SUPPLIER_VISITING_ADDRESS"];
            }

            //
            // LEV.LEV_BESOKPOSTNR
            // Besökspostnr.
            //
            if (this.FieldMappingList["SUPPLIER_ZIPCODE"] != -1)
            {
                _supplier_info.Zipcode.Value = this.FileParser.GetRowItem(this.FieldMappingList["SUPPLIER_ZIPCODE"]);
                _supplier_info.Zipcode.ColumnIndex = this.FieldMappingList["SUPPLIER_ZIPCODE"];
            }

            //
            // LEV.LEV_BESOKSORT
            // Besöksort.
            //
            if (this.FieldMappingList["SUPPLIER_CITY"] != -1)
            {
                _supplier_info.City.Value = this.FileParser.GetRowItem(this.FieldMappingList["SUPPLIER_CITY"]);
                _supplier_info.City.ColumnIndex = this.FieldMappingList["SUPPLIER_CITY"];
            }

            //
            // LEV.LEV_LAND
            // Besöksland.
            //
            if (this.FieldMappingList["SUPPLIER_COUNTRY"] != -1)
            {
                _supplier_info.Country.Value = this.FileParser.GetRowItem(this.FieldMappingList["SUPPLIER_COUNTRY"]);
                _supplier_info.Country.ColumnIndex = this.FieldMappingList["SUPPLIER_COUNTRY"];
            }

            //
            // LEV.LEV_TEL
            // Telefon
            //
            if (this.FieldMappingList["SUPPLIER_TELEPHONE"] != -1)
            {
                _supplier_info.Telephone.Value = this.FileParser.GetRowItem(this.FieldMappingList["SUPPLIER_TELEPHONE"]);
                _supplier_info.Telephone.ColumnIndex = this.FieldMappingList["SUPPLIER_TELEPHONE"];
            }

            //
            // LEV.LEV_TEL2
            // Telefon2
            //
            if (this.FieldMappingList["SUPPLIER_TELEPHONE2"] != -1)
            {
                _supplier_info.Telephone2.Value = this.FileParser.GetRowItem(this.FieldMappingList["SUPPLIER_TELEPHONE2"]);
                _supplier_info.Telephone2.ColumnIndex = this.FieldMappingList["SUPPLIER_TELEPHONE2"];
            }
            //
            // LEV.LEV_FAX
            // Telefax
            //
            if (this.FieldMappingList["SUPPLIER_FAX"] != -1)
            {
                _supplier_info.Fax.Value = this.FileParser.GetRowItem(this.FieldMappingList["SUPPLIER_FAX"]);
                _supplier_info.Fax.ColumnIndex = this.FieldMappingList["SUPPLIER_FAX"];
            }

            //
            // LEV.LEV_REF
            // Kontaktperson
            //
            if (this.FieldMappingList["SUPPLIER_REFERENCE"] != -1)
            {
                _supplier_info.Reference.Value = this.FileParser.GetRowItem(this.FieldMappingList["SUPPLIER_REFERENCE"]);
                _supplier_info.Reference.ColumnIndex = this.FieldMappingList["SUPPLIER_REFERENCE"];
            }

            //
            // LEV.LEV_VARREF
            // Vår referens
            //
            if (this.FieldMappingList["SUPPLIER_OUR_REFERENCE"] != -1)
            {
                _supplier_info.OurReference.Value = this.FileParser.GetRowItem(this.FieldMappingList["SUPPLIER_OUR_REFERENCE"]);
                _supplier_info.OurReference.ColumnIndex = this.FieldMappingList["SUPPLIER_OUR_REFERENCE"];
            }
            //
            // LEV.LEV_BGIRO
            // Bankgiro
            //
            if (this.FieldMappingList["SUPPLIER_BGIRO"] != -1)
            {
                _supplier_info.BGiro.Value = this.FileParser.GetRowItem(this.FieldMappingList["SUPPLIER_BGIRO"]);
                _supplier_info.BGiro.ColumnIndex = this.FieldMappingList["SUPPLIER_BGIRO"];
            }

            //
            // LEV.LEV_PGIRO
            // Postgiro
            //
            if (this.FieldMappingList["SUPPLIER_PGIRO"] != -1)
            {
                _supplier_info.PGiro.Value = this.FileParser.GetRowItem(this.FieldMappingList["SUPPLIER_PGIRO"]);
                _supplier_info.PGiro.ColumnIndex = this.FieldMappingList["SUPPLIER_PGIRO"];
            }

            //
            // LEV.LEV_ORG
            // Orginasationsnummer
            //
            if (this.FieldMappingList["SUPPLIER_ORGANISATION_NUMBER"] != -1)
            {
                _supplier_info.OrganisationNumber.Value = this.FileParser.GetRowItem(this.FieldMappingList["SUPPLIER_ORGANISATION_NUMBER"]);
                _supplier_info.OrganisationNumber.ColumnIndex = this.FieldMappingList["SUPPLIER_ORGANISATION_NUMBER"];
            }

            //
            // LEV.LEV_LEVSATT
            // Leveranssätt - Nr 0 - 9
            //
            if (this.FieldMappingList["SUPPLIER_CODE_OF_TERMS_OF_DELIVERY"] != -1)
            {
                _supplier_info.CodeOfTermsOfDelivery.Value = this.FileParser.GetRowItem(this.FieldMappingList["SUPPLIER_CODE_OF_TERMS_OF_DELIVERY"]);
                _supplier_info.CodeOfTermsOfDelivery.ColumnIndex = this.FieldMappingList["SUPPLIER_CODE_OF_TERMS_OF_DELIVERY"];
            }

            //
            // LEV.LEV_BVKNR
            // Betalningsvillkor KNR
            //
            if (this.FieldMappingList["SUPPLIER_CODE_OF_TERMS_OF_PAYMENT"] != -1)
            {
                _supplier_info.CodeOfTermsOfPayment.Value = this.FileParser.GetRowItem(this.FieldMappingList["SUPPLIER_CODE_OF_TERMS_OF_PAYMENT"]);
                _supplier_info.CodeOfTermsOfPayment.ColumnIndex = this.FieldMappingList["SUPPLIER_CODE_OF_TERMS_OF_PAYMENT"];
            }

            //
            // LEV.LEV_LEVKNR
            // Leveranssätt KNR
            //
            if (this.FieldMappingList["SUPPLIER_CODE_OF_WAY_OF_DELIVERY"] != -1)
            {
                _supplier_info.CodeOfWayOfDelivery.Value = this.FileParser.GetRowItem(this.FieldMappingList["SUPPLIER_CODE_OF_WAY_OF_DELIVERY"]);
                _supplier_info.CodeOfWayOfDelivery.ColumnIndex = this.FieldMappingList["SUPPLIER_CODE_OF_WAY_OF_DELIVERY"];
            }

            //
            // LEV.LEV_VALKOD
            // Valuta
            //
            if (this.FieldMappingList["SUPPLIER_CODE_OF_CURRENCY"] != -1 && (branelia_program == (int)Adk.ADK.ADK_FREM || branelia_program == (int)Adk.ADK.ADK_INKOP || branelia_program == (int)Adk.ADK.ADK_EXPEDIT))
            {
                _supplier_info.CodeOfCurrency.Value = this.FileParser.GetRowItem(this.FieldMappingList["SUPPLIER_CODE_OF_CURRENCY"]);
                _supplier_info.CodeOfCurrency.ColumnIndex = this.FieldMappingList["SUPPLIER_CODE_OF_CURRENCY"];
            }
            else
            {
                this.FieldMappingList["SUPPLIER_CODE_OF_CURRENCY"] = -1;
            }

            //
            // LEV.LEV_SPRAK
            // Språkkod
            //
            if (this.FieldMappingList["SUPPLIER_CODE_OF_LANGUAGE"] != -1 && (branelia_program == (int)Adk.ADK.ADK_FREM || branelia_program == (int)Adk.ADK.ADK_INKOP || branelia_program == (int)Adk.ADK.ADK_EXPEDIT))
            {
                _supplier_info.CodeOfLanguage.Value = this.FileParser.GetRowItem(this.FieldMappingList["SUPPLIER_CODE_OF_LANGUAGE"]);
                _supplier_info.CodeOfLanguage.ColumnIndex = this.FieldMappingList["SUPPLIER_CODE_OF_LANGUAGE"];
            }
            else
            {
                this.FieldMappingList["SUPPLIER_CODE_OF_LANGUAGE"] = -1;
            }

            //
            // LEV.LEV_FALT1
            // 1:a Anteckningsfältet
            //
            if (this.FieldMappingList["SUPPLIER_REMARK1"] != -1)
            {
                _supplier_info.Remark1.Value = this.FileParser.GetRowItem(this.FieldMappingList["SUPPLIER_REMARK1"]);
                _supplier_info.Remark1.ColumnIndex = this.FieldMappingList["SUPPLIER_REMARK1"];
            }

            //
            // LEV.LEV_FALT2
            // 2:a Anteckningsfältet
            //
            if (this.FieldMappingList["SUPPLIER_REMARK2"] != -1)
            {
                _supplier_info.Remark2.Value = this.FileParser.GetRowItem(this.FieldMappingList["SUPPLIER_REMARK2"]);
                _supplier_info.Remark2.ColumnIndex = this.FieldMappingList["SUPPLIER_REMARK2"];
            }

            //
            // LEV.LEV_KREDIT
            // Kreditgräns
            //
            if (this.FieldMappingList["SUPPLIER_CREDIT_LIMIT"] != -1)
            {
                _supplier_info.CreditLimit.Value = this.FileParser.GetRowItem(this.FieldMappingList["SUPPLIER_CREDIT_LIMIT"]);
                _supplier_info.CreditLimit.ColumnIndex = this.FieldMappingList["SUPPLIER_CREDIT_LIMIT"];
            }

            //
            // LEV.LEV_SO
            // Sorteringsordning(ej Fakturering)
            //
            if (this.FieldMappingList["SUPPLIER_SORT_ORDER"] != -1 && (branelia_program == (int)Adk.ADK.ADK_FREM || branelia_program == (int)Adk.ADK.ADK_INKOP || branelia_program == (int)Adk.ADK.ADK_FAKT))
            {
                _supplier_info.SortOrder.Value = this.FileParser.GetRowItem(this.FieldMappingList["SUPPLIER_SORT_ORDER"]);
                _supplier_info.SortOrder.ColumnIndex = this.FieldMappingList["SUPPLIER_SORT_ORDER"];
            }
            else
            {
                this.FieldMappingList["SUPPLIER_SORT_ORDER"] = -1;
            }

            //
            // LEV.LEV_EPOST
            // E-postadress
            //
            if (this.FieldMappingList["SUPPLIER_EMAIL"] != -1)
            {
                _supplier_info.EMail.Value = this.FileParser.GetRowItem(this.FieldMappingList["SUPPLIER_EMAIL"]);
                _supplier_info.EMail.ColumnIndex = this.FieldMappingList["SUPPLIER_EMAIL"];
            }

            //
            // LEV.LEV_EANLOC
            // ILN-nr
            //
            if (this.FieldMappingList["SUPPLIER_EANLOC"] != -1)
            {
                _supplier_info.EANLoc.Value = this.FileParser.GetRowItem(this.FieldMappingList["SUPPLIER_EANLOC"]);
                _supplier_info.EANLoc.ColumnIndex = this.FieldMappingList["SUPPLIER_EANLOC"];
            }

            //
            // LEV.LEV_LANDKOD
            // Landkod
            //
            if (this.FieldMappingList["SUPPLIER_CODE_OF_COUNTRY"] != -1 && (branelia_program == (int)Adk.ADK.ADK_FREM || branelia_program == (int)Adk.ADK.ADK_INKOP || branelia_program == (int)Adk.ADK.ADK_EXPEDIT))
            {
                _supplier_info.CodeOfCountry.Value = this.FileParser.GetRowItem(this.FieldMappingList["SUPPLIER_CODE_OF_COUNTRY"]);
                _supplier_info.CodeOfCountry.ColumnIndex = this.FieldMappingList["SUPPLIER_CODE_OF_COUNTRY"];
            }
            else
            {
                this.FieldMappingList["SUPPLIER_CODE_OF_COUNTRY"] = -1;
            }

            //
            // LEV.LEV_VartKNR
            // Kundens Kundnummer
            //
            if (this.FieldMappingList["SUPPLIER_OUR_CUSTOMER_NUMBER"] != -1)
            {
                _supplier_info.OurNumber.Value = this.FileParser.GetRowItem(this.FieldMappingList["SUPPLIER_OUR_CUSTOMER_NUMBER"]);
                _supplier_info.OurNumber.ColumnIndex = this.FieldMappingList["SUPPLIER_OUR_CUSTOMER_NUMBER"];
            }

            //
            // LEV.LEV_Konto_IBAN
            // IBAN/Bankkontonr (Centralbanken)
            //
            if (this.FieldMappingList["SUPPLIER_CODE_OF_CENTRAL_BANK"] != -1 && (branelia_program == (int)Adk.ADK.ADK_FREM || branelia_program == (int)Adk.ADK.ADK_INKOP || branelia_program == (int)Adk.ADK.ADK_EXPEDIT))
            {
                _supplier_info.CodeOfCentralBank.Value = this.FileParser.GetRowItem(this.FieldMappingList["SUPPLIER_CODE_OF_CENTRAL_BANK"]);
                _supplier_info.CodeOfCentralBank.ColumnIndex = this.FieldMappingList["SUPPLIER_CODE_OF_CENTRAL_BANK"];
            }
            else
            {
                this.FieldMappingList["SUPPLIER_CODE_OF_CENTRAL_BANK"] = -1;
            }

            //
            // LEV.LEV_MOTT_NR_IBAN
            // Mottagarnr (bankgiroloppan)
            //
            if (this.FieldMappingList["SUPPLIER_RECIEVER_NUMBER_OF_BANK"] != -1 && (branelia_program == (int)Adk.ADK.ADK_FREM || branelia_program == (int)Adk.ADK.ADK_INKOP || branelia_program == (int)Adk.ADK.ADK_EXPEDIT))
            {
                _supplier_info.RecieverNumberOfBank.Value = this.FileParser.GetRowItem(this.FieldMappingList["SUPPLIER_RECIEVER_NUMBER_OF_BANK"]);
                _supplier_info.RecieverNumberOfBank.ColumnIndex = this.FieldMappingList["SUPPLIER_RECIEVER_NUMBER_OF_BANK"];
            }
            else
            {
                this.FieldMappingList["SUPPLIER_RECIEVER_NUMBER_OF_BANK"] = -1;
            }

            //
            // LEV.LEV_BIC
            // Bic-adress (SWIFT-adress)
            //
            if (this.FieldMappingList["SUPPLIER_SWIFT_ADDRESS"] != -1 && (branelia_program == (int)Adk.ADK.ADK_FREM || branelia_program == (int)Adk.ADK.ADK_INKOP || branelia_program == (int)Adk.ADK.ADK_EXPEDIT))
            {
                _supplier_info.SwiftAddress.Value = this.FileParser.GetRowItem(this.FieldMappingList["SUPPLIER_SWIFT_ADDRESS"]);
                _supplier_info.SwiftAddress.ColumnIndex = this.FieldMappingList["SUPPLIER_SWIFT_ADDRESS"];
            }
            else
            {
                this.FieldMappingList["SUPPLIER_SWIFT_ADDRESS"] = -1;
            }

            //
            // LEV.LEV_BKOD
            // Kod för bank (i bankens land)
            //
            if (this.FieldMappingList["SUPPLIER_CODE_OF_BANK"] != -1 && (branelia_program == (int)Adk.ADK.ADK_FREM || branelia_program == (int)Adk.ADK.ADK_INKOP || branelia_program == (int)Adk.ADK.ADK_EXPEDIT))
            {
                _supplier_info.CodeOfBank.Value = this.FileParser.GetRowItem(this.FieldMappingList["SUPPLIER_CODE_OF_BANK"]);
                _supplier_info.CodeOfBank.ColumnIndex = this.FieldMappingList["SUPPLIER_CODE_OF_BANK"];
            }
            else
            {
                this.FieldMappingList["SUPPLIER_CODE_OF_BANK"] = -1;
            }

            //
            // LEV.LEV_BKONTO
            // Bank
            //
            if (this.FieldMappingList["SUPPLIER_NAME_OF_BANK"] != -1 && (branelia_program == (int)Adk.ADK.ADK_FREM || branelia_program == (int)Adk.ADK.ADK_INKOP || branelia_program == (int)Adk.ADK.ADK_EXPEDIT))
            {
                _supplier_info.NameOfBank.Value = this.FileParser.GetRowItem(this.FieldMappingList["SUPPLIER_NAME_OF_BANK"]);
                _supplier_info.NameOfBank.ColumnIndex = this.FieldMappingList["SUPPLIER_NAME_OF_BANK"];
            }
            else
            {
                this.FieldMappingList["SUPPLIER_NAME_OF_BANK"] = -1;
            }

            //
            // LEV.LEV_BADRESS
            // Bankens adress
            //
            if (this.FieldMappingList["SUPPLIER_ADDRESS_OF_BANK"] != -1 && (branelia_program == (int)Adk.ADK.ADK_FREM || branelia_program == (int)Adk.ADK.ADK_INKOP || branelia_program == (int)Adk.ADK.ADK_EXPEDIT))
            {
                _supplier_info.AddressOfBank.Value = this.FileParser.GetRowItem(this.FieldMappingList["SUPPLIER_ADDRESS_OF_BANK"]);
                _supplier_info.AddressOfBank.ColumnIndex = this.FieldMappingList["SUPPLIER_ADDRESS_OF_BANK"];
            }
            else
            {
                this.FieldMappingList["SUPPLIER_ADDRESS_OF_BANK"] = -1;
            }

            //
            // LEV.LEV_BPOSTNR
            // Bankens postnr
            //
            if (this.FieldMappingList["SUPPLIER_ZIPCODE_OF_BANK"] != -1 && (branelia_program == (int)Adk.ADK.ADK_FREM || branelia_program == (int)Adk.ADK.ADK_INKOP || branelia_program == (int)Adk.ADK.ADK_EXPEDIT))
            {
                _supplier_info.ZipcodeOfBank.Value = this.FileParser.GetRowItem(this.FieldMappingList["SUPPLIER_ZIPCODE_OF_BANK"]);
                _supplier_info.ZipcodeOfBank.ColumnIndex = this.FieldMappingList["SUPPLIER_ZIPCODE_OF_BANK"];
            }
            else
            {
                this.FieldMappingList["SUPPLIER_ZIPCODE_OF_BANK"] = -1;
            }

            //
            // LEV.LEV_BORT
            // Bankens ort
            //
            if (this.FieldMappingList["SUPPLIER_CITY_OF_BANK"] != -1 && (branelia_program == (int)Adk.ADK.ADK_FREM || branelia_program == (int)Adk.ADK.ADK_INKOP || branelia_program == (int)Adk.ADK.ADK_EXPEDIT))
            {
                _supplier_info.CityOfBank.Value = this.FileParser.GetRowItem(this.FieldMappingList["SUPPLIER_CITY_OF_BANK"]);
                _supplier_info.CityOfBank.ColumnIndex = this.FieldMappingList["SUPPLIER_CITY_OF_BANK"];
            }
            else
            {
                this.FieldMappingList["SUPPLIER_CITY_OF_BANK"] = -1;
            }

            //
            // LEV.LEV_UTB
            // Utlandsbetalningar
            //
            if (this.FieldMappingList["SUPPLIER_PAYMENT_ABROAD"] != -1 && (branelia_program == (int)Adk.ADK.ADK_FREM || branelia_program == (int)Adk.ADK.ADK_INKOP || branelia_program == (int)Adk.ADK.ADK_EXPEDIT))
            {
                _supplier_info.PaymentAbroad.Value = this.FileParser.GetRowItem(this.FieldMappingList["SUPPLIER_PAYMENT_ABROAD"]);
                _supplier_info.PaymentAbroad.ColumnIndex = this.FieldMappingList["SUPPLIER_PAYMENT_ABROAD"];
            }
            else
            {
                this.FieldMappingList["SUPPLIER_PAYMENT_ABROAD"] = -1;
            }

            //
            // LEV.LEV_BG_AU
            // Avgiftsyr
            //
            if (this.FieldMappingList["SUPPLIER_BG_CODE_OF_FEE_FOR_PAYMENT_ABROAD"] != -1 && (branelia_program == (int)Adk.ADK.ADK_FREM || branelia_program == (int)Adk.ADK.ADK_INKOP || branelia_program == (int)Adk.ADK.ADK_EXPEDIT))
            {
                _supplier_info.CodeOfFeeForPaymentAbroad.Value = this.FileParser.GetRowItem(this.FieldMappingList["SUPPLIER_BG_CODE_OF_FEE_FOR_PAYMENT_ABROAD"]);
                _supplier_info.CodeOfFeeForPaymentAbroad.ColumnIndex = this.FieldMappingList["SUPPLIER_BG_CODE_OF_FEE_FOR_PAYMENT_ABROAD"];
            }
            else
            {
                this.FieldMappingList["SUPPLIER_BG_CODE_OF_FEE_FOR_PAYMENT_ABROAD"] = -1;
            }

            //
            // LEV.LEV_WWW
            // Hemsida
            //
            if (this.FieldMappingList["SUPPLIER_WWW"] != -1)
            {
                _supplier_info.WWW.Value = this.FileParser.GetRowItem(this.FieldMappingList["SUPPLIER_WWW"]);
                _supplier_info.WWW.ColumnIndex = this.FieldMappingList["SUPPLIER_WWW"];
            }

            //
            // LEV.LEV_DOK
            // Flagga aktiverad = Faktura skall skrivas ut
            //
            if (this.FieldMappingList["SUPPLIER_DOCUMENT"] != -1)
            {
                // The flag is taken as the cell's text; any conversion happens when the info is
                // written to the record.
                _supplier_info.Document.Value = this.FileParser.GetRowItem(this.FieldMappingList["SUPPLIER_DOCUMENT"]);
                _supplier_info.Document.ColumnIndex = this.FieldMappingList["SUPPLIER_DOCUMENT"];
            }

            //
            // LEV.LEV_BOCRLEV
            // Flaggan aktiverad = OCR-faktura
            //
            if (this.FieldMappingList["SUPPLIER_OCR_SUPPLIER"] != -1)
            {
                _supplier_info.OCRSupplier.Value = this.FileParser.GetRowItem(this.FieldMappingList["SUPPLIER_OCR_SUPPLIER"]);
                _supplier_info.OCRSupplier.ColumnIndex = this.FieldMappingList["SUPPLIER_OCR_SUPPLIER"];
            }

            //
            // LEV.LEV_VALUTAKONTO
            // Ev. valutakontonummer
            //
            if (this.FieldMappingList["SUPPLIER_CURRENCY_ACCOUNT"] != -1 && (branelia_program == (int)Adk.ADK.ADK_FREM || branelia_program == (int)Adk.ADK.ADK_INKOP || branelia_program == (int)Adk.ADK.ADK_EXPEDIT))
            {
                _supplier_info.CurrencyAccount.Value = this.FileParser.GetRowItem(this.FieldMappingList["SUPPLIER_CURRENCY_ACCOUNT"]);
                _supplier_info.CurrencyAccount.ColumnIndex = this.FieldMappingList["SUPPLIER_CURRENCY_ACCOUNT"];
            }
            else
            {
                this.FieldMappingList["SUPPLIER_CURRENCY_ACCOUNT"] = -1;
            }


            //
            // LEV.LEV_MEU
            // Betalning till annat EU-land i SEK/EUR
            //
            if (this.FieldMappingList["SUPPLIER_EU_PAYMENT_SEK_EUR"] != -1 && (branelia_program == (int)Adk.ADK.ADK_FREM || branelia_program == (int)Adk.ADK.ADK_INKOP || branelia_program == (int)Adk.ADK.ADK_EXPEDIT))
            {
                _supplier_info.EUPaymentSEKEUR.Value = this.FileParser.GetRowItem(this.FieldMappingList["SUPPLIER_EU_PAYMENT_SEK_EUR"]);
                _supplier_info.EUPaymentSEKEUR.ColumnIndex = this.FieldMappingList["SUPPLIER_EU_PAYMENT_SEK_EUR"];
            }
            else
            {
                this.FieldMappingList["SUPPLIER_EU_PAYMENT_SEK_EUR"] = -1;
            }
            return _supplier_info; 
        }

        /// <summary>
        /// Stores the combo box text as the import path, then writes all supplier settings to
        /// filename; the callers here pass the settings file named in the application settings.
        /// </summary>
        private void SaveSettings(string filename)
        {
            SupplierSettings.Settings.FILE.SetValue("PathToImportFile", this.PathImportFile_ComboBox.Text);
            SupplierSettings.Settings.FILE.SaveData(filename);
        }
        #endregion

        #region Tool Ombyte av Fil
        /// <summary>
        /// Moves or adds the path to the top of the combo box list, so the most recent file comes
        /// first, and selects it; an empty filename changes nothing.
        /// </summary>
        private void SetSelectedImportFile(string filename)
        {
            if (filename != "")
            {
                if (this.PathImportFile_ComboBox.Items.Contains(filename))
                {
                    this.PathImportFile_ComboBox.Items.Remove(filename);
                }
                this.PathImportFile_ComboBox.Items.Insert(0, filename);
                this.PathImportFile_ComboBox.SelectedIndex = 0;
                // Mono keeps the old selection and text on Insert, so the index above may not change.
                this.PathImportFile_ComboBox.Text = filename;
            }
        }

        /// <summary>
        /// Any selection change outside loading saves the settings, so the chosen path persists.
        /// </summary>
        private void PathImportFileComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.IsLoadingSettings == false)
            {
                this.SaveSettings(ApplicationSettings.AppSettings.FILE.GetValue("SUPPLIER_SETTINGS_FILE"));
            }
        }

        /// <summary>
        /// Runs on every edit the user makes to the text, so each keystroke moves the typed text to
        /// the top of the list and saves it as the import path.
        /// </summary>
        private void ChangedImportFilePath(object sender, EventArgs e)
        {
            if (this.IsLoadingSettings == false)
            {
                this.SetSelectedImportFile(this.PathImportFile_ComboBox.Text);
                this.SaveSettings(ApplicationSettings.AppSettings.FILE.GetValue("SUPPLIER_SETTINGS_FILE"));
            }
        }
        #endregion 

        #region Register Handlers
        private void artiklarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Tells the host with the selected company path, then hides this panel.
            OnShowArticleRegistry(ApplicationSettings.AppSettings.FILE.GetValue("BRANELIA_SELECTED_COMPANY_PATH")); 
            Show(false); 
        }

        private void kunderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same as the article handler, but for the customer registry.
            OnShowCustomerRegistry(ApplicationSettings.AppSettings.FILE.GetValue("BRANELIA_SELECTED_COMPANY_PATH")); 
            Show(false); 
        }
        #endregion 

    }
}
