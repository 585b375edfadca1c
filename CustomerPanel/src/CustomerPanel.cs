/*
 * Imports customer rows from a delimited text file into a customer database through the Adk
 * wrapper, and exports database customers to such a file. An import maps configured column names
 * to header indexes in FieldMappingList and counts the rows in a first pass. A second pass builds
 * each row's customer and either updates it by number or adds it. Each row waits in
 * FailedImportItems under its row number until it is written, so failed rows can still be viewed
 * and saved from the error grid. Logger events come back through OnLoggEventRaised, which puts
 * errors in the grid and other messages in the log box. MappFileColumns must run before
 * GetNewCustomerInfo, which reads its keys.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Security;
using System.Text;
using System.Windows.Forms;
using AdkWrapper;
using Base.UserInterface.Dialogs;
using Base.BRANELIA;
using Base.Data.FileParser;
using static Base.BRANELIA.AdkErrorTranslator;
using Base.Logger.CustomerLogg;
using Base.Security;
using Base.UserInterface.Dialogs.Customer;
using CustomerSettings = Base.Data.Settings.CustomerSettings.Settings;
using ApplicationSettings = Base.Data.Settings.ApplicationSettings;

namespace CustomerPanel
{
    /// <summary>
    /// Signatures of the events this control raises toward its host. The two registry delegates
    /// receive the selected company path, read from the application settings at the moment the menu
    /// item is clicked.
    /// </summary>
    public delegate void Show_Article_Registry(string company_path);
    public delegate void Show_Supplier_Registry(string company_path);
    public delegate void HidePanel();
    public delegate void ActivateProgram();

    public partial class CustomerPanel : UserControl
    {
        /// <summary>
        /// Raised by the Register menu items, the Exit button and the activation menu item. Each
        /// registry event is followed by Show(false), so the panel hides itself after handing the
        /// company path to the host.
        /// </summary>
        public event Show_Article_Registry OnShowArticleRegistry;
        public event Show_Supplier_Registry OnShowSupplierRegistry;
        public event HidePanel OnHidePanel;
        public event ActivateProgram OnActivateProgram;

        /// <summary>
        /// The single parser is shared by import, by saving failed rows and by the divider choice
        /// in export. Its Divider also picks which file filter a dialog lists first: ';' puts SKV
        /// first, and any other divider puts TXT first.
        /// </summary>
        private TXTImportFileParser FileParser;
        /// <summary>
        /// Maps each setting key, such as "CUSTOMER_NAME", to the zero-based header column that
        /// holds that field, with -1 meaning the field is not imported. MappFileColumns rewrites
        /// every key on each run. GetNewCustomerInfo reads the keys and may reset some of them to
        /// -1, and the whole list is handed to InsertAdkCustomer.
        /// </summary>
        private SortedList<string, int> FieldMappingList;
        /// <summary>
        /// True only while LoadSettings fills the path combo box. The combo box handlers check it
        /// so that the events raised by filling the box do not write the settings back while they
        /// are being read.
        /// </summary>
        private bool IsLoadingSettings;
        /// <summary>
        /// Keyed by the one-based data row number (current_row), which is the same number shown in
        /// the grid's Rad column. A row is added before its write is tried and removed on success,
        /// so after an import it holds only rows that were not written. Being a SortedList, it
        /// enumerates in row order.
        /// </summary>
        private SortedList<int, BRANELIABaseInfo> FailedImportItems;

        /// <summary>
        /// These indexes must follow the column order that the designer adds to Error_GridView:
        /// check box, message, row number, delete icon, show icon. Moving a column in the designer
        /// means changing the matching index set in the constructor.
        /// </summary>
        private int ErrorGrid_CheckBoxColumn_Index;
        private int ErrorGrid_MsgColumn_Index;
        private int ErrorGrid_RowColumn_Index;
        private int ErrorGrid_DeleteButtonColumn_Index;
        private int ErrorGrid_ShowButtonColumn_Index;

        public CustomerPanel()
        {
            // InitializeComponent runs first because every later step and every handler relies on
            // the designer-created controls.
            InitializeComponent();
            
            IsLoadingSettings = false;

            // LoggAll is every bit from 1 to 256, so every message type handled in OnLoggEventRaised
            // is enabled.
            Logger.LOGG.SetLoggLevel(Logger.LoggAll);
            // Messages logged through Logger.LOGG, including this control's own LoggEvent calls,
            // reach OnLoggEventRaised. That is the only path by which error rows enter the grid.
            Logger.LOGG.OnLogg +=new Base.Logger.ILogger.OnLoggEvent(this.OnLoggEventRaised);

            // Starts empty. Reading a key before MappFileColumns has filled the list would throw
            // KeyNotFoundException, since a SortedList indexer throws for a missing key.
            FieldMappingList = new SortedList<string, int>();

            // Errors raised while loading or saving the customer settings file are passed to
            // OnSettingsError, which turns them into error grid rows.
            CustomerSettings.FILE.OnError += new Base.Data.Settings.ErrorEvent(OnSettingsError);

            FileParser = new TXTImportFileParser();
            // Semicolon is the default divider. LoadSettings and the column-names dialog replace
            // it when the settings hold a divider.
            FileParser.Divider = ';';

            // Cleared at the start of each import and each export, so it only ever describes the
            // latest run.
            FailedImportItems = new SortedList<int, BRANELIABaseInfo>();

            // Error grid panels
            ErrorGrid_CheckBoxColumn_Index = 0;// CheckboxColumn
            ErrorGrid_MsgColumn_Index = 1;// ErrorMsg
            ErrorGrid_RowColumn_Index = 2;// ErrorRow
            ErrorGrid_DeleteButtonColumn_Index = 3; // DeleteButtonColumn
            ErrorGrid_ShowButtonColumn_Index = 4; // ShowButtonColumn
        }

        /// <summary>
        /// Sends a settings exception to the log handler as LoggExternalError with row 0. It
        /// therefore becomes a grid row with Rad "0" and no customer attached, rather than text in
        /// the log box.
        /// </summary>
        private void OnSettingsError(Exception ex)
        {
            OnLoggEventRaised(ex.Message, 0, Logger.LoggExternalError);
        }

        /// <summary>
        /// Showing the panel reloads the customer settings from the file named in the application
        /// settings and refreshes the company label, so changes made while the panel was hidden
        /// take effect. Enabled follows Visible, so a hidden panel takes no input.
        /// </summary>
        public void Show(bool visible)
        {
            if (visible)
            {
                LoadSettings(ApplicationSettings.AppSettings.FILE.GetValue("CUSTOMER_SETTINGS_FILE"));
                SelectedCompanyNameLabel.Text = ApplicationSettings.AppSettings.FILE.GetValue("BRANELIA_SELECTED_COMPANY_NAME");
            }

            this.Visible = visible;
            this.Enabled = visible;
        }

        private void Exit_Click(object sender, EventArgs e)
        {
            // The host is told first, and then the panel hides itself without reloading any
            // settings.
            OnHidePanel();
            Show(false);
        }

        private void BrowseImportFileButton_Click(object sender, EventArgs e)
        {
            BrowseImportFile();
        }

        /// <summary>
        /// Opens the file picker for the import file, starting in the folder of the last stored
        /// import path when that folder still exists, and otherwise in the user's documents folder.
        /// An accepted choice becomes the combo box text and is saved at once.
        /// </summary>
        private void BrowseImportFile()
        {
            string initial_dir = CustomerSettings.FILE.GetValue("PathToImportFile");
            if (initial_dir != "")
            {
                // The directory is the stored path cut at its last backslash or slash, for example
                // "C:\data\kunder.skv" gives "C:\data". When the stored directory no longer
                // exists, the dialog starts in the user's documents folder.
                int last_directory_index = initial_dir.LastIndexOfAny(new char[] { '\\', '/' });
                initial_dir = initial_dir.Substring(0, last_directory_index);
                if (Directory.Exists(initial_dir))
                {
                    openFileDialog.InitialDirectory = initial_dir;
                }
                else
                {
                    initial_dir = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    openFileDialog.InitialDirectory = initial_dir;
                }
            }
            else
            {
                initial_dir = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                openFileDialog.InitialDirectory = initial_dir;
            }

            // The designer leaves "openFileDialog" as the file name, and this dialog is also
            // reused for opening settings. Clearing it keeps a stale name out of the picker.
            openFileDialog.FileName = "";
            openFileDialog.Title = "Välj import fil";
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


            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The combo box text is the path that import, export and SaveErrorRows read.
                // Saving now stores it as PathToImportFile, so the next LoadSettings, run whenever
                // the panel is shown, restores it.
                PathImportFile_ComboBox.Text = openFileDialog.FileName;
                SaveSettings(ApplicationSettings.AppSettings.FILE.GetValue("CUSTOMER_SETTINGS_FILE"));
            }
        }

        /// <summary>
        /// Moves the given path to the top of the combo box list and selects it. An existing copy
        /// is removed first so the path appears once; for example, items ["b", "a"] with "a" become
        /// ["a", "b"] with index 0 selected. An empty path leaves the list unchanged. Selecting
        /// raises SelectedIndexChanged, which saves settings unless IsLoadingSettings is set.
        /// </summary>
        private void SetSelectedImportFile(string filename)
        {
            if (filename != "")
            {
                if (PathImportFile_ComboBox.Items.Contains(filename))
                {
                    PathImportFile_ComboBox.Items.Remove(filename);
                }

                PathImportFile_ComboBox.Items.Insert(0, filename);
                PathImportFile_ComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Returns the index of the first header cell exactly equal (case-sensitive) to the
        /// configured column name, and appends "field &lt;= name" to the mapping report. For
        /// example, header ["Nr", "Namn"] and value "Namn" give 1. When no cell matches, it appends
        /// "field &lt;= " and clears return_result. The no-write placeholder, or is_trial true,
        /// returns -1 with neither effect.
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
                mappresult_str += fieldname + " <= " + "\n";

                return_result = false;
            }

            return -1;
        }

        /// <summary>
        /// Builds FieldMappingList from the header and returns false if any field that should be
        /// mapped has no matching column. Every field is still evaluated after a miss, so the
        /// logged report lists them all. The serial number check decides is_trial; with no valid
        /// serial every field except number and name maps to -1.
        /// </summary>
        private bool MappFileColumns(string[] header)
        {        
            bool return_result = true;

            SerialNrValidator validator = new SerialNrValidator();
            bool is_trial = true;
            if (validator.Validate(ApplicationSettings.AppSettings.FILE.GetValue("APP_SERIAL_NR")))
            {
                is_trial = false;
            }

            // The report is built as one string and logged once at the end as LoggExternalMsg, so
            // it appears as a single block in the log box.
            string mappresult_str = "\nKopplar datafält:\n";

            // Number and name pass false for is_trial, so these two fields are always looked up,
            // even without a valid serial number.
            FieldMappingList["CUSTOMER_NUMBER"] = LookForMatchingField("Kundnummer", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_NUMBER"), ref mappresult_str, ref return_result, false);
            FieldMappingList["CUSTOMER_NAME"] = LookForMatchingField("Namn", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_NAME"), ref mappresult_str, ref return_result, false);
            // From here on is_trial is passed, so without a validated serial number these fields
            // become -1 and are neither imported nor reported.
            FieldMappingList["CUSTOMER_SHORT_NAME"] = LookForMatchingField("Kortnamn", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_SHORT_NAME"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_MAILING_ADDRESS"] = LookForMatchingField("Postadress", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_MAILING_ADDRESS"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_MAILING_ADDRESS2"] = LookForMatchingField("Postadress2", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_MAILING_ADDRESS2"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_VISITING_ADDRESS"] = LookForMatchingField("Besöksadress", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_VISITING_ADDRESS"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_ZIPCODE"] = LookForMatchingField("Postnummer", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_ZIPCODE"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_CITY"] = LookForMatchingField("Postort", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_CITY"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_COUNTRY"] = LookForMatchingField("Land", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_COUNTRY"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_TELEPHONE"] = LookForMatchingField("Telefon", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_TELEPHONE"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_TELEPHONE2"] = LookForMatchingField("Telefon2", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_TELEPHONE2"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_FAX"] = LookForMatchingField("Fax", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_FAX"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_DELIVERY_NAME"] = LookForMatchingField("Namn (Leverans)", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_DELIVERY_NAME"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_DELIVERY_MAILING_ADDRESS"] = LookForMatchingField("Postadress (Leverans)", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_DELIVERY_MAILING_ADDRESS"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_DELIVERY_MAILING_ADDRESS2"] = LookForMatchingField("Postadress2 (Leverans)", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_DELIVERY_MAILING_ADDRESS2"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_DELIVERY_VISITING_ADDRESS"] = LookForMatchingField("Besöksadress (Leverans)", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_DELIVERY_VISITING_ADDRESS"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_DELIVERY_ZIPCODE"] = LookForMatchingField("Postnummer (Leverans)", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_DELIVERY_ZIPCODE"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_DELIVERY_CITY"] = LookForMatchingField("Postort (Leverans)", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_DELIVERY_CITY"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_DELIVERY_COUNTRY"] = LookForMatchingField("Land (Leverans)", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_DELIVERY_COUNTRY"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_DELIVERY_TELEPHONE"] = LookForMatchingField("Telefon (Leverans)", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_DELIVERY_TELEPHONE"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_DELIVERY_TELEPHONE2"] = LookForMatchingField("Telefon2 (Leverans)", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_DELIVERY_TELEPHONE2"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_DELIVERY_FAX"] = LookForMatchingField("Fax (Leverans)", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_DELIVERY_FAX"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_REFERENCE"] = LookForMatchingField("Referens", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_REFERENCE"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_BGIRO"] = LookForMatchingField("Bankgiro", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_BGIRO"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_PGIRO"] = LookForMatchingField("Postgiro", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_PGIRO"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_ORGANISATION_NUMBER"] = LookForMatchingField("Organisationsnr", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_ORGANISATION_NUMBER"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_CATEGORY"] = LookForMatchingField("Kategori", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_CATEGORY"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_DISTRICT"] = LookForMatchingField("Distrikt", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_DISTRICT"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_SELLER"] = LookForMatchingField("Säljare", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_SELLER"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_CODE_OF_TERMS_OF_DELIVERY"] = LookForMatchingField("Kod för Leveransvilkor", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_CODE_OF_TERMS_OF_DELIVERY"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_CODE_OF_TERMS_OF_PAYMENT"] = LookForMatchingField("Kod för Betalningsvilkor", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_CODE_OF_TERMS_OF_PAYMENT"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_CODE_OF_WAY_OF_DELIVERY"] = LookForMatchingField("Kod för Leveranssätt", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_CODE_OF_WAY_OF_DELIVERY"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_REMINDER"] = LookForMatchingField("Kravbrev", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_REMINDER"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_DEMAND_FEE"] = LookForMatchingField("Kravavgift", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_DEMAND_FEE"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_INTEREST_INVOICE"] = LookForMatchingField("Räntefaktureras", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_INTEREST_INVOICE"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_DISPATCH_FEE"] = LookForMatchingField("Expeditionsavgift", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_DISPATCH_FEE"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_CARGO_FEE"] = LookForMatchingField("Fraktavgift", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_CARGO_FEE"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_CODE_OF_CURRENCY"] = LookForMatchingField("Kod för Valuta", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_CODE_OF_CURRENCY"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_CODE_OF_LANGUAGE"] = LookForMatchingField("Kod för Språk", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_CODE_OF_LANGUAGE"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_DISCOUNT_AGREEMENT"] = LookForMatchingField("Rabattavtal", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_DISCOUNT_AGREEMENT"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_NOTE_OF_OUTSTANDING_ORDERS"] = LookForMatchingField("Restnotera", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_NOTE_OF_OUTSTANDING_ORDERS"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_EXPORT"] = LookForMatchingField("Export Kund", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_EXPORT"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_PRICE_LIST"] = LookForMatchingField("Prislista", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_PRICE_LIST"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_INVOICE_DISCOUNT"] = LookForMatchingField("Fakturarabatt", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_INVOICE_DISCOUNT"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_ROW_DISCOUNT"] = LookForMatchingField("Radrabatt", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_ROW_DISCOUNT"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_REMARK1"] = LookForMatchingField("Anteckningsfält1", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_REMARK1"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_REMARK2"] = LookForMatchingField("Anteckningsfält2", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_REMARK2"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_CREDIT_LIMIT"] = LookForMatchingField("Kreditgräns", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_CREDIT_LIMIT"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_SORT_ORDER"] = LookForMatchingField("Sorteringsordning", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_SORT_ORDER"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_VAT_NUMBER"] = LookForMatchingField("VAT-Nummer", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_VAT_NUMBER"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_SUMMARY_INVOICE"] = LookForMatchingField("Samlingsfakturera", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_SUMMARY_INVOICE"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_EU_CUSTOMER"] = LookForMatchingField("EU-Kund", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_EU_CUSTOMER"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_EMAIL"] = LookForMatchingField("E-Post", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_EMAIL"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_DOCUMENT_PATH"] = LookForMatchingField("Dokument", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_DOCUMENT_PATH"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_DISPATCHER"] = LookForMatchingField("Speditör", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_DISPATCHER"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_EANLOC"] = LookForMatchingField("EANLOC", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_EANLOC"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_DELIVERY_EANLOC"] = LookForMatchingField("EANLOC (Leverans)", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_DELIVERY_EANLOC"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_CODE_OF_COUNTRY"] = LookForMatchingField("Landskod", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_CODE_OF_COUNTRY"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_DELIVERY_CODE_OF_COUNTRY"] = LookForMatchingField("Landskod (Leverans)", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_DELIVERY_CODE_OF_COUNTRY"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_FIRST_NAME"] = LookForMatchingField("Förnamn", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_FIRST_NAME"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_MEMBER"] = LookForMatchingField("Medlem", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_MEMBER"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_TELEPHONE3"] = LookForMatchingField("Telefon3", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_TELEPHONE3"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_DELIVERY_TELEPHONE3"] = LookForMatchingField("Telefon3 (Leverans)", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_DELIVERY_TELEPHONE3"), ref mappresult_str, ref return_result, is_trial);
            // Each key written in this method must match the key that GetNewCustomerInfo reads. A
            // misspelled or missing key only fails when it is read, with KeyNotFoundException.
            FieldMappingList["CUSTOMER_ADDRESS_TO_BOOKING"] = LookForMatchingField("Överför adress till beställning", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_ADDRESS_TO_BOOKING"), ref mappresult_str, ref return_result, is_trial);
            FieldMappingList["CUSTOMER_BUILDSERVICE"] = LookForMatchingField("Byggtjänst", ref header, CustomerSettings.FILE.GetValue("CUSTOMER_BUILDSERVICE"), ref mappresult_str, ref return_result, is_trial);             
                    
            // Row 0 and LoggExternalMsg send the report to the log box as plain text, not to the
            // error grid.
            Logger.LOGG.LoggEvent(mappresult_str, 0, Logger.LoggExternalMsg);

            return return_result;
        }

        /// <summary>
        /// Builds a customer from the parser's current row. Each field with a mapped column gets
        /// that column's text and index. Some fields are also gated by branelia_program, the size
        /// value from AdkGetAdmSize. A gated field that fails its check is set to -1 in the shared
        /// FieldMappingList, so it stays unmapped for the rest of the run and for
        /// InsertAdkCustomer, until MappFileColumns runs again.
        /// </summary>
        private BRANELIACustomerInfo GetNewCustomerInfo(int branelia_program)
        {
            BRANELIACustomerInfo customer_info = new BRANELIACustomerInfo();

            // Ungated fields like this one are copied whenever they have a column, whatever the
            // program size.
            if (FieldMappingList["CUSTOMER_NUMBER"] != -1)
            {
                customer_info.Number.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_NUMBER"]);
                customer_info.Number.ColumnIndex = FieldMappingList["CUSTOMER_NUMBER"];
            }
            if (FieldMappingList["CUSTOMER_NAME"] != -1)
            {
                customer_info.Name.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_NAME"]);
                customer_info.Name.ColumnIndex = FieldMappingList["CUSTOMER_NAME"];
            }
            // Short name is kept only for ADKI_ADMIN2000. For example, with ADKI_ADMIN500 and
            // short name mapped to column 3, the value is left empty and CUSTOMER_SHORT_NAME
            // becomes -1.
            if (FieldMappingList["CUSTOMER_SHORT_NAME"] != -1 && branelia_program == Adk.ADKI_ADMIN2000)
            {
                customer_info.ShortName.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_SHORT_NAME"]);
                customer_info.ShortName.ColumnIndex = FieldMappingList["CUSTOMER_SHORT_NAME"];
            }
            else
            {
                FieldMappingList["CUSTOMER_SHORT_NAME"] = -1;
            }
            if (FieldMappingList["CUSTOMER_MAILING_ADDRESS"] != -1)
            {
                customer_info.MailingAddress.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_MAILING_ADDRESS"]);
                customer_info.MailingAddress.ColumnIndex = FieldMappingList["CUSTOMER_MAILING_ADDRESS"];
            }
            if (FieldMappingList["CUSTOMER_MAILING_ADDRESS2"] != -1)
            {
                customer_info.MailingAddress2.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_MAILING_ADDRESS2"]);
                customer_info.MailingAddress2.ColumnIndex = FieldMappingList["CUSTOMER_MAILING_ADDRESS2"];
            }
            if (FieldMappingList["CUSTOMER_VISITING_ADDRESS"] != -1)
            {
                customer_info.VisitingAdress.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_VISITING_ADDRESS"]);
                customer_info.VisitingAdress.ColumnIndex = FieldMappingList["CUSTOMER_VISITING_ADDRESS"];
            }
            if (FieldMappingList["CUSTOMER_ZIPCODE"] != -1)
            {
                customer_info.Zipcode.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_ZIPCODE"]);
                customer_info.Zipcode.ColumnIndex = FieldMappingList["CUSTOMER_ZIPCODE"];
            }
            if (FieldMappingList["CUSTOMER_CITY"] != -1)
            {
                customer_info.City.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_CITY"]);
                customer_info.City.ColumnIndex = FieldMappingList["CUSTOMER_CITY"];
            }
            if (FieldMappingList["CUSTOMER_COUNTRY"] != -1)
            {
                customer_info.Country.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_COUNTRY"]);
                customer_info.Country.ColumnIndex = FieldMappingList["CUSTOMER_COUNTRY"];
            }
            if (FieldMappingList["CUSTOMER_TELEPHONE"] != -1)
            {
                customer_info.Telephone.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_TELEPHONE"]);
                customer_info.Telephone.ColumnIndex = FieldMappingList["CUSTOMER_TELEPHONE"];
            }
            if (FieldMappingList["CUSTOMER_TELEPHONE2"] != -1)
            {
                customer_info.Telephone2.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_TELEPHONE2"]);
                customer_info.Telephone2.ColumnIndex = FieldMappingList["CUSTOMER_TELEPHONE2"];
            }
            if (FieldMappingList["CUSTOMER_FAX"] != -1)
            {
                customer_info.Fax.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_FAX"]);
                customer_info.Fax.ColumnIndex = FieldMappingList["CUSTOMER_FAX"];
            }
            if (FieldMappingList["CUSTOMER_DELIVERY_NAME"] != -1)
            {
                customer_info.DeliveryName.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_DELIVERY_NAME"]);
                customer_info.DeliveryName.ColumnIndex = FieldMappingList["CUSTOMER_DELIVERY_NAME"];
            }
            if (FieldMappingList["CUSTOMER_DELIVERY_MAILING_ADDRESS"] != -1)
            {
                customer_info.DeliveryMailingAddress.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_DELIVERY_MAILING_ADDRESS"]);
                customer_info.DeliveryMailingAddress.ColumnIndex = FieldMappingList["CUSTOMER_DELIVERY_MAILING_ADDRESS"];
            }
            if (FieldMappingList["CUSTOMER_DELIVERY_MAILING_ADDRESS2"] != -1)
            {
                customer_info.DeliveryMailingAddress2.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_DELIVERY_MAILING_ADDRESS2"]);
                customer_info.DeliveryMailingAddress2.ColumnIndex = FieldMappingList["CUSTOMER_DELIVERY_MAILING_ADDRESS2"];
            }
            if (FieldMappingList["CUSTOMER_DELIVERY_VISITING_ADDRESS"] != -1)
            {
                customer_info.DeliveryVisitingAddress.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_DELIVERY_VISITING_ADDRESS"]);
                customer_info.DeliveryVisitingAddress.ColumnIndex = FieldMappingList["CUSTOMER_DELIVERY_VISITING_ADDRESS"];
            }
            if (FieldMappingList["CUSTOMER_DELIVERY_ZIPCODE"] != -1)
            {
                customer_info.DeliveryZipcode.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_DELIVERY_ZIPCODE"]);
                customer_info.DeliveryZipcode.ColumnIndex = FieldMappingList["CUSTOMER_DELIVERY_ZIPCODE"];
            }
            if (FieldMappingList["CUSTOMER_DELIVERY_CITY"] != -1)
            {
                customer_info.DeliveryCity.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_DELIVERY_CITY"]);
                customer_info.DeliveryCity.ColumnIndex = FieldMappingList["CUSTOMER_DELIVERY_CITY"];
            }
            if (FieldMappingList["CUSTOMER_DELIVERY_COUNTRY"] != -1)
            {
                customer_info.DeliveryCountry.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_DELIVERY_COUNTRY"]);
                customer_info.DeliveryCountry.ColumnIndex = FieldMappingList["CUSTOMER_DELIVERY_COUNTRY"];
            }
            if (FieldMappingList["CUSTOMER_DELIVERY_TELEPHONE"] != -1)
            {
                customer_info.DeliveryTelephone.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_DELIVERY_TELEPHONE"]);
                customer_info.DeliveryTelephone.ColumnIndex = FieldMappingList["CUSTOMER_DELIVERY_TELEPHONE"];
            }
            if (FieldMappingList["CUSTOMER_DELIVERY_TELEPHONE2"] != -1)
            {
                customer_info.DeliveryTelephone2.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_DELIVERY_TELEPHONE2"]);
                customer_info.DeliveryTelephone2.ColumnIndex = FieldMappingList["CUSTOMER_DELIVERY_TELEPHONE2"];
            }
            if (FieldMappingList["CUSTOMER_DELIVERY_FAX"] != -1)
            {
                customer_info.DeliveryFax.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_DELIVERY_FAX"]);
                customer_info.DeliveryFax.ColumnIndex = FieldMappingList["CUSTOMER_DELIVERY_FAX"];
            }
            if (FieldMappingList["CUSTOMER_REFERENCE"] != -1)
            {
                customer_info.Reference.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_REFERENCE"]);
                customer_info.Reference.ColumnIndex = FieldMappingList["CUSTOMER_REFERENCE"];
            }
            if (FieldMappingList["CUSTOMER_BGIRO"] != -1)
            {
                customer_info.BGiro.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_BGIRO"]);
                customer_info.BGiro.ColumnIndex = FieldMappingList["CUSTOMER_BGIRO"];
            }
            if (FieldMappingList["CUSTOMER_PGIRO"] != -1)
            {
                customer_info.PGiro.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_PGIRO"]);
                customer_info.PGiro.ColumnIndex = FieldMappingList["CUSTOMER_PGIRO"];
            }
            if (FieldMappingList["CUSTOMER_ORGANISATION_NUMBER"] != -1)
            {
                customer_info.OrganisationNumber.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_ORGANISATION_NUMBER"]);
                customer_info.OrganisationNumber.ColumnIndex = FieldMappingList["CUSTOMER_ORGANISATION_NUMBER"];
            }
            if (FieldMappingList["CUSTOMER_CATEGORY"] != -1)
            {
                customer_info.Category.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_CATEGORY"]);
                customer_info.Category.ColumnIndex = FieldMappingList["CUSTOMER_CATEGORY"];
            }
            // District and seller, just below, are kept for ADKI_ADMIN2000 and ADKI_ADMIN1000; any
            // other size unmaps them.
            if (FieldMappingList["CUSTOMER_DISTRICT"] != -1 && (branelia_program == Adk.ADKI_ADMIN2000 || branelia_program == Adk.ADKI_ADMIN1000))
            {
                customer_info.District.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_DISTRICT"]);
                customer_info.District.ColumnIndex = FieldMappingList["CUSTOMER_DISTRICT"];
            }
            else
            {
                FieldMappingList["CUSTOMER_DISTRICT"] = -1;
            }
            if (FieldMappingList["CUSTOMER_SELLER"] != -1 && (branelia_program == Adk.ADKI_ADMIN2000 || branelia_program == Adk.ADKI_ADMIN1000))
            {
                customer_info.Seller.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_SELLER"]);
                customer_info.Seller.ColumnIndex = FieldMappingList["CUSTOMER_SELLER"];
            }
            else
            {
                FieldMappingList["CUSTOMER_SELLER"] = -1;
            }
            if (FieldMappingList["CUSTOMER_CODE_OF_TERMS_OF_DELIVERY"] != -1)
            {
                customer_info.CodeOfTermsOfDelivery.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_CODE_OF_TERMS_OF_DELIVERY"]);
                customer_info.CodeOfTermsOfDelivery.ColumnIndex = FieldMappingList["CUSTOMER_CODE_OF_TERMS_OF_DELIVERY"];
            }
            if (FieldMappingList["CUSTOMER_CODE_OF_TERMS_OF_PAYMENT"] != -1)
            {
                customer_info.CodeOfTermsOfPayment.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_CODE_OF_TERMS_OF_PAYMENT"]);
                customer_info.CodeOfTermsOfPayment.ColumnIndex = FieldMappingList["CUSTOMER_CODE_OF_TERMS_OF_PAYMENT"];
            }
            if (FieldMappingList["CUSTOMER_CODE_OF_WAY_OF_DELIVERY"] != -1)
            {
                customer_info.CodeOfWayOfDelivery.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_CODE_OF_WAY_OF_DELIVERY"]);
                customer_info.CodeOfWayOfDelivery.ColumnIndex = FieldMappingList["CUSTOMER_CODE_OF_WAY_OF_DELIVERY"];
            }
            if (FieldMappingList["CUSTOMER_REMINDER"] != -1)
            {
                customer_info.Reminder.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_REMINDER"]);
                customer_info.Reminder.ColumnIndex = FieldMappingList["CUSTOMER_REMINDER"];
            }
            if (FieldMappingList["CUSTOMER_DEMAND_FEE"] != -1)
            {
                customer_info.DemandFee.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_DEMAND_FEE"]);
                customer_info.DemandFee.ColumnIndex = FieldMappingList["CUSTOMER_DEMAND_FEE"];
            }
            if (FieldMappingList["CUSTOMER_INTEREST_INVOICE"] != -1)
            {
                customer_info.InterestInvoice.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_INTEREST_INVOICE"]);
                customer_info.InterestInvoice.ColumnIndex = FieldMappingList["CUSTOMER_INTEREST_INVOICE"];
            }
            if (FieldMappingList["CUSTOMER_DISPATCH_FEE"] != -1)
            {
                customer_info.DispatchFee.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_DISPATCH_FEE"]);
                customer_info.DispatchFee.ColumnIndex = FieldMappingList["CUSTOMER_DISPATCH_FEE"];
            }
            // Currency, language, dispatcher, both EANLOC fields and both country codes accept the
            // three ADMIN sizes 2000, 1000 and 500.
            if (FieldMappingList["CUSTOMER_CODE_OF_CURRENCY"] != -1 && (branelia_program == Adk.ADKI_ADMIN2000 || branelia_program == Adk.ADKI_ADMIN1000 || branelia_program == Adk.ADKI_ADMIN500))
            {
                customer_info.CodeOfCurrency.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_CODE_OF_CURRENCY"]);
                customer_info.CodeOfCurrency.ColumnIndex = FieldMappingList["CUSTOMER_CODE_OF_CURRENCY"];
            }
            else
            {
                FieldMappingList["CUSTOMER_CODE_OF_CURRENCY"] = -1;
            }
            if (FieldMappingList["CUSTOMER_CODE_OF_LANGUAGE"] != -1 && (branelia_program == Adk.ADKI_ADMIN2000 || branelia_program == Adk.ADKI_ADMIN1000 || branelia_program == Adk.ADKI_ADMIN500))
            {
                customer_info.CodeOfLanguage.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_CODE_OF_LANGUAGE"]);
                customer_info.CodeOfLanguage.ColumnIndex = FieldMappingList["CUSTOMER_CODE_OF_LANGUAGE"];
            }
            else
            {
                FieldMappingList["CUSTOMER_CODE_OF_LANGUAGE"] = -1;
            }
            if (FieldMappingList["CUSTOMER_DISCOUNT_AGREEMENT"] != -1)
            {
                customer_info.DiscountAgreement.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_DISCOUNT_AGREEMENT"]);
                customer_info.DiscountAgreement.ColumnIndex = FieldMappingList["CUSTOMER_DISCOUNT_AGREEMENT"];
            }
            // Outstanding-orders note, summary invoice and address-to-booking are kept only for
            // ADKI_ADMIN2000.
            if (FieldMappingList["CUSTOMER_NOTE_OF_OUTSTANDING_ORDERS"] != -1 && branelia_program == Adk.ADKI_ADMIN2000)
            {
                customer_info.NoteOfOutstandingOrders.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_NOTE_OF_OUTSTANDING_ORDERS"]);
                customer_info.NoteOfOutstandingOrders.ColumnIndex = FieldMappingList["CUSTOMER_NOTE_OF_OUTSTANDING_ORDERS"];
            }
            else
            {
                FieldMappingList["CUSTOMER_NOTE_OF_OUTSTANDING_ORDERS"] = -1;
            }
            if (FieldMappingList["CUSTOMER_EXPORT"] != -1)
            {
                customer_info.Export.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_EXPORT"]);
                customer_info.Export.ColumnIndex = FieldMappingList["CUSTOMER_EXPORT"];
            }
            if (FieldMappingList["CUSTOMER_PRICE_LIST"] != -1)
            {
                customer_info.PriceList.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_PRICE_LIST"]);
                customer_info.PriceList.ColumnIndex = FieldMappingList["CUSTOMER_PRICE_LIST"];
            }
            if (FieldMappingList["CUSTOMER_INVOICE_DISCOUNT"] != -1)
            {
                customer_info.InvoiceDiscount.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_INVOICE_DISCOUNT"]);
                customer_info.InvoiceDiscount.ColumnIndex = FieldMappingList["CUSTOMER_INVOICE_DISCOUNT"];
            }
            if (FieldMappingList["CUSTOMER_ROW_DISCOUNT"] != -1)
            {
                customer_info.RowDiscount.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_ROW_DISCOUNT"]);
                customer_info.RowDiscount.ColumnIndex = FieldMappingList["CUSTOMER_ROW_DISCOUNT"];
            }
            if (FieldMappingList["CUSTOMER_REMARK1"] != -1)
            {
                customer_info.Remark1.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_REMARK1"]);
                customer_info.Remark1.ColumnIndex = FieldMappingList["CUSTOMER_REMARK1"];
            }
            if (FieldMappingList["CUSTOMER_REMARK2"] != -1)
            {
                customer_info.Remark2.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_REMARK2"]);
                customer_info.Remark2.ColumnIndex = FieldMappingList["CUSTOMER_REMARK2"];
            }
            if (FieldMappingList["CUSTOMER_CREDIT_LIMIT"] != -1)
            {
                customer_info.CreditLimit.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_CREDIT_LIMIT"]);
                customer_info.CreditLimit.ColumnIndex = FieldMappingList["CUSTOMER_CREDIT_LIMIT"];
            }
            // Sort order is the one gate that accepts ADKI_FORENING together with ADKI_ADMIN2000
            // and ADKI_ADMIN1000.
            if (FieldMappingList["CUSTOMER_SORT_ORDER"] != -1 && (branelia_program == Adk.ADKI_ADMIN2000 || branelia_program == Adk.ADKI_ADMIN1000 || branelia_program == Adk.ADKI_FORENING))
            {
                customer_info.SortOrder.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_SORT_ORDER"]);
                customer_info.SortOrder.ColumnIndex = FieldMappingList["CUSTOMER_SORT_ORDER"];
            }
            else
            {
                FieldMappingList["CUSTOMER_SORT_ORDER"] = -1;
            }
            if (FieldMappingList["CUSTOMER_VAT_NUMBER"] != -1)
            {
                customer_info.VATNumber.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_VAT_NUMBER"]);
                customer_info.VATNumber.ColumnIndex = FieldMappingList["CUSTOMER_VAT_NUMBER"];
            }
            if (FieldMappingList["CUSTOMER_SUMMARY_INVOICE"] != -1 && branelia_program == Adk.ADKI_ADMIN2000)
            {
                customer_info.SummaryInvoice.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_SUMMARY_INVOICE"]);
                customer_info.SummaryInvoice.ColumnIndex = FieldMappingList["CUSTOMER_SUMMARY_INVOICE"];
            }
            else
            {
                FieldMappingList["CUSTOMER_SUMMARY_INVOICE"] = -1;
            }
            if (FieldMappingList["CUSTOMER_EU_CUSTOMER"] != -1)
            {
                customer_info.EUCustomer.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_EU_CUSTOMER"]);
                customer_info.EUCustomer.ColumnIndex = FieldMappingList["CUSTOMER_EU_CUSTOMER"];
            }
            if (FieldMappingList["CUSTOMER_EMAIL"] != -1)
            {
                customer_info.EMail.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_EMAIL"]);
                customer_info.EMail.ColumnIndex = FieldMappingList["CUSTOMER_EMAIL"];
            }
            if (FieldMappingList["CUSTOMER_DISPATCHER"] != -1 && (branelia_program == Adk.ADKI_ADMIN2000 || branelia_program == Adk.ADKI_ADMIN1000 || branelia_program == Adk.ADKI_ADMIN500))
            {
                customer_info.Dispatcher.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_DISPATCHER"]);
                customer_info.Dispatcher.ColumnIndex = FieldMappingList["CUSTOMER_DISPATCHER"];
            }
            else
            {
                FieldMappingList["CUSTOMER_DISPATCHER"] = -1;
            }
            if (FieldMappingList["CUSTOMER_EANLOC"] != -1 && (branelia_program == Adk.ADKI_ADMIN2000 || branelia_program == Adk.ADKI_ADMIN1000 || branelia_program == Adk.ADKI_ADMIN500))
            {
                customer_info.EANLoc.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_EANLOC"]);
                customer_info.EANLoc.ColumnIndex = FieldMappingList["CUSTOMER_EANLOC"];
            }
            else
            {
                FieldMappingList["CUSTOMER_EANLOC"] = -1;
            }
            if (FieldMappingList["CUSTOMER_DELIVERY_EANLOC"] != -1 && (branelia_program == Adk.ADKI_ADMIN2000 || branelia_program == Adk.ADKI_ADMIN1000 || branelia_program == Adk.ADKI_ADMIN500))
            {
                customer_info.DeliveryEANLoc.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_DELIVERY_EANLOC"]);
                customer_info.DeliveryEANLoc.ColumnIndex = FieldMappingList["CUSTOMER_DELIVERY_EANLOC"];
            }
            else
            {
                FieldMappingList["CUSTOMER_DELIVERY_EANLOC"] = -1;
            }
            if (FieldMappingList["CUSTOMER_CODE_OF_COUNTRY"] != -1 && (branelia_program == Adk.ADKI_ADMIN2000 || branelia_program == Adk.ADKI_ADMIN1000 || branelia_program == Adk.ADKI_ADMIN500))
            {
                customer_info.CodeOfCountry.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_CODE_OF_COUNTRY"]);
                customer_info.CodeOfCountry.ColumnIndex = FieldMappingList["CUSTOMER_CODE_OF_COUNTRY"];
            }
            else
            {
                FieldMappingList["CUSTOMER_CODE_OF_COUNTRY"] = -1;
            }
            if (FieldMappingList["CUSTOMER_DELIVERY_CODE_OF_COUNTRY"] != -1 && (branelia_program == Adk.ADKI_ADMIN2000 || branelia_program == Adk.ADKI_ADMIN1000 || branelia_program == Adk.ADKI_ADMIN500))
            {
                customer_info.DeliveryCodeOfCountry.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_DELIVERY_CODE_OF_COUNTRY"]);
                customer_info.DeliveryCodeOfCountry.ColumnIndex = FieldMappingList["CUSTOMER_DELIVERY_CODE_OF_COUNTRY"];
            }
            else
            {
                FieldMappingList["CUSTOMER_DELIVERY_CODE_OF_COUNTRY"] = -1;
            }
            // First name and member, just below, are kept only for ADKI_FORENING, so every other
            // size unmaps them.
            if (FieldMappingList["CUSTOMER_FIRST_NAME"] != -1 && branelia_program == Adk.ADKI_FORENING)
            {
                customer_info.FirstName.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_FIRST_NAME"]);
                customer_info.FirstName.ColumnIndex = FieldMappingList["CUSTOMER_FIRST_NAME"];
            }
            else
            {
                FieldMappingList["CUSTOMER_FIRST_NAME"] = -1;
            }
            if (FieldMappingList["CUSTOMER_MEMBER"] != -1 && branelia_program == Adk.ADKI_FORENING)
            {
                customer_info.Member.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_MEMBER"]);
                customer_info.Member.ColumnIndex = FieldMappingList["CUSTOMER_MEMBER"];
            }
            else
            {
                FieldMappingList["CUSTOMER_MEMBER"] = -1;
            }
            if (FieldMappingList["CUSTOMER_TELEPHONE3"] != -1)
            {
                customer_info.Telephone3.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_TELEPHONE3"]);
                customer_info.Telephone3.ColumnIndex = FieldMappingList["CUSTOMER_TELEPHONE3"];
            }
            if (FieldMappingList["CUSTOMER_DELIVERY_TELEPHONE3"] != -1)
            {
                customer_info.DeliveryTelephone3.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_DELIVERY_TELEPHONE3"]);
                customer_info.DeliveryTelephone3.ColumnIndex = FieldMappingList["CUSTOMER_DELIVERY_TELEPHONE3"];
            }
            if (FieldMappingList["CUSTOMER_ADDRESS_TO_BOOKING"] != -1 && branelia_program == Adk.ADKI_ADMIN2000)
            {
                customer_info.AddressToBooking.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_ADDRESS_TO_BOOKING"]);
                customer_info.AddressToBooking.ColumnIndex = FieldMappingList["CUSTOMER_ADDRESS_TO_BOOKING"];
            }
            else
            {
                FieldMappingList["CUSTOMER_ADDRESS_TO_BOOKING"] = -1;
            }
            if (FieldMappingList["CUSTOMER_BUILDSERVICE"] != -1)
            {
                customer_info.BuildService.Value = FileParser.GetRowItem(FieldMappingList["CUSTOMER_BUILDSERVICE"]);
                customer_info.BuildService.ColumnIndex = FieldMappingList["CUSTOMER_BUILDSERVICE"];
            }

            // The returned object serves both as the data written to the database and as the
            // record kept in FailedImportItems if writing fails.
            return customer_info;
        }

        /// <summary>
        /// Overloads with suppress_error still return true for a matching error code but do not log
        /// it. The caller can then react to that code, as with ADKE_NOT_FOUND above, without an entry in the
        /// error grid.
        /// </summary>
        private bool CheckForAdkError(int row, Adk.ADK_ERROR adk_error, bool logg_event, string additional_info, int suppress_error)
        {
            // Both branches end in the four-argument overload, so additional_info is kept whether
            // or not the code is suppressed. Only the logging flag differs between them.
            if (adk_error.lRc != suppress_error)
            {
                return CheckForAdkError(row, adk_error, logg_event, additional_info);
            }
            else
            {
                return CheckForAdkError(row, adk_error, false, additional_info);
            }
        }

        /// <summary>
        /// A zero code returns false at once without translating anything. A non-zero code is
        /// passed on with empty additional text.
        /// </summary>
        private bool CheckForAdkError(int row, Adk.ADK_ERROR adk_error, bool logg_event)
        {
            if (adk_error.lRc != 0)
            {
                return CheckForAdkError(row, adk_error, logg_event, "");
            }
            return false;
        }
        
        /// <summary>
        /// Used for the customer lookup with ADKE_NOT_FOUND. For example, when AdkFind returns that
        /// code, this returns true but writes no grid row.
        /// </summary>
        private bool CheckForAdkError(int row, Adk.ADK_ERROR adk_error, bool logg_event, int suppress_error)
        {
            if (adk_error.lRc != suppress_error)
            {
                return CheckForAdkError(row, adk_error, logg_event);
            }
            else
            {
                return CheckForAdkError(row, adk_error, false);
            }
        }

        /// <summary>
        /// Returns true on any non-zero return code. When logging is requested, it writes the
        /// translated message as LoggBRANELIAError, which places it in the error grid under the
        /// given row number.
        /// </summary>
        private bool CheckForAdkError(int row, Adk.ADK_ERROR adk_error, bool logg_event, string additional_info)
        {
            if (adk_error.lRc != 0)
            {
                // Translation happens only for a non-zero code. The additional text is appended in
                // parentheses, so a translated "X" with Failed_Field_Name "Namn" becomes "X
                // (Namn)".
                string error_msg = ErrorTranslator.Translate(adk_error, Adk.ADK_ERROR_TEXT_TYPE.ADK_ERROR_TEXT_LANGUAGE);

                if (additional_info != "")
                {
                    error_msg += " (" + additional_info + ")";
                }

                if (logg_event)
                {
                    // The row number passes through to OnLoggEventRaised and becomes the grid's
                    // Rad value, which links the message to its FailedImportItems entry.
                    Logger.LOGG.LoggEvent(error_msg, row, Logger.LoggBRANELIAError);
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// Runs the whole import on the UI thread. It resets earlier results, opens the file, reads
        /// the header and maps columns. It then counts rows, asks about rows without a number,
        /// opens the database and writes each row, and finally logs a summary. Each failure before
        /// the database stage logs one message and skips the rest.
        /// </summary>
        private void StartImportButton_Click(object sender, EventArgs e)
        {           
            Cursor.Current = Cursors.WaitCursor;
            Logg_TextBox.Clear();
            // The old failed items and grid rows are dropped before the run, because both use row
            // numbers that only match the current file.
            FailedImportItems.Clear();
            Error_GridView.Rows.Clear();
            Import_ProgressBar.Value = 0;

            Logger.LOGG.LoggEvent("Import startad", 0, Logger.LoggExternalMsg);

            // These buttons stay disabled until the end of the method, which re-enables them on
            // every path. The mid-run question dialog pumps messages, and this keeps a second
            // import or leaving the panel out of reach while one is in progress.
            StartImportButton.Enabled = false;
            BrowseImportFileButton.Enabled = false;
            Exit_Button.Enabled = false;

            // The path is taken from the combo box text, not from the stored setting, so a typed
            // path is used even if it was never saved.
            if (FileParser.OpenFile(PathImportFile_ComboBox.Text))
            {
                Logger.LOGG.LoggEvent("Import fil öppnad", 0, Logger.LoggExternalMsg);

                // GetHeader fills FileParser.Header, which MappFileColumns matches against the
                // configured column names.
                if (FileParser.GetHeader())
                {
                    // Mappa columnerna
                    if (MappFileColumns(FileParser.Header))
                    {
                        // Hämta kund_nummer indexet
                        int customer_number_index = FieldMappingList["CUSTOMER_NUMBER"];
                    
                        // Ta reda på hur många kunder som finns i filen via filen
                        int customers_with_number = 0;
                        int customers_without_number = 0;
                        int corrupted_rows = 0;
                        // calculate total row numbers
                        int total_rows = 0;
                        // The first pass only counts rows. A row with a non-empty number cell
                        // counts as numbered, a good row without one counts as unnumbered, and
                        // CORRUPTED_ROW rows are counted separately.
                        while (FileParser.GetNextRow() != TXTImportFileParserGetRowResult.END_OF_FILE)
                        {
                            if (FileParser.LastGetRowResult == TXTImportFileParserGetRowResult.NO_CORRUPTED_ROWS)
                            {
                                if ((customer_number_index != -1) && (FileParser.GetRowItem(customer_number_index) != ""))
                                {
                                    customers_with_number++;
                                }
                                else
                                {
                                    customers_without_number++;
                                }
                            }
                            else if (FileParser.LastGetRowResult == TXTImportFileParserGetRowResult.CORRUPTED_ROW)
                            {
                                corrupted_rows++;
                            }
                        }

                        // For example, 8 numbered, 2 unnumbered and 1 corrupted row give
                        // total_rows 11. This total drives the second half of the progress bar.
                        total_rows = customers_with_number + customers_without_number + corrupted_rows;
                        // The counting pass fills the first half of the bar; the write pass moves
                        // it from 50 to 100.
                        Import_ProgressBar.Value = 50;
                        // Meddela importering till användaren
                        string log_msg = "";
                        log_msg += "Filen innehåller: " + total_rows + " kunder\n";
                        log_msg += customers_with_number + " Kunder har ett kundnummer\n";
                        log_msg += customers_without_number + " Kunder har inte ett kundnummer\n";
                        if (corrupted_rows > 0)
                        {
                            log_msg += "Filen innehåller även " + corrupted_rows + " st korrupta rader\n";
                        }
                        Logger.LOGG.LoggEvent(log_msg, 0, Logger.LoggExternalMsg);
                        // Fråga ifall filen även skall importera kunder utan kundnummer
                        bool import_customers_with_no_number = false;
                        // The question is asked once, only if some row lacks a number, and the
                        // answer applies to every such row in the second pass.
                        if (customers_without_number > 0)
                        {
                            YesNoDialog yes_no_dlg = new YesNoDialog("Filen du har valt att importera innehåller kunder utan definerat kundnummer vill du även importera dessa och låta BRANELIA generera kundnummer?", "Importera även kunder utan kundnummer");

                            if (DialogResult.Yes == yes_no_dlg.ShowDialog())
                            {
                                import_customers_with_no_number = true;
                            }
                        }                                                

                        Logger.LOGG.LoggEvent("Ansluter till BRANELIA (" + ApplicationSettings.AppSettings.FILE.GetValue("BRANELIA_SELECTED_COMPANY_PATH") + ")", 0, Logger.LoggExternalMsg);
                        // Program and company paths come from the application settings, where
                        // ChangeCompanyToolStripMenuItem_Click stores the company choice.
                        Adk.ADK_ERROR adk_error = Adk.AdkOpen(ApplicationSettings.AppSettings.FILE.GetValue("BRANELIA_PROGRAM_PATH"), ApplicationSettings.AppSettings.FILE.GetValue("BRANELIA_SELECTED_COMPANY_PATH"));
                        // Läsa vilket SPSC-program
                        int adk_size = 0;
                        string error_txt = "";
                        if (adk_error.lRc == 0)
                        {
                            // adk_size is read only after a successful open. GetNewCustomerInfo
                            // and ToAdkCustomer compare it with the ADKI_ constants to decide
                            // which fields apply.
                            adk_error = Adk.AdkGetAdmSize(out adk_size, out error_txt);
                        }

                        if (adk_error.lRc == 0)
                        {
                            // Förbered ADK för import
                            int customers_updated = 0;
                            int new_customers = 0;
                            int customers_not_updated = 0;
                            bool row_imported = true;
                            bool customer_to_add = true;                            

                            // GetHeader is called again before the second pass, which has to read
                            // the data rows anew after the first pass reached END_OF_FILE.
                            FileParser.GetHeader();
                            // Row numbering starts at 1 for the first data row and counts
                            // corrupted rows too, so the numbers in the grid follow the file's
                            // data rows in order.
                            int current_row = 1;
                            while (FileParser.GetNextRow() != TXTImportFileParserGetRowResult.END_OF_FILE)
                            {
                                // For example, with total_rows 10, row 5 sets 50 + 25 = 75 and row
                                // 10 sets 100. When total_rows is 0 the loop body never runs, so
                                // the division is not reached.
                                Import_ProgressBar.Value = 50 + Convert.ToInt32(50 * ((double)current_row / (double)total_rows));

                                // Both flags are reset for every row. Only the lookup below sets
                                // them, so an unnumbered row leaves both false.
                                row_imported = false;
                                customer_to_add = false;

                                // Create failed customer
                                BRANELIACustomerInfo failed_customer = GetNewCustomerInfo(adk_size);
                                FailedImportItems.Add(current_row, failed_customer);

                                if (FileParser.LastGetRowResult == TXTImportFileParserGetRowResult.NO_CORRUPTED_ROWS)
                                {
                                    // Först uppdatera kunder
                                    if ((customer_number_index != -1) && (FileParser.GetRowItem(customer_number_index) != ""))
                                    {
                                        // Skapa en AdkInfo klass som söker efter informationen som skulle infogas (söker endast med hjälp av kundnummer
                                        int search_customer_adk = Adk.AdkCreateData(Adk.ADK_DB_CUSTOMER);
                                        if (!CheckForAdkError(current_row, Adk.AdkSetStr(search_customer_adk, Adk.ADK_CUSTOMER_NUMBER, FileParser.GetRowItem(customer_number_index)), true) &&
                                            !CheckForAdkError(current_row, Adk.AdkSetSortOrder(search_customer_adk, Adk.ADK_SORT_ORDER.BY_NUMBER), true))
                                        {
                                            // A lookup that fails with ADKE_NOT_FOUND is not logged. It
                                            // still counts as a failure, so the row falls through
                                            // to customer_to_add and is created instead of
                                            // updated.
                                            if (!CheckForAdkError(current_row, Adk.AdkFind(search_customer_adk), true, Adk.ADKE_NOT_FOUND))
                                            {
                                                // The found record is read into a fresh object. Its
                                                // number is compared with the file's number, for
                                                // example "1001" against "1001". Equal numbers mark
                                                // the row for update; otherwise it is added as a new
                                                // customer.
                                                BRANELIACustomerInfo file_customer_info = new BRANELIACustomerInfo();
                                                file_customer_info.InsertAdkCustomer(ref search_customer_adk, adk_size, FieldMappingList);

                                                // Uppdateringen lyckades
                                                if (failed_customer.Number.Value == file_customer_info.Number.Value)
                                                {
                                                    row_imported = true;
                                                }
                                                // Uppdateringen lyckades ej, försök infoga istället
                                                else
                                                {
                                                    customer_to_add = true;
                                                }
                                            }
                                            else
                                            {
                                                customer_to_add = true;
                                            }

                                        }
                                        // The search structure is freed once the lookup is done,
                                        // whether the lookup succeeded or not.
                                        CheckForAdkError(current_row, Adk.AdkDeleteStruct(search_customer_adk), true);
                                    }

                                    // Importera raden?
                                    if (row_imported)
                                    {
                                        // Skapa en ny ADK struktur att skriva till databasen
                                        int export_customer_adk = Adk.AdkCreateData(Adk.ADK_DB_CUSTOMER);                                        
                                        try
                                        {
                                            if (!CheckForAdkError(current_row, failed_customer.ToAdkCustomer(ref export_customer_adk, adk_size), true, failed_customer.Failed_Field_Name))
                                            {
                                                if (!CheckForAdkError(current_row, Adk.AdkUpdate(export_customer_adk), true))
                                                {
                                                    FailedImportItems.Remove(current_row);
                                                    customers_updated++;
                                                }
                                                else
                                                {
                                                    customers_not_updated++;
                                                }
                                            }
                                            else
                                            {
                                                customers_not_updated++;
                                            }
                                        }
                                        catch (BRANELIAInfoFieldException ex)
                                        {
                                            customers_not_updated++;
                                            Logger.LOGG.LoggEvent("Kundändring misslyckades: " + ex.Message, current_row, Logger.LoggExternalError);
                                        }
                                        CheckForAdkError(current_row, Adk.AdkDeleteStruct(export_customer_adk), true);
                                    }
                                    // Annars om uppdatering ej lyckas, skapa en ny kund istället
                                    else if (customer_to_add)
                                    {
                                        // Skapa en ny ADK struktur att skriva till databasen
                                        int import_customer_adk = Adk.AdkCreateData(Adk.ADK_DB_CUSTOMER);                                        
                                        try
                                        {
                                            if (!CheckForAdkError(current_row, failed_customer.ToAdkCustomer(ref import_customer_adk, adk_size), true, failed_customer.Failed_Field_Name))
                                            {
                                                if (!CheckForAdkError(current_row, Adk.AdkAdd(import_customer_adk), true))
                                                {
                                                    FailedImportItems.Remove(current_row);
                                                    new_customers++;
                                                }
                                                else
                                                {
                                                    // This add branch logs a generic message as well as
                                                    // the translated Adk error, so one failed add leaves
                                                    // two grid rows with the same row number.
                                                    Logger.LOGG.LoggEvent("Skapandet av en ny kund misslyckades", current_row, Logger.LoggExternalError);
                                                    customers_not_updated++;
                                                }
                                            }
                                            else
                                            {
                                                Logger.LOGG.LoggEvent("Skapandet av en ny kund misslyckades", current_row, Logger.LoggExternalError);
                                                customers_not_updated++;
                                            }
                                        }
                                        catch (BRANELIAInfoFieldException ex)
                                        {
                                            customers_not_updated++;
                                            Logger.LOGG.LoggEvent("Skapandet av en ny kund misslyckades: " + ex.Message, current_row, Logger.LoggExternalError);
                                        }
                                        CheckForAdkError(current_row, Adk.AdkDeleteStruct(import_customer_adk), true);
                                    } 
                                    // Ingen information uppdaterades, skapa en ny
                                    else if (import_customers_with_no_number)
                                    {
                                        // Skapa en ny ADK struktur att skriva till databasen
                                        int import_customer_adk = Adk.AdkCreateData(Adk.ADK_DB_CUSTOMER);                                        
                                        try
                                        {
                                            if (!CheckForAdkError(current_row, failed_customer.ToAdkCustomer(ref import_customer_adk, adk_size), true, failed_customer.Failed_Field_Name))
                                            {
                                                if (!CheckForAdkError(current_row, Adk.AdkAdd(import_customer_adk), true))
                                                {
                                                    FailedImportItems.Remove(current_row);
                                                    new_customers++;
                                                }
                                                else
                                                {
                                                    customers_not_updated++;
                                                }
                                            }
                                            else
                                            {
                                                customers_not_updated++;
                                            }
                                        }
                                        catch (BRANELIAInfoFieldException ex)
                                        {
                                            customers_not_updated++;
                                            Logger.LOGG.LoggEvent("Skapandet av en ny kund misslyckades: " + ex.Message, current_row, Logger.LoggExternalError);
                                        }
                                        CheckForAdkError(current_row, Adk.AdkDeleteStruct(import_customer_adk), true);
                                    }
                                }
                                else if (FileParser.LastGetRowResult == TXTImportFileParserGetRowResult.CORRUPTED_ROW)
                                {
                                    // A corrupted row is counted as not written and gets an
                                    // explanatory grid row. Its customer object remains in
                                    // FailedImportItems.
                                    customers_not_updated++;
                                    Logger.LOGG.LoggEvent("Denna rad är korrupt, följer inte samma standard som den som är specifierad i första raden i filen", current_row, Logger.LoggExternalError);
                                }

                                // current_row advances for every row read, whatever its outcome,
                                // so numbering stays aligned with the count from the first pass.
                                current_row++;
                            }

                            // Stäng databasen
                            Adk.AdkClose();

                            // Skriv import resultat
                            string import_result_msg = "\nImport resultat:\n";
                            import_result_msg += customers_updated.ToString() + " st kunder uppdaterades\n";
                            import_result_msg += new_customers.ToString() + " st kunder skapades\n";
                            import_result_msg += customers_not_updated.ToString() + " st kunder gick ej att skapa/uppdatera\n";
                            Logger.LOGG.LoggEvent(import_result_msg, 0, Logger.LoggExternalMsg);
                        }
                        else
                        {
                            // If the open or the size query fails, one translated error goes to
                            // the grid under row 0 and no row is written.
                            Logger.LOGG.LoggEvent(ErrorTranslator.Translate(adk_error, Adk.ADK_ERROR_TEXT_TYPE.ADK_ERROR_TEXT_LANGUAGE), 0, Logger.LoggBRANELIAError);
                        }
                    }
                    else
                    {
                        Logger.LOGG.LoggEvent("Det gick inte att hitta ett index till alla angivna fält", 0, Logger.LoggExternalError);
                    }
                }
                else
                {
                    Logger.LOGG.LoggEvent("Det gick inte att läsa fälten i importfilen", 0, Logger.LoggExternalError);
                }
            }
            else
            {
                // This message goes to the log box, not the grid; the dialog is what makes the
                // failure visible to the user.
                Logger.LOGG.LoggEvent("Importfilen gick inte att öppna", 0, Logger.LoggExternalMsg);
                OkDialog dlg = new OkDialog("Importfilen gick inte att öppna", "Importfilen gick inte att öppna, kontrollera så att filen existerar samt att den inte redan är öppnad i något annat program.", 400, 150);
                dlg.ShowDialog();
            }

            Logger.LOGG.LoggEvent("Import avslutad", 0, Logger.LoggExternalMsg);

            StartImportButton.Enabled = true;
            BrowseImportFileButton.Enabled = true;
            Exit_Button.Enabled = true;

            // CloseFile is reached on every path, including when OpenFile failed.
            FileParser.CloseFile();
            Cursor.Current = Cursors.Arrow;
        }

        /// <summary>
        /// LoggExternalError and LoggBRANELIAError are not written to the log box; they become error
        /// grid rows. The other types are formatted with a heading and written only to the box. An
        /// unlisted type appends nothing to the box. Row 0 marks a message that does not belong to a
        /// file row.
        /// </summary>
        private void OnLoggEventRaised(string msg, int row, int msg_type)// Kallas vid varje logg händelse
        {
            // For the two error types this stays empty, so the AppendText below adds nothing to
            // the log box.
            string logg_msg = "";

            switch (msg_type)
            {
                case Logger.LoggInternalError:
                    // The internal types carry a short time stamp; the BRANELIA message and
                    // warning types do not.
                    logg_msg += "Internt Error:------------------------------------------------------------------\n";
                    logg_msg += "Tid: " + DateTime.Now.ToShortTimeString() + "\n";
                    logg_msg += "Orsak:\n" + msg + "\n";
                    break;
                case Logger.LoggInternalMsg:
                    logg_msg += "Internt Meddelande:------------------------------------------------------------------\n";
                    logg_msg += "Tid: " + DateTime.Now.ToShortTimeString() + "\n";
                    logg_msg += "Meddelande:\n" + msg + "\n";
                    break;
                case Logger.LoggInternalWarning:
                    logg_msg += "Intern Varning:------------------------------------------------------------------\n";
                    logg_msg += "Tid: " + DateTime.Now.ToShortTimeString() + "\n";
                    logg_msg += "Orsak:\n" + msg + "\n";
                    break;
                case Logger.LoggExternalMsg:
                    // LoggExternalMsg is plain progress text with no heading or timestamp.
                    logg_msg += msg + "\n";
                    break;
                case Logger.LoggExternalWarning:
                    logg_msg += "Varning:------------------------------------------------------------------\n";
                    logg_msg += msg + "\n";
                    break;
                case Logger.LoggBRANELIAMsg:
                    logg_msg += "BRANELIA Meddelande:------------------------------------------------------------------\n";
                    logg_msg += msg + "\n";
                    break;
                case Logger.LoggBRANELIAWarning:
                    logg_msg += "BRANELIA Varning:------------------------------------------------------------------\n";
                    logg_msg += msg + "\n";
                    break;
                case Logger.LoggExternalError:
                    break;
                case Logger.LoggBRANELIAError:
                    break;
            }

            if ((msg_type == Logger.LoggExternalError) || (msg_type == Logger.LoggBRANELIAError))
            {
                // The check box starts as bool false, which is not the designer's "true"
                // TrueValue, so the first click on it checks the row. The row number is stored as
                // a string and parsed back with Convert.ToInt32 by the grid handlers.
                object[] items = { false, msg, row.ToString() };
                Error_GridView.Rows.Add(items);
            }

            // ScrollToCaret keeps the newest message in view as long runs add text.
            Logg_TextBox.AppendText(logg_msg);
            Logg_TextBox.ScrollToCaret();
        }

        /// <summary>
        /// Reads the given settings file into CustomerSettings, then restores the import path and
        /// the divider. IsLoadingSettings is held true so that adding and selecting the combo box
        /// item does not trigger a save.
        /// </summary>
        private void LoadSettings(string filename)
        {
            IsLoadingSettings = true;
            CustomerSettings.FILE.LoadData(filename);

            if (CustomerSettings.FILE.GetValue("PathToImportFile") != "")
            {
                PathImportFile_ComboBox.Items.Add(CustomerSettings.FILE.GetValue("PathToImportFile"));
                PathImportFile_ComboBox.SelectedItem = CustomerSettings.FILE.GetValue("PathToImportFile");
            }
            
            // A missing divider keeps the one in use. A stored divider must be a one-character
            // string; Convert.ToChar throws for a longer value.
            if (CustomerSettings.FILE.GetValue("FileParserDivider") != "")
                FileParser.Divider = Convert.ToChar(CustomerSettings.FILE.GetValue("FileParserDivider"));
            IsLoadingSettings = false;
        }

        /// <summary>
        /// Only PathToImportFile is taken from the UI here. The whole CustomerSettings content is
        /// then written to the file, including values that the dialogs set earlier.
        /// </summary>
        private void SaveSettings(string filename)
        {
            CustomerSettings.FILE.SetValue("PathToImportFile", PathImportFile_ComboBox.Text);
            CustomerSettings.FILE.SaveData(filename);
        }

        /// <summary>
        /// Selection changes made by the user or by SetSelectedImportFile save the settings;
        /// changes made during LoadSettings do not.
        /// </summary>
        private void PathImportFileComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsLoadingSettings == false)
            {
                SaveSettings(ApplicationSettings.AppSettings.FILE.GetValue("CUSTOMER_SETTINGS_FILE"));
            }
        }

        #region ErrorGridView Functions

        /// <summary>
        /// Column index 0 is the check box, so it is excluded, and RowIndex -1 is the header row.
        /// Double-clicking any other cell opens the customer behind that grid row.
        /// </summary>
        private void ErrorGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Visa radinformation om cell ej är icon cell
            if (e.ColumnIndex > ErrorGrid_CheckBoxColumn_Index && 
                e.RowIndex >= 0)
            {
                ShowErrorRow(e.RowIndex);
            }
        }

        /// <summary>
        /// MultiSelect is off in the designer, so at most one selected row is removed, together
        /// with its failed item.
        /// </summary>
        private void RemoveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Error_GridView.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow row in Error_GridView.SelectedRows)
                {
                    DeleteErrorRow(row.Index);
                }
            }
        }

        /// <summary>
        /// A right click selects the row under the pointer, because the context menu handlers act
        /// on SelectedRows. The grid is read-only, so a left click on an icon column is handled
        /// here: the check box is toggled by hand, the delete icon removes the row, and the show
        /// icon opens the customer.
        /// </summary>
        private void ErrorGridView_MouseDown(object sender, MouseEventArgs e)
        {
            // Finns det något att markera
            DataGridView.HitTestInfo hit_info = Error_GridView.HitTest(e.X, e.Y);
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (hit_info.Type == DataGridViewHitTestType.Cell &&
                    (Error_GridView.Rows[hit_info.RowIndex].Selected == false))
                {
                    Error_GridView.ClearSelection();
                    Error_GridView.Rows[hit_info.RowIndex].Selected = true;
                }
            }
            else if (e.Button == System.Windows.Forms.MouseButtons.Left &&
                    hit_info.Type == DataGridViewHitTestType.Cell)
            {
                // Markerade eller avmarkera raden som har ett fel
                if (hit_info.ColumnIndex == ErrorGrid_CheckBoxColumn_Index)
                {
                    // Ändra status på värdet i kryssrutan
                    DataGridViewCheckBoxCell check_box_cell = (DataGridViewCheckBoxCell)Error_GridView.Rows[hit_info.RowIndex].Cells[hit_info.ColumnIndex];

                    // The value is compared with TrueValue, and anything else, including the
                    // initial bool false, is treated as unchecked and set to TrueValue.
                    if (check_box_cell.Value == check_box_cell.TrueValue)
                    {
                        check_box_cell.Value = check_box_cell.FalseValue;
                    }
                    else
                    {
                        check_box_cell.Value = check_box_cell.TrueValue;
                    }
                }
                // Radera rad
                else if (hit_info.ColumnIndex == ErrorGrid_DeleteButtonColumn_Index)
                {
                    DeleteErrorRow(hit_info.RowIndex);
                }
                // Visa informationen som skall importeras
                else if (hit_info.ColumnIndex == ErrorGrid_ShowButtonColumn_Index)
                {
                    ShowErrorRow(hit_info.RowIndex);
                }
            }
        }

        /// <summary>
        /// Opens the customer for the selected grid row, found through its Rad number. Rows
        /// numbered 0 and rows whose item was already removed have no entry, so nothing opens for
        /// them.
        /// </summary>
        private void ShowCustomerInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Error_GridView.SelectedRows.Count > 0)
            {
                DataGridViewRow row = Error_GridView.SelectedRows[0];

                int index = Convert.ToInt32(Error_GridView[ErrorGrid_RowColumn_Index, row.Index].Value.ToString());

                if (FailedImportItems.ContainsKey(index))
                {
                    ViewBRANELIAInfoDialog dlg = new ViewBRANELIAInfoDialog(FailedImportItems[index]);
                    dlg.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Saves every row still in FailedImportItems, whatever the grid check boxes show, in
        /// ascending row order. An empty list skips the save dialog.
        /// </summary>
        private void SaveNotImportedInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            List<int> index_list = new List<int>();

            foreach (KeyValuePair<int, BRANELIABaseInfo> failed in FailedImportItems)
            {
                index_list.Add(failed.Key);
            }

            if (index_list.Count > 0)
            {
                SaveErrorRows(ref index_list);
            }            
        }

        /// <summary>
        /// The mapping dialog saves to the current customer settings file only on OK. The new
        /// mapping takes effect at the next import or export, when MappFileColumns rereads the
        /// settings.
        /// </summary>
        private void kolumnMappningToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CustomerColumnMappingDialog dlg = new CustomerColumnMappingDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                dlg.SaveSettings(ApplicationSettings.AppSettings.FILE.GetValue("CUSTOMER_SETTINGS_FILE"));
            }
        }

        /// <summary>
        /// Both OK and Retry copy the dialog's import path and divider back into the panel and save
        /// the settings. Retry then also opens the mapping dialog, so new column names can be
        /// mapped straight away.
        /// </summary>
        private void kolumnNamnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CustomerColumnsDialog dlg = new CustomerColumnsDialog();
            DialogResult result = dlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                PathImportFile_ComboBox.Text = CustomerSettings.FILE.GetValue("PathToImportFile");
                dlg.SaveSettings(ApplicationSettings.AppSettings.FILE.GetValue("CUSTOMER_SETTINGS_FILE"));
                FileParser.Divider = Convert.ToChar(CustomerSettings.FILE.GetValue("FileParserDivider"));
            }
            else if (result == DialogResult.Retry)
            {
                PathImportFile_ComboBox.Text = CustomerSettings.FILE.GetValue("PathToImportFile");
                dlg.SaveSettings(ApplicationSettings.AppSettings.FILE.GetValue("CUSTOMER_SETTINGS_FILE"));
                FileParser.Divider = Convert.ToChar(CustomerSettings.FILE.GetValue("FileParserDivider"));
            

                CustomerColumnMappingDialog mapping_dlg = new CustomerColumnMappingDialog();
                if (mapping_dlg.ShowDialog() == DialogResult.OK)
                {
                    mapping_dlg.SaveSettings(ApplicationSettings.AppSettings.FILE.GetValue("CUSTOMER_SETTINGS_FILE"));
                }
            }
        }

        /// <summary>
        /// Sets TrueValue directly, so every row reads as checked to the delete, save and show
        /// buttons.
        /// </summary>
        private void Select_All_Error_Rows_Button_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in Error_GridView.Rows)
            {
                DataGridViewCheckBoxCell check_box_cell = (DataGridViewCheckBoxCell)row.Cells[ErrorGrid_CheckBoxColumn_Index];
                check_box_cell.Value = check_box_cell.TrueValue;
            }
        }

        private void Unselect_All_Error_Rows_Button_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in Error_GridView.Rows)
            {
                DataGridViewCheckBoxCell check_box_cell = (DataGridViewCheckBoxCell)row.Cells[ErrorGrid_CheckBoxColumn_Index];
                check_box_cell.Value = check_box_cell.FalseValue;
            }
        }

        /// <summary>
        /// i advances only when a row is kept, because RemoveAt shifts the later rows up by one.
        /// For example, rows [A checked, B checked, C]: delete A at 0, delete B now at 0, then keep
        /// C and stop.
        /// </summary>
        private void Delete_Selected_Error_Rows_Button_Click(object sender, EventArgs e)
        {
            int i = 0;
            while (i < Error_GridView.Rows.Count)
            {
                DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)Error_GridView[ErrorGrid_CheckBoxColumn_Index, i];

                if (cell.Value == cell.TrueValue)
                {
                    DeleteErrorRow(i);
                }
                else
                {
                    i++;
                }
            }
        }

        /// <summary>
        /// Collects the Rad numbers of checked rows in grid order. A file row can appear more than
        /// once when it produced several grid messages.
        /// </summary>
        private void Save_Selected_Error_Rows_Button_Click(object sender, EventArgs e)
        {
            List<int> index_list = new List<int>();

            foreach (DataGridViewRow row in Error_GridView.Rows)
            {
                DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)row.Cells[ErrorGrid_CheckBoxColumn_Index];
                if (cell.Value == cell.TrueValue)
                {
                    DataGridViewTextBoxCell index_cell = (DataGridViewTextBoxCell)row.Cells[ErrorGrid_RowColumn_Index];
                    index_list.Add(Convert.ToInt32(index_cell.Value));                    
                }
            }

            if (index_list.Count > 0)
            {
                SaveErrorRows(ref index_list);
            }
        }

        /// <summary>
        /// All checked rows are handed to one dialog together, instead of one dialog per row.
        /// </summary>
        private void Show_Selected_Error_Rows_Button_Click(object sender, EventArgs e)
        {
            // Skapa lita med rader att visa
            List<int> index_list = new List<int>();

            foreach (DataGridViewRow row in Error_GridView.Rows)
            {
                // Lägg till dessa rader i listan som skall visas
                DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)row.Cells[ErrorGrid_CheckBoxColumn_Index];
                if (cell.Value == cell.TrueValue)
                {
                    DataGridViewTextBoxCell index_cell = (DataGridViewTextBoxCell)row.Cells[ErrorGrid_RowColumn_Index];
                    index_list.Add(Convert.ToInt32(index_cell.Value));
                }
            }

            if (index_list.Count > 0)
            {
                ShowErrorRows(ref index_list);
            }
        }

        /// <summary>
        /// Removes the grid row and the failed customer under its Rad number. Other grid rows with
        /// the same number then have nothing left to show or save. Removing a missing key from a
        /// SortedList simply returns false, so rows numbered 0 are harmless.
        /// </summary>
        private void DeleteErrorRow(int row_index)
        {
            if (Error_GridView.Rows.Count > row_index)
            {
                int local_row_index = Convert.ToInt32(Error_GridView[ErrorGrid_RowColumn_Index, row_index].Value.ToString());
                FailedImportItems.Remove(local_row_index);
                Error_GridView.Rows.RemoveAt(row_index);
            }
        }

        /// <summary>
        /// The grid index is turned into the file row number through the Rad cell before looking up
        /// the stored customer.
        /// </summary>
        private void ShowErrorRow(int row_index)
        {
            int i = Convert.ToInt32(Error_GridView[ErrorGrid_RowColumn_Index, row_index].Value.ToString());
            if (FailedImportItems.ContainsKey(i))
            {
                ViewBRANELIAInfoDialog dlg = new ViewBRANELIAInfoDialog(FailedImportItems[i]);
                dlg.ShowDialog();
            }
        }

        /// <summary>
        /// The dialog receives the whole failed-items list and the chosen row numbers.
        /// </summary>
        private void ShowErrorRows(ref List<int> index_list)
        {
            ViewBRANELIAInfoDialog dlg = new ViewBRANELIAInfoDialog(ref FailedImportItems, ref index_list);
            dlg.ShowDialog();
        }

        /// <summary>
        /// Writes the listed failed customers to a new delimited file. The dialog starts in the
        /// import file's folder and proposes the first free name. The import file is reopened to
        /// reuse its header, so it must still be readable. Keys missing from FailedImportItems are
        /// skipped.
        /// </summary>
        private void SaveErrorRows(ref List<int> row_index_list)
        {
            string initial_dir = CustomerSettings.FILE.GetValue("PathToImportFile");
            if (initial_dir != "")
            {
                int last_directory_index = initial_dir.LastIndexOfAny(new char[] { '\\', '/' });
                initial_dir = initial_dir.Substring(0, last_directory_index);
                if (Directory.Exists(initial_dir))
                {
                    saveFileDialog.InitialDirectory = initial_dir;
                }
                else
                {
                    initial_dir = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    saveFileDialog.InitialDirectory = initial_dir;
                }
            }
            else
            {
                initial_dir = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                saveFileDialog.InitialDirectory = initial_dir;
            }

            if (FileParser.Divider == ';')
            {
                saveFileDialog.Filter = "SKV filer (*.skv)|*.skv|Text filer (*.txt)|*.txt|CSV filer (*.csv)|*.csv|Alla filer (*.*)|*.*";
                saveFileDialog.DefaultExt = "skv";
            }
            else
            {
                saveFileDialog.Filter = "Text filer (*.txt)|*.txt|SKV filer (*.skv)|*.skv|CSV filer (*.csv)|*.csv|Alla filer (*.*)|*.*";
                saveFileDialog.DefaultExt = "txt";
            }

            // The first name tried is "misslyckade_kunder1" with the default extension. The number
            // rises until no file of that name exists in the start folder.
            int i = 1;
            do
            {
                saveFileDialog.FileName = "misslyckade_kunder" + i + "." + saveFileDialog.DefaultExt;
                i++;
            }
            while (File.Exists(initial_dir + @"\" + saveFileDialog.FileName));


            if (FileParser.OpenFile(PathImportFile_ComboBox.Text))
            {
                if (FileParser.GetHeader())
                {
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // FileMode.Create truncates a file that already exists at the chosen path,
                        // and the text is written as UTF-8.
                        StreamWriter wr = new StreamWriter(File.Open(saveFileDialog.FileName, FileMode.Create), Encoding.UTF8);

                        // Skriv fälten i headern i filen
                        string header_string = "";
                        int counter = 0;
                        // Header cells are joined with the current divider, so ["Nr", "Namn"] with
                        // ';' becomes "Nr;Namn", matching the layout of the import file.
                        foreach (string header in FileParser.Header)
                        {
                            if (counter > 0)
                            {
                                header_string += FileParser.Divider;
                            }

                            header_string += header;

                            counter++;
                        }

                        wr.WriteLine(header_string);

                        // Skriv raderna i filen
                        foreach (int index in row_index_list)
                        {
                            if (FailedImportItems.ContainsKey(index))
                            {
                                // Each row is written with as many fields as the header has, so
                                // the saved file can be imported again after the data is
                                // corrected.
                                wr.WriteLine(FailedImportItems[index].GetFieldsString(FileParser.Header.Length, FileParser.Divider.ToString()));
                            }
                        }

                        wr.Close();
                    }
                }
                else
                {
                    Logger.LOGG.LoggEvent("Det gick inte att läsa huvudet i importfilen", 0, Logger.LoggExternalError);
                }
            }
            else
            {
                Logger.LOGG.LoggEvent("Det gick inte att öppna importfilen", 0, Logger.LoggExternalError);
            }
        }

        #endregion

        /// <summary>
        /// The settings file path is cut at its last backslash or slash to get the start directory. After
        /// loading, the application setting is pointed at the chosen file so later saves go to it.
        /// </summary>
        private void OpenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string initial_dir = ApplicationSettings.AppSettings.FILE.GetValue("CUSTOMER_SETTINGS_FILE");

            int last_directory_index = initial_dir.LastIndexOfAny(new char[] { '\\', '/' });
            initial_dir = initial_dir.Substring(0, last_directory_index);
            if (Directory.Exists(initial_dir))
            {
                // The start folder is the folder of the current settings file; only this call adds
                // a trailing backslash.
                openFileDialog.InitialDirectory = initial_dir + "\\";
            }
            else
            {
                initial_dir = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                openFileDialog.InitialDirectory = initial_dir;
            }

            openFileDialog.FileName = "";
            openFileDialog.Filter = "Xml filer (*.xml)|*.xml|Alla filer (*.*)|*.*";
            openFileDialog.DefaultExt = "xml";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // After a successful load, CUSTOMER_SETTINGS_FILE points at the chosen file, so
                // later automatic saves and the next Show use it.
                if (File.Exists(openFileDialog.FileName))
                {
                    LoadSettings(openFileDialog.FileName);
                    ApplicationSettings.AppSettings.FILE.SetValue("CUSTOMER_SETTINGS_FILE", openFileDialog.FileName);
                }
                else
                {
                    Logger.LOGG.LoggEvent("Det gick inte att öppna filen (Filen existerar inte).", 0, Logger.LoggExternalError);
                }
            }
        }

        /// <summary>
        /// Saves the current customer settings under a new name and makes that file the active
        /// settings file. The dialog starts in the folder of the current settings file and proposes
        /// "kund_inställningar" with the first unused number, starting at 1.
        /// </summary>
        private void SaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string initial_dir = ApplicationSettings.AppSettings.FILE.GetValue("CUSTOMER_SETTINGS_FILE");

            int last_directory_index = initial_dir.LastIndexOfAny(new char[] { '\\', '/' });
            initial_dir = initial_dir.Substring(0, last_directory_index);
            if (Directory.Exists(initial_dir))
            {
                saveFileDialog.InitialDirectory = initial_dir;
            }
            else
            {
                initial_dir = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                saveFileDialog.InitialDirectory = initial_dir;
            }

            saveFileDialog.Filter = "Xml filer (*.xml)|*.xml|Alla filer (*.*)|*.*";
            saveFileDialog.DefaultExt = "xml";

            int i = 0;
            do
            {
                i++;
                saveFileDialog.FileName = "kund_inställningar" + i + ".xml";
            }
            while (File.Exists(initial_dir + "\\kund_inställningar" + i + ".xml"));


            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                SaveSettings(saveFileDialog.FileName);
                ApplicationSettings.AppSettings.FILE.SetValue("CUSTOMER_SETTINGS_FILE", saveFileDialog.FileName);
            }
        }

        /// <summary>
        /// Closes the whole form that hosts this panel, not just the panel.
        /// </summary>
        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ParentForm.Close();
        }

        private void omToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Base.UserInterface.Dialogs.AboutDialog dlg = new Base.UserInterface.Dialogs.AboutDialog();
            dlg.ShowDialog();
        }

        /// <summary>
        /// The chosen company path and name go into the application settings, where the next import
        /// or export reads them for AdkOpen. The form title and the label are updated to match.
        /// </summary>
        private void ChangeCompanyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectBRANELIACompanyDialog dlg = new SelectBRANELIACompanyDialog(ApplicationSettings.AppSettings.FILE.GetValue("BRANELIA_COMPANY_PATH"));

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                ApplicationSettings.AppSettings.FILE.SetValue("BRANELIA_SELECTED_COMPANY_PATH", dlg.SelectedPath);
                ApplicationSettings.AppSettings.FILE.SetValue("BRANELIA_SELECTED_COMPANY_NAME", dlg.SelectedCompanyName);
                ParentForm.Text = "SELSALIO RegisterAdmin - " + dlg.SelectedPath;
                SelectedCompanyNameLabel.Text = dlg.SelectedCompanyName;
            }

        }

        private void ChangeImportFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BrowseImportFile();
        }
        
        /// <summary>
        /// Once the program is activated the activation menu item is hidden; InactivateProgram
        /// shows it again.
        /// </summary>
        public void ActivateProgram()
        {
            ActivateProgramToolStripMenuItem.Visible = false;
        }

        public void InactivateProgram()
        {
            ActivateProgramToolStripMenuItem.Visible = true;
        }

        /// <summary>
        /// Activation itself is left to the host through the event.
        /// </summary>
        private void ActivateProgramToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OnActivateProgram();            
        }

        /// <summary>
        /// Wired to the combo box's TextUpdate and to the browse button's Leave. It moves the
        /// current text to the top of the list and saves it, unless settings are being loaded.
        /// </summary>
        private void ChangedImportFilePath(object sender, EventArgs e)
        {          
            if (IsLoadingSettings == false)
            {
                SetSelectedImportFile(PathImportFile_ComboBox.Text);
                SaveSettings(ApplicationSettings.AppSettings.FILE.GetValue("CUSTOMER_SETTINGS_FILE"));
            }
        }

        /// <summary>
        /// Exports every database customer to a delimited file whose header is the configured
        /// column names. The dialog starts in the import file's folder and proposes "kunder" with
        /// the first free number. After OK it clears the earlier results, maps the columns and
        /// walks the customers from AdkFirst through AdkNext, writing one line per record.
        /// </summary>
        private void StartExportButton_Click(object sender, EventArgs e)
        {
            string initial_dir = CustomerSettings.FILE.GetValue("PathToImportFile");
            if (initial_dir != "")
            {
                int last_directory_index = initial_dir.LastIndexOfAny(new char[] { '\\', '/' });
                initial_dir = initial_dir.Substring(0, last_directory_index);
                if (Directory.Exists(initial_dir))
                {
                    saveFileDialog.InitialDirectory = initial_dir;
                }
                else
                {
                    initial_dir = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    saveFileDialog.InitialDirectory = initial_dir;
                }
            }
            else
            {
                initial_dir = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                saveFileDialog.InitialDirectory = initial_dir;
            }

            if (FileParser.Divider == ';')
            {
                saveFileDialog.Filter = "SKV filer (*.skv)|*.skv|Text filer (*.txt)|*.txt|CSV filer (*.csv)|*.csv|Alla filer (*.*)|*.*";
                saveFileDialog.DefaultExt = "skv";
            }
            else
            {
                saveFileDialog.Filter = "Text filer (*.txt)|*.txt|SKV filer (*.skv)|*.skv|CSV filer (*.csv)|*.csv|Alla filer (*.*)|*.*";
                saveFileDialog.DefaultExt = "txt";
            }

            int i = 0;
            do
            {
                i++;
                saveFileDialog.FileName = "kunder" + i + "." + saveFileDialog.DefaultExt;
            }
            while (File.Exists(initial_dir + @"\" + saveFileDialog.FileName));

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                
                Cursor.Current = Cursors.WaitCursor;
                Logg_TextBox.Clear();
                FailedImportItems.Clear();
                Error_GridView.Rows.Clear();
                Export_ProgressBar.Value = 0;

                Logger.LOGG.LoggEvent("Export startad", 0, Logger.LoggExternalMsg);

                StartExportButton.Enabled = false;
                Exit_Button.Enabled = false;
                
                int customers_exported = 0;
                int customers_not_exported = 0;

                // Mapping these configured names against themselves gives each field its position
                // in this list, which is the column it gets in the output.
                string[] header = CustomerSettings.FILE.GetColumnNames();                               

                // Mapp filen
                if (CustomerSettings.FILE.GetValue("FileParserDivider") != "")
                    FileParser.Divider = Convert.ToChar(CustomerSettings.FILE.GetValue("FileParserDivider"));

                if (MappFileColumns(header))
                {
                    // Anslut till databasen och öppna en ny anslutning för läsning av kund info               
                    Logger.LOGG.LoggEvent("Ansluter till BRANELIA (" + ApplicationSettings.AppSettings.FILE.GetValue("BRANELIA_SELECTED_COMPANY_PATH") + ")", 0, Logger.LoggExternalMsg);
                    Adk.ADK_ERROR adk_error = Adk.AdkOpen(ApplicationSettings.AppSettings.FILE.GetValue("BRANELIA_PROGRAM_PATH"), ApplicationSettings.AppSettings.FILE.GetValue("BRANELIA_SELECTED_COMPANY_PATH"));
                    // Läsa vilket SPSC-program
                    int adk_size = 0;
                    string error_txt = "";
                    if (adk_error.lRc == 0)
                    {
                        adk_error = Adk.AdkGetAdmSize(out adk_size, out error_txt);
                    }

                    if (adk_error.lRc == 0)
                    {
                        // The output file is created only after the database has opened and its
                        // size is known; an existing file at the path is truncated.
                        StreamWriter wr = new StreamWriter(File.Open(saveFileDialog.FileName, FileMode.Create), Encoding.UTF8);

                        // Skriv huvudet
                        string header_string = "";
                        i = 0;
                        foreach (string item in header)
                        {
                            if (i > 0)
                            {
                                header_string += FileParser.Divider;
                            }

                            header_string += item;
                            i++;
                        }
                        wr.WriteLine(header_string);

                        // One structure is reused for the whole walk: AdkFirst and AdkNext load
                        // each record into it, and it is freed after the loop.
                        int customer_adk = Adk.AdkCreateData(Adk.ADK_DB_CUSTOMER);
                        bool end_of_data = false;
                        bool progress_forward = true;
                        BRANELIACustomerInfo customer_to_export = new BRANELIACustomerInfo();
                        adk_error = Adk.AdkFirst(customer_adk);
                        while (end_of_data == false)
                        {
                            if (adk_error.lRc == 0)
                            {
                                // The same customer object is refilled from each record. A record
                                // that fails to convert is logged as LoggExternalMsg, so it goes
                                // to the log box, not the grid, and a heading line comes before
                                // the first such error.
                                Adk.ADK_ERROR adk_error2 = customer_to_export.InsertAdkCustomer(ref customer_adk, adk_size, FieldMappingList);
                                if (adk_error2.lRc == 0)
                                {
                                    wr.WriteLine(customer_to_export.GetFieldsString(header.Length, FileParser.Divider.ToString()));
                                    customers_exported++;
                                }
                                else
                                {
                                    if (customers_not_exported == 0)
                                    {
                                        Logger.LOGG.LoggEvent("Export misslyckad / Ej komplett", 0, Logger.LoggExternalMsg);
                                    }
                                    customers_not_exported++;
                                    Logger.LOGG.LoggEvent("ERROR " + customers_not_exported + ": " + ErrorTranslator.Translate(adk_error2, Adk.ADK_ERROR_TEXT_TYPE.ADK_ERROR_TEXT_LANGUAGE), 0, Logger.LoggExternalMsg);
                                }
                            }
                            else
                            {
                                // ADKE_BOF and ADKE_EOF end the walk normally without counting a
                                // failure. Per the existing note, ADKE_BOF (78) occurs when there are
                                // no rows at all. Any other code is logged, counted once and also ends
                                // the walk.
                                if (adk_error.lRc == Adk.ADKE_EOF || adk_error.lRc == Adk.ADKE_BOF) // 78 Om att den inte har några enda rader
                                {
                                    end_of_data = true;
                                }
                                else
                                {
                                    Logger.LOGG.LoggEvent(ErrorTranslator.Translate(adk_error, Adk.ADK_ERROR_TEXT_TYPE.ADK_ERROR_TEXT_LANGUAGE), 0, Logger.LoggExternalMsg);
                                    end_of_data = true;
                                    customers_not_exported++;
                                }
                            }

                            // Gå till nästa kund
                            if (end_of_data == false)
                            {
                                // AdkNext runs only while the walk continues, and its code is
                                // checked at the top of the next pass.
                                adk_error = Adk.AdkNext(customer_adk);
                            }

                            // The number of customers is not known beforehand, so the bar bounces
                            // between 0 and 100 with one step per record: up to 100, then back
                            // down to 0. It is set to 100 at the end.
                            if (progress_forward)
                            {
                                Export_ProgressBar.Value++;
                                if (Export_ProgressBar.Value == 100)
                                {
                                    progress_forward = false;
                                }
                            }
                            else
                            {
                                Export_ProgressBar.Value--;
                                if (Export_ProgressBar.Value == 0)
                                {
                                    progress_forward = true;
                                }
                            }
                        }
                        Export_ProgressBar.Value = 100;
                        wr.Close();
                        // The structure is freed and the database closed only in the branch where
                        // it was opened successfully.
                        Adk.AdkDeleteStruct(customer_adk);

                        // Stäng databasen
                        Adk.AdkClose();
                    }

                    // The summary is logged whether or not the database opened; a failed open
                    // gives zero for both counts.
                    string export_result_msg = "\nExport resultat:\n";
                    export_result_msg += customers_exported.ToString() + " st kunder exporterades\n";
                    export_result_msg += customers_not_exported.ToString() + " st kunder gick ej att exportera\n";
                    Logger.LOGG.LoggEvent(export_result_msg, 0, Logger.LoggExternalMsg);                            

                    Cursor.Current = Cursors.Arrow;
                }

                Logger.LOGG.LoggEvent("Export avslutad", 0, Logger.LoggExternalMsg);

                StartExportButton.Enabled = true;
                Exit_Button.Enabled = true;            
            }
        }

        private void artiklarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The host receives the selected company path. The panel then hides itself with
            // Show(false), which does not raise OnHidePanel.
            OnShowArticleRegistry(ApplicationSettings.AppSettings.FILE.GetValue("BRANELIA_SELECTED_COMPANY_PATH"));
            Show(false);
        }

        private void leverantörerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same pattern as the articles item: pass the company path, then hide.
            OnShowSupplierRegistry(ApplicationSettings.AppSettings.FILE.GetValue("BRANELIA_SELECTED_COMPANY_PATH"));
            Show(false);
        }
    }
}
