/*
 * Imports article rows from a delimited text file into the company database through the Adk
 * wrapper, and exports the database's articles back to such a file. Both directions start with
 * MappFileColumns: it reads the company's price lists and resolves every stored field setting to a
 * column index in FieldMappingList. Import then reads each file row with GetNewArticleInfo and
 * either updates or creates the article. Rows that fail stay in FailedImportItems, keyed by row
 * number. The logger callback fills the error grid with those row numbers, so the grid handlers
 * can show, delete or save the matching failed rows.
 */
using System;
using System.IO;
using System.Text;
using System.Collections
.Generic;
using System.Windows.
Forms;
using
 Base.Data.
FileParser;
using Base.
Logger.ArticleLogg;
using Base.BRANELIA;
using Base.UserInterface;
using Base.Security;
using Base.UserInterface.Dialogs;
using Base.UserInterface.Dialogs.Article;
using AdkWrapper;
using ArticelPanel.Properties;
using ApplicationSettings = Base.Data.Settings.ApplicationSettings;
using ArticleSettings = Base.Data.Settings.ArticleSettings;
using ADK_ERROR = AdkWrapper.Adk.ADK_ERROR;
using ADK_ERROR_TEXT_TYPE = AdkWrapper.Adk.ADK_ERROR_TEXT_TYPE;

namespace ArticlePanel
{
    public partial class ArticlePanel : UserControl
    {

        /// <summary>
        /// Raised with the selected company path when the customer registry menu item is clicked,
        /// just before this panel hides itself.
        /// </summary>
        public event Show_Customer_Registry OnShowCustomerRegistry;
        /// <summary>
        /// Raised with the selected company path when the supplier registry menu item is clicked,
        /// just before this panel hides itself.
        /// </summary>
        public event Show_Supplier_Registry OnShowSupplierRegistry;
        /// <summary>
        /// Raised by the back button before the panel hides, so the host can show whatever it keeps
        /// behind this panel.
        /// </summary>
        public event HidePanel OnHidePanel;
        /// <summary>
        /// Raised by the activation menu item; the host later calls ActivateProgram or
        /// InactivateProgram to set whether that item is visible.
        /// </summary>
        public event ActivateProgram OnActivateProgram;

        /// <summary>
        /// Parser for the import file. Its Divider drives the file dialog filters and the separator
        /// written into the error and export files, and it holds the current row that
        /// GetNewArticleInfo reads from.
        /// </summary>
        TXTImportFileParser FileParser;
        /// <summary>
        /// Maps setting keys such as "ARTICLE_NAME" to a zero-based column index in the header,
        /// with -1 meaning the field is not read or written. "ARTICLE_PRICE_LIST_&lt;id&gt;" keys
        /// hold a position in PricelistIds instead. MappFileColumns rebuilds the entries and
        /// GetNewArticleInfo can lower them to -1, and InsertAdkArticle receives the same list.
        /// </summary>
        SortedList<string, int> FieldMappingList;
        /// <summary>
        /// True while LoadSettings fills the path combo box, so the change handlers do not save
        /// settings half-loaded.
        /// </summary>
        bool IsLoadingSettings;
        /// <summary>
        /// Articles from the last import that were not written, keyed by the row counter used in
        /// the error grid's row column. A row is added before it is tried and removed only when its
        /// update or creation succeeds.
        /// </summary>
        SortedList<int, BRANELIABaseInfo> FailedImportItems;
        /// <summary>
        /// PricelistIds and PricelistNames are parallel lists of every price list the company has,
        /// filled by MappFileColumns in the same order.
        /// </summary>
        List<string> PricelistIds;
        List<string> PricelistNames;
        /// <summary>
        /// The subset of price lists whose price setting matched a column, again as two parallel
        /// lists. Their order decides which index ToAdkArticle receives in the import loops.
        /// </summary>
        List<string> PricelistIdsMapped;
        List<string> PricelistNamesMapped;
        /// <summary>
        /// Column positions in Error_GridView. They must follow the designer's column order: check
        /// box, message, row, delete image, show image.
        /// </summary>
        int ErrorGrid_CheckBoxColumn_Index;
        int ErrorGrid_MsgColumn_Index;
        int ErrorGrid_RowColumn_Index;
        int ErrorGrid_DeleteButtonColumn_Index;
        int ErrorGrid_ShowButtonColumn_Index;

        /// <summary>
        /// Skapar en artikelpanel
        /// </summary>
        public ArticlePanel()
        {   
            // The controls must exist before anything below touches them. The logger subscription
            // can append to Logg_TextBox and Error_GridView as soon as it is made.
            InitializeComponent();
            IsLoadingSettings = false;
            // Enables every normal, warning and error category, both for the program's own
            // messages and for the database and internal ones, so all of them reach
            // OnLoggEventRaised.
            Logger.LOGG.SetLoggLevel(Logger.LOGG_NORMAL | Logger.LOGG_ERROR | Logger.LOGG_WARNING | Logger.LOGG_BRANELIA_NORMAL | Logger.LOGG_BRANELIA_ERROR | Logger.LOGG_BRANELIA_WARNING | Logger.LOGG_INTERNAL_NORMAL | Logger.LOGG_INTERNAL_ERROR | Logger.LOGG_INTERNAL_WARNING);
            // Logger.LOGG is shared, so messages logged anywhere while this panel exists end up in
            // its log box or error grid.
            Logger.LOGG.OnLogg += new Base.Logger.ILogger.OnLoggEvent(OnLoggEventRaised);
            
            FieldMappingList = new SortedList<string, int>();
            // Settings file errors are routed into the same log output as import messages.
            ArticleSettings.Settings.FILE.OnError += new Base.Data.Settings.ErrorEvent(OnSettingsError);
            FileParser = new TXTImportFileParser();
            // Semicolon is the starting divider; LoadSettings replaces it when a settings file
            // stores another one.
            FileParser.Divider = ';';

            // A SortedList keeps the failed rows in ascending row order. The save-all menu item
            // relies on this, so the rows come out in file order.
            FailedImportItems = new SortedList<int, Base.BRANELIA.BRANELIABaseInfo>();

            PricelistIds = new List<string>();
            PricelistNames = new List<string>();
            PricelistIdsMapped = new List<string>();
            PricelistNamesMapped = new List<string>();

            // Indexes 0 to 4 match the designer's five columns. Changing the column order there
            // without changing these breaks the check box toggling, the delete and show clicks,
            // and the row number lookups.
            ErrorGrid_CheckBoxColumn_Index = 0;
            ErrorGrid_MsgColumn_Index = 1;
            ErrorGrid_RowColumn_Index = 2;
            ErrorGrid_DeleteButtonColumn_Index = 3;
            ErrorGrid_ShowButtonColumn_Index = 4;
        }
        /// <summary>
        /// Hanterar error som uppstår i samband med inställningarna
        /// </summary>
        /// <param name="ex"></param>
        void OnSettingsError(Exception ex)
        {
            // Calls the log handler directly with row 0 instead of going through Logger.LOGG, so
            // the message lands in the error grid as a general error. No failed item uses row 0,
            // so showing it opens nothing.
            OnLoggEventRaised(ex.Message, 0, Logger.LOGG_ERROR);
        }
        /// <summary>
        /// Styr visningen av panelen
        /// </summary>
        /// <param name="visible"></param>
        public void Show(bool visible)
        {
            // Showing the panel reloads the article settings file named in the application
            // settings every time. The combo box and divider therefore reflect the file as it is
            // now, not as it was when the panel was last shown.
            if (visible)
            {
                LoadSettings(ApplicationSettings.AppSettings.FILE.GetValue("ARTICLE_SETTINGS_FILE"));

                // The label keeps the name stored in the application settings;
                // ChangeCompanyToolStripMenuItem_Click updates both.
                SelectedCompanyNameLabel.Text = ApplicationSettings.AppSettings.FILE.GetValue("BRANELIA_SELECTED_COMPANY_NAME");
            }
            // Hiding also disables the control, so none of its keyboard shortcuts or controls
            // react while another panel is on top.
            Visible = visible;
            Enabled = visible;
        }
        /// <summary>
        /// Hanterar klick på GoBackButton
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Exit_Click(object sender, EventArgs e)
        {
            // The host is told first, then the panel hides itself.
            OnHidePanel();
            Show(false);
        }
        /// <summary>
        /// Hanterar klick på BrowseImportFileButton
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BrowseImportFileButton_Click(object sender, EventArgs e)
        {
            // The menu item "Välj artikeldatafil..." calls the same method, so both entry points
            // behave alike.
            BrowseImportFile();
        }
        /// <summary>
        /// Öppnar en dialog för val av importfil
        /// </summary>
        private void BrowseImportFile()
        {
            // Starts the dialog in the folder of the last import file when that folder still
            // exists, otherwise in the user's Personal folder.
            string foldername = ArticleSettings.Settings.FILE.GetValue("PathToImportFile");

            if (foldername != "")
            {
                // Cuts the stored path at its last back or forward slash; for example
                // "C:\data\art.skv" gives "C:\data".
                int lastindex = foldername.LastIndexOfAny(new char[] { '\\', '/' });
                foldername = foldername.Substring(0, lastindex);

                if (Directory.Exists(foldername))
                {
                    openFileDialog.InitialDirectory = foldername;
                }
                else
                {
                    // The folder of the stored path no longer exists, so the dialog falls back to
                    // the Personal folder.
                    foldername = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    openFileDialog.InitialDirectory = foldername;
                }
            }
            else
            {
                foldername = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                openFileDialog.InitialDirectory = foldername;
            }
            // Clears the dialog's preset name so that no previous selection or designer default is
            // offered.
            openFileDialog.FileName = "";
            openFileDialog.Title = "Välj import fil";

            // The filter list is ordered by the divider. With ';' the SKV filter comes first and
            // is the default extension; otherwise TXT leads.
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

            // Only an OK result changes anything; cancelling keeps the current path and settings.
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Setting the combo text directly does not raise TextUpdate, so the new path is
                // written to the settings file by the explicit save that follows.
                PathImportFile_ComboBox.Text = openFileDialog.FileName;
                SaveSettings(ApplicationSettings.AppSettings.FILE.GetValue("ARTICLE_SETTINGS_FILE"));
            }
        }
        /// <summary>
        /// Ändrar den valda sökvägen
        /// </summary>
        /// <param name="filename"></param>
        private void SetSelectedImportFile(string filename)
        {
            // An empty name is ignored, so clearing the box never adds a blank entry.
            if (filename != "")
            {
                // Removing an existing copy first keeps each path once in the list. A re-selected
                // path moves to the top instead of being duplicated.
                if (PathImportFile_ComboBox.Items.Contains(filename) == true)
                {
                    PathImportFile_ComboBox.Items.Remove(filename);
                }
                // Puts the path first and selects it. The selection change raises
                // PathImportFileComboBox_SelectedIndexChanged, which saves the settings unless
                // they are being loaded.
                PathImportFile_ComboBox.Items.Insert(0, filename);
                PathImportFile_ComboBox.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Försöker matcha ett fält med ett fält i tabellen, och ökar antal korrekta matchningar med 1
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="array"></param>
        /// <param name="value"></param>
        /// <param name="mappresult_str"></param>
        /// <param name="result_ref"></param>
        /// <returns>ett index till det matchande fältet, elsveriktar at -1</returns>
        private int LookForMatchingField(string fieldname, ref string[] array, string value, ref string mappresult_str, ref bool return_result, bool is_trial)
        {
            // The "--- Skriv inte till detta fält ---" value, or a trial run, means the field is
            // skipped. It returns -1 without touching mappresult_str or return_result, so a
            // skipped field never makes the mapping fail.
            if (value != "--- Skriv inte till detta fält ---" && !is_trial)
            {
                // Linear search over the header; the first equal column wins. With header
                // {"Nr","Namn","Pris"} and value "Namn" it returns 1.
                for (int i = 0; i < array.Length; i++)
                {
                    if (array[i] == value)
                    {
                        mappresult_str +=fieldname + " <= " + value + "\n";
                        return i;
                    }
                }

                // A configured column name that is not in the header is logged with nothing after
                // the arrow. It also clears return_result, which makes the whole mapping fail even
                // though -1 is returned just like a skipped field.
                mappresult_str += fieldname + " <= " + "\n";
                return_result = false;
            }
            return -1;
        }
        /// <summary>
        /// Mappar fältnamnen i importfil/-header, med fältnamn i datatabellen/klassen
        /// </summary>
        /// <param name="header">importfilens/-tabellens header</param>
        /// <returns>om alla fält mappats korrekt till returneras True, annars False</returns>
        private bool MappFileColumns(string[] header)
        {
            // Starts true and is cleared by any failed database read or any configured column that
            // is missing from the header. The caller stops the import or export when the result is
            // false.
            bool return_result = true;

            //Hämta artikelns alla prislistinfo
            Logger.LOGG.LoggEvent("Hämtar företagets prislistor.", 0, Logger.LOGG_NORMAL);
            // All four price list lists are emptied before reading. A failed read therefore leaves
            // them empty or partial, never mixed with a previous company's lists.
            PricelistIds.Clear();
            PricelistIdsMapped.Clear();
            PricelistNamesMapped.Clear();
            PricelistNames.Clear();
            
            // Opens the company database only to list its price lists; the connection is closed
            // again before the fields are mapped.
            ADK_ERROR adk_data = Adk.AdkOpen(ApplicationSettings.AppSettings.FILE.GetValue("BRANELIA_PROGRAM_PATH"), ApplicationSettings.AppSettings.FILE.GetValue("BRANELIA_SELECTED_COMPANY_PATH"));

            if (adk_data.lRc == Adk.ADK_SUCCESS)
            {
                string value_str = "";
                string error_msg = "Gick ej att hämta företagets prislistor.";
                //Skapa data struct BRANELIA prislista
                int branelia_data = Adk.AdkCreateData(Adk.ADK_P_PRC);

                //Sätt sorteringsordning för att structen ska kunna användas för platser
                adk_data = Adk.AdkSetSortOrder(branelia_data, Adk.ADK_SORT_ORDER.Sort_paxPrcLstId);

                if (adk_data.lRc == Adk.ADK_SUCCESS)
                {
                    // AdkFirst positions the struct on the first price list by id order, as set by
                    // the sort order above.
                    adk_data = Adk.AdkFirst(branelia_data);

                    if (adk_data.lRc == Adk.ADK_SUCCESS)
                    {
                        // Reads the first record's id and name outside the loop; AdkNext then
                        // walks through the rest.
                        if (adk_data.lRc != Adk.ADK_S_NODATA)
                        {

                            // The id is added before the name is read. If the name read fails,
                            // PricelistIds has one entry more than PricelistNames, and
                            // return_result is false so the mapping below is skipped.
                            adk_data = Adk.AdkGetStr(branelia_data, Adk.ADK_PRCLST_ID, out value_str);

                            if (adk_data.lRc == Adk.ADK_SUCCESS)
                            {
                                PricelistIds.Add(value_str);

                                adk_data = Adk.AdkGetStr(branelia_data, Adk.ADK_PRCLST_NAME, out value_str);

                                if (adk_data.lRc == Adk.ADK_SUCCESS)
                                {
                                    PricelistNames.Add(value_str);
                                }
                                else
                                {
                                    Logger.LOGG.LoggEvent(error_msg, 0, Logger.LOGG_ERROR);
                                    return_result = false;
                                }
                            }
                            else
                            {
                                Logger.LOGG.LoggEvent(error_msg, 0, Logger.LOGG_ERROR);
                                return_result = false;
                            }

                            // Moves to the second record; the loop below runs until AdkNext
                            // reports ADK_P_EOF.
                            adk_data = Adk.AdkNext(branelia_data);

                            // Stops at the end of the price lists or at the first failed read.
                            // Each record adds one id and, when its name is read, one name, so the
                            // two lists stay the same length while every read succeeds.
                            while (adk_data.lRc != Adk.ADK_P_EOF && return_result != false)
                            {
                                //Article och prislista Ids
                                adk_data = Adk.AdkGetStr(branelia_data, Adk.ADK_PRCLST_ID, out value_str);

                                if (adk_data.lRc == Adk.ADK_SUCCESS)
                                {
                                    PricelistIds.Add(value_str);

                                    adk_data = Adk.AdkGetStr(branelia_data, Adk.ADK_PRCLST_NAME, out value_str);

                                    if (adk_data.lRc == Adk.ADK_SUCCESS)
                                    {
                                        PricelistNames.Add(value_str);
                                    }
                                    else
                                    {
                                        Logger.LOGG.LoggEvent(error_msg, 0, Logger.LOGG_ERROR);
                                        return_result = false;
                                    }
                                }
                                else
                                {
                                    Logger.LOGG.LoggEvent(error_msg, 0, Logger.LOGG_ERROR);
                                    return_result = false;
                                }
                                
                                adk_data = Adk.AdkNext(branelia_data);
                            }
                        }
                        else
                        {
                            Logger.LOGG.LoggEvent(error_msg, 0, Logger.LOGG_ERROR);
                            return_result = false;
                        }
                    }
                    // A company without price lists gives ADK_S_NODATA here: no price list to map.
                    else if (adk_data.lRc != Adk.ADK_S_NODATA)
                    {
                        Logger.LOGG.LoggEvent(error_msg, 0, Logger.LOGG_ERROR);
                        return_result = false;
                    }
                }
                else
                {
                    Logger.LOGG.LoggEvent(error_msg, 0, Logger.LOGG_ERROR);
                    return_result = false;
                }
                // The struct is freed and the connection closed on every path that opened it,
                // whether the reads succeeded or not.
                Adk.AdkDeleteStruct(branelia_data);
                Adk.AdkClose();
            }
            else
            {
                // Without a connection no price list is known and the mapping below is skipped, so
                // the caller aborts.
                Logger.LOGG.LoggEvent("Gick ej att ansluta till företagsdatabasen.", 0, Logger.LOGG_ERROR);
                return_result = false;
            }

            // A valid APP_SERIAL_NR setting turns trial mode off. In trial mode only the article
            // number and the name are mapped; every other field, prices included, gets -1 in
            // LookForMatchingField.
            SerialNrValidator serial_nr_validator = new SerialNrValidator();

            bool trial = true;
            //Giltigt serienummer
            if (serial_nr_validator.Validate(ApplicationSettings.AppSettings.FILE.GetValue("APP_SERIAL_NR")) == true)
            {
                trial = false;
            }

            // The mapping runs only if the price lists were read. When it is skipped,
            // FieldMappingList keeps the values from the previous run, but the method returns
            // false, so they are not used by this caller.
            if (return_result)
            {
                string mappresult_str = "\nKopplar datafält:\n";
                // Every entry of FieldMappingList is assigned here, so values set to -1 by an
                // earlier GetNewArticleInfo call are recomputed on each import or export.
                FieldMappingList["ARTICLE_NUMBER"]                          = LookForMatchingField("Artikelnummer",ref header, ArticleSettings.Settings.FILE.GetValue("ARTICLE_NUMBER")                        , ref mappresult_str, ref return_result, false);
                FieldMappingList["ARTICLE_NAME"]                            = LookForMatchingField("Benämning",ref header, ArticleSettings.Settings.FILE.GetValue("ARTICLE_NAME")                                 , ref mappresult_str, ref return_result, false);
                // From this field on, a trial run passes is_trial true, so these fields are not
                // imported or exported until the serial number validates.
                FieldMappingList["ARTICLE_NAME_X"]                          = LookForMatchingField("Annan benämning",ref header, ArticleSettings.Settings.FILE.GetValue("ARTICLE_NAME_X")                         , ref mappresult_str, ref return_result, trial);
                FieldMappingList["ARTICLE_SHORT_NAME"]                      = LookForMatchingField("Kortnamn",ref header, ArticleSettings.Settings.FILE.GetValue("ARTICLE_SHORT_NAME")                            , ref mappresult_str, ref return_result, trial);
                FieldMappingList["ARTICLE_GROUP"]                           = LookForMatchingField("Artikelgrupp",ref header, ArticleSettings.Settings.FILE.GetValue("ARTICLE_GROUP")                             , ref mappresult_str, ref return_result, trial);
                FieldMappingList["ARTICLE_ACCOUNTING_CODE"]                 = LookForMatchingField("Konteringskod",ref header, ArticleSettings.Settings.FILE.GetValue("ARTICLE_ACCOUNTING_CODE")                  , ref mappresult_str, ref return_result, trial);
                FieldMappingList["ARTICLE_STOCK_GOODS"]                     = LookForMatchingField("Lagervara",ref header, ArticleSettings.Settings.FILE.GetValue("ARTICLE_STOCK_GOODS")                          , ref mappresult_str, ref return_result, trial);
                FieldMappingList["ARTICLE_UNIT_CODE"]                       = LookForMatchingField("Enhetskod",ref header, ArticleSettings.Settings.FILE.GetValue("ARTICLE_UNIT_CODE")                            , ref mappresult_str, ref return_result, trial);
                FieldMappingList["ARTICLE_SORT_ORDER"]                      = LookForMatchingField("Sorteringsbegrepp",ref header, ArticleSettings.Settings.FILE.GetValue("ARTICLE_SORT_ORDER")                   , ref mappresult_str, ref return_result, trial);
                FieldMappingList["ARTICLE_QUANTITY_IN_STOCK"]               = LookForMatchingField("Antal i lager",ref header, ArticleSettings.Settings.FILE.GetValue("ARTICLE_QUANTITY_IN_STOCK")               , ref mappresult_str, ref return_result, trial);
                FieldMappingList["ARTICLE_ORDER_POINT"]                     = LookForMatchingField("Beställningspunkt",ref header, ArticleSettings.Settings.FILE.GetValue("ARTICLE_ORDER_POINT")                    , ref mappresult_str, ref return_result, trial);
                FieldMappingList["ARTICLE_MINIMUM_ORDER"]                   = LookForMatchingField("Minsta beställnings antal",ref header, ArticleSettings.Settings.FILE.GetValue("ARTICLE_MINIMUM_ORDER")        , ref mappresult_str, ref return_result, trial);
                FieldMappingList["ARTICLE_MAXIMUM_ORDER"]                   = LookForMatchingField("Max antal i lager",ref header, ArticleSettings.Settings.FILE.GetValue("ARTICLE_MAXIMUM_ORDER")                , ref mappresult_str, ref return_result, trial);
                FieldMappingList["ARTICLE_TIME_OF_DELIVERY"]                = LookForMatchingField("Normal leveranstid",ref header, ArticleSettings.Settings.FILE.GetValue("ARTICLE_TIME_OF_DELIVERY")            , ref mappresult_str, ref return_result, trial);
                FieldMappingList["ARTICLE_PLACE_IN_STOCK"]                  = LookForMatchingField("Lagerplats",ref header, ArticleSettings.Settings.FILE.GetValue("ARTICLE_PLACE_IN_STOCK")                      , ref mappresult_str, ref return_result, trial);
                FieldMappingList["ARTICLE_WEIGHT"]                          = LookForMatchingField("Vikt per enhet",ref header, ArticleSettings.Settings.FILE.GetValue("ARTICLE_WEIGHT")                          , ref mappresult_str, ref return_result, trial);
                FieldMappingList["ARTICLE_VOLUME"]                          = LookForMatchingField("Volym per enhet",ref header, ArticleSettings.Settings.FILE.GetValue("ARTICLE_VOLUME")                         , ref mappresult_str, ref return_result, trial);
                FieldMappingList["ARTICLE_SUPPLIER_NUMBER"]                 = LookForMatchingField("Huvudleverantör",ref header, ArticleSettings.Settings.FILE.GetValue("ARTICLE_SUPPLIER_NUMBER")                , ref mappresult_str, ref return_result, trial);
                FieldMappingList["ARTICLE_NOTE_OF_OUTSTANDING_ARTICLES"]    = LookForMatchingField("Restnotera ej",ref header, ArticleSettings.Settings.FILE.GetValue("ARTICLE_NOTE_OF_OUTSTANDING_ARTICLES"), ref mappresult_str, ref return_result, trial);
                FieldMappingList["ARTICLE_LAND_OF_ORIGIN"]                  = LookForMatchingField("Ursprungsland",ref header, ArticleSettings.Settings.FILE.GetValue("ARTICLE_LAND_OF_ORIGIN")                   , ref mappresult_str, ref return_result, trial);
                FieldMappingList["ARTICLE_EXPORT_CODE"]                     = LookForMatchingField("Exportkod",ref header, ArticleSettings.Settings.FILE.GetValue("ARTICLE_EXPORT_CODE")                          , ref mappresult_str, ref return_result, trial);
                FieldMappingList["ARTICLE_REMARK1"]                         = LookForMatchingField("Anm1",ref header, ArticleSettings.Settings.FILE.GetValue("ARTICLE_REMARK1")                                   , ref mappresult_str, ref return_result, trial);
                FieldMappingList["ARTICLE_REMARK2"]                         = LookForMatchingField("Anm2",ref header, ArticleSettings.Settings.FILE.GetValue("ARTICLE_REMARK2")                                   , ref mappresult_str, ref return_result, trial);
                FieldMappingList["ARTICLE_DOCUMENT_PATH"]                   = LookForMatchingField("Dokument",ref header, ArticleSettings.Settings.FILE.GetValue("ARTICLE_DOCUMENT_PATH")                        , ref mappresult_str, ref return_result, trial);
                FieldMappingList["ARTICLE_CLOSING_FLAG"]                    = LookForMatchingField("Utgående",ref header, ArticleSettings.Settings.FILE.GetValue("ARTICLE_CLOSING_FLAG")                         , ref mappresult_str, ref return_result, trial);
                FieldMappingList["ARTICLE_ESTIMATED_PURCHASE_PRICE"]        = LookForMatchingField("Kalkylerat inköpspris per enhet",ref header, ArticleSettings.Settings.FILE.GetValue("ARTICLE_ESTIMATED_PURCHASE_PRICE"), ref mappresult_str, ref return_result, trial);
                FieldMappingList["ARTICLE_ESTIMATED_CARGO_FEE"]             = LookForMatchingField("Kalkylerad frakt per enhet",ref header, ArticleSettings.Settings.FILE.GetValue("ARTICLE_ESTIMATED_CARGO_FEE"), ref mappresult_str, ref return_result, trial);
                FieldMappingList["ARTICLE_ESTIMATED_OTHER"]                 = LookForMatchingField("Kalkylerade övriga kostnader per enhet",ref header, ArticleSettings.Settings.FILE.GetValue("ARTICLE_ESTIMATED_OTHER"), ref mappresult_str, ref return_result, trial);

                string tmp_str = "";
                // One loop step per company price list. The first key stores the list's position,
                // and the second stores the file column of its price or -1.
                for (int i = 0; i < PricelistIds.Count; i++)
                {
                    // Stores the position of the price list in PricelistIds, not a file column.
                    // These keys are never compared against -1.
                    FieldMappingList["ARTICLE_PRICE_LIST_" + PricelistIds[i]] = i;
                    
                    // The price column name is stored per price list id under
                    // "ARTICLE_PRICE_<id>".
                    tmp_str = ArticleSettings.Settings.FILE.GetValue("ARTICLE_PRICE_" + PricelistIds[i]);

                    // A price list without a stored column name is treated as "do not write", so
                    // an unconfigured price list never fails the mapping.
                    if (tmp_str == String.Empty)
                    {
                        tmp_str = "--- Skriv inte till detta fält ---";
                    }

                    // The name shown in the mapping log uses the price list name, for example
                    // "Pris['Standard'] <= Pris A".
                    FieldMappingList["ARTICLE_PRICE_" + PricelistIds[i]] = LookForMatchingField("Pris['" + PricelistNames[i] + "']", ref header, tmp_str, ref mappresult_str, ref return_result, trial);
                    
                    // Only price lists with a matched column reach the Mapped lists. Their order
                    // there sets the index i that the import loops pass to ToAdkArticle.
                    if (FieldMappingList["ARTICLE_PRICE_" + PricelistIds[i]] != -1)
                    {
                        PricelistIdsMapped.Add(PricelistIds[i]);
                        PricelistNamesMapped.Add(PricelistNames[i]);
                    }
                }

                // These five fields come after the price lists in the mapping log, so the log
                // follows the order of the settings rather than the header.
                FieldMappingList["ARTICLE_BAR_CODE"]                        = LookForMatchingField("Streckkod",ref header, ArticleSettings.Settings.FILE.GetValue("ARTICLE_BAR_CODE")                         , ref mappresult_str, ref return_result, trial);
                FieldMappingList["ARTICLE_BAR_CODE_TYPE"]                   = LookForMatchingField("Streckkodstyp",ref header, ArticleSettings.Settings.FILE.GetValue("ARTICLE_BAR_CODE_TYPE")                    , ref mappresult_str, ref return_result, trial);
                FieldMappingList["ARTICLE_TYPE"]                            = LookForMatchingField("Typ",ref header, ArticleSettings.Settings.FILE.GetValue("ARTICLE_TYPE")                                       , ref mappresult_str, ref return_result, trial);
                FieldMappingList["ARTICLE_WEBSHOP"]                         = LookForMatchingField("Webbshopsartikel",ref header, ArticleSettings.Settings.FILE.GetValue("ARTICLE_WEBSHOP")                        , ref mappresult_str, ref return_result, trial);
                FieldMappingList["ARTICLE_LAND_OF_ORIGIN_CODE"]             = LookForMatchingField("Ursprungslandskod",ref header, ArticleSettings.Settings.FILE.GetValue("ARTICLE_LAND_OF_ORIGIN_CODE")        , ref mappresult_str, ref return_result, trial);
                
                // One log message holds every field's outcome, so the user can see at once which
                // configured column names were not found.
                Logger.LOGG.LoggEvent(mappresult_str, 0, Logger.LOGG_NORMAL);
            }

            // False for any database failure or any configured column missing from the header. A
            // field set to "do not write" does not count as a failure.
            return return_result;
        }
        /// <summary>
        /// Anropar rätt metod beroende på branelia program, för att hämte info om artikel
        /// </summary>
        /// <param name="branelia_program"></param>
        /// <returns>en BRANELIAArticleInfo</returns>
        private BRANELIAArticleInfo GetNewArticleInfo(int branelia_program)
        {
            // Builds one article from the parser's current row, so it must be called after
            // GetNextRow. Each mapped field stores its text and its column index, and the column
            // index later lets GetFieldsString put the value back in its original column.
            BRANELIAArticleInfo branelia_article_info = new BRANELIAArticleInfo();
            
            //Artikelnummer
            if (FieldMappingList["ARTICLE_NUMBER"] != -1)
            {
                // GetRowItem takes the zero-based column index stored in FieldMappingList.
                branelia_article_info.Number.Value = FileParser.GetRowItem(FieldMappingList["ARTICLE_NUMBER"]);
                branelia_article_info.Number.ColumnIndex = FieldMappingList["ARTICLE_NUMBER"];
            }

            //Benämning
            if (FieldMappingList["ARTICLE_NAME"] != -1)
            {
                branelia_article_info.Name.Value = FileParser.GetRowItem(FieldMappingList["ARTICLE_NAME"]);
                branelia_article_info.Name.ColumnIndex = FieldMappingList["ARTICLE_NAME"];
            }

            //Annanbenämning
            if (FieldMappingList["ARTICLE_NAME_X"] != -1 && (branelia_program == Adk.ADK_SPCSLINE || branelia_program == Adk.ADK_SPCSTRADE || branelia_program == Adk.ADK_SPCSQBSCOM))
            {
                // Fields that only some program types support are read only when the program type
                // returned by AdkGetAdmSize is in the listed set.
                branelia_article_info.NameX.Value = FileParser.GetRowItem(FieldMappingList["ARTICLE_NAME_X"]);
                branelia_article_info.NameX.ColumnIndex = FieldMappingList["ARTICLE_NAME_X"];
            }
            else
            {
                // For an unsupported program type the mapping entry itself is set to -1. The
                // change persists for later rows and is seen by InsertAdkArticle through the
                // shared FieldMappingList.
                FieldMappingList["ARTICLE_NAME_X"] = -1;
            }

            //Kortnamn
            if (FieldMappingList["ARTICLE_SHORT_NAME"] != -1 && branelia_program == Adk.ADK_SPCSLINE)
            {
                branelia_article_info.ShortName.Value = FileParser.GetRowItem(FieldMappingList["ARTICLE_SHORT_NAME"]);
                branelia_article_info.ShortName.ColumnIndex = FieldMappingList["ARTICLE_SHORT_NAME"];
            }
            else
            {
                // Short name is read only for ADK_SPCSLINE; for any other program type the entry
                // is cleared to -1 as above.
                FieldMappingList["ARTICLE_SHORT_NAME"] = -1;
            }

            //Artikelgrupp
            if (FieldMappingList["ARTICLE_GROUP"] != -1)
            {
                branelia_article_info.Group.Value = FileParser.GetRowItem(FieldMappingList["ARTICLE_GROUP"]);
                branelia_article_info.Group.ColumnIndex = FieldMappingList["ARTICLE_GROUP"];
            }
            //Konteringskod
            if (FieldMappingList["ARTICLE_ACCOUNTING_CODE"] != -1)
            {
                branelia_article_info.AccountingCode.Value = FileParser.GetRowItem(FieldMappingList["ARTICLE_ACCOUNTING_CODE"]);
                branelia_article_info.AccountingCode.ColumnIndex = FieldMappingList["ARTICLE_ACCOUNTING_CODE"];
            }
            //Lagervara
            if (FieldMappingList["ARTICLE_STOCK_GOODS"] != -1)
            {
                branelia_article_info.StockGoods.Value = FileParser.GetRowItem(FieldMappingList["ARTICLE_STOCK_GOODS"]);
                branelia_article_info.StockGoods.ColumnIndex = FieldMappingList["ARTICLE_STOCK_GOODS"];
            }
            //Enhetskod
            if (FieldMappingList["ARTICLE_UNIT_CODE"] != -1)
            {
                branelia_article_info.UnitCode.Value = FileParser.GetRowItem(FieldMappingList["ARTICLE_UNIT_CODE"]);
                branelia_article_info.UnitCode.ColumnIndex = FieldMappingList["ARTICLE_UNIT_CODE"];
            }

            //Sorteringsbegrepp
            if (FieldMappingList["ARTICLE_SORT_ORDER"] != -1 && (branelia_program == Adk.ADK_SPCSLINE || branelia_program == Adk.ADK_SPCSTRADE || branelia_program == Adk.ADK_SPCSQBSCOM))
            {
                branelia_article_info.SortOrder.Value = FileParser.GetRowItem(FieldMappingList["ARTICLE_SORT_ORDER"]);
                branelia_article_info.SortOrder.ColumnIndex = FieldMappingList["ARTICLE_SORT_ORDER"];
            }
            else
            {
                FieldMappingList["ARTICLE_SORT_ORDER"] = -1;
            }

            //Antal i lager
            if (FieldMappingList["ARTICLE_QUANTITY_IN_STOCK"] != -1)
            {
                branelia_article_info.QuantityInStock.Value = FileParser.GetRowItem(FieldMappingList["ARTICLE_QUANTITY_IN_STOCK"]);
                branelia_article_info.QuantityInStock.ColumnIndex = FieldMappingList["ARTICLE_QUANTITY_IN_STOCK"];
            }

            //Beställningspunkt
            if (FieldMappingList["ARTICLE_ORDER_POINT"] != -1 && branelia_program == Adk.ADK_SPCSLINE)
            {
                branelia_article_info.OrderPoint.Value = FileParser.GetRowItem(FieldMappingList["ARTICLE_ORDER_POINT"]);
                branelia_article_info.OrderPoint.ColumnIndex = FieldMappingList["ARTICLE_ORDER_POINT"];
            }
            else
            {
                FieldMappingList["ARTICLE_ORDER_POINT"] = -1;
            }

            //Minsta beställningsantal
            if (FieldMappingList["ARTICLE_MINIMUM_ORDER"] != -1 && branelia_program == Adk.ADK_SPCSLINE)
            {
                branelia_article_info.MinimumOrder.Value = FileParser.GetRowItem(FieldMappingList["ARTICLE_MINIMUM_ORDER"]);
                branelia_article_info.MinimumOrder.ColumnIndex = FieldMappingList["ARTICLE_MINIMUM_ORDER"];
            }
            else
            {
                FieldMappingList["ARTICLE_MINIMUM_ORDER"] = -1;
            }

            //Maximum i lager
            if (FieldMappingList["ARTICLE_MAXIMUM_ORDER"] != -1 && branelia_program == Adk.ADK_SPCSLINE)
            {
                branelia_article_info.MaximumOrder.Value = FileParser.GetRowItem(FieldMappingList["ARTICLE_MAXIMUM_ORDER"]);
                branelia_article_info.MaximumOrder.ColumnIndex = FieldMappingList["ARTICLE_MAXIMUM_ORDER"];
            }
            else
            {
                FieldMappingList["ARTICLE_MAXIMUM_ORDER"] = -1;
            }

            //Normal leveranstid
            if (FieldMappingList["ARTICLE_TIME_OF_DELIVERY"] != -1 && (branelia_program == Adk.ADK_SPCSLINE || branelia_program == Adk.ADK_SPCSTRADE))
            {
                branelia_article_info.TimeOfDelivery.Value = FileParser.GetRowItem(FieldMappingList["ARTICLE_TIME_OF_DELIVERY"]);
                branelia_article_info.TimeOfDelivery.ColumnIndex = FieldMappingList["ARTICLE_TIME_OF_DELIVERY"];
            }
            else
            {
                FieldMappingList["ARTICLE_TIME_OF_DELIVERY"] = -1;
            }

            //Lagerplats
            if (FieldMappingList["ARTICLE_PLACE_IN_STOCK"] != -1 && (branelia_program == Adk.ADK_SPCSLINE || branelia_program == Adk.ADK_SPCSTRADE))
            {
                branelia_article_info.PlaceInStock.Value = FileParser.GetRowItem(FieldMappingList["ARTICLE_PLACE_IN_STOCK"]);
                branelia_article_info.PlaceInStock.ColumnIndex = FieldMappingList["ARTICLE_PLACE_IN_STOCK"];
            }
            else
            {
                FieldMappingList["ARTICLE_PLACE_IN_STOCK"] = -1;
            }

            //Vikt per enhet
            if (FieldMappingList["ARTICLE_WEIGHT"] != -1 && branelia_program == Adk.ADK_SPCSLINE)
            {
                branelia_article_info.Weight.Value = FileParser.GetRowItem(FieldMappingList["ARTICLE_WEIGHT"]);
                branelia_article_info.Weight.ColumnIndex = FieldMappingList["ARTICLE_WEIGHT"];
            }
            else
            {
                FieldMappingList["ARTICLE_WEIGHT"] = -1;
            }

            //Volym per enhet
            if (FieldMappingList["ARTICLE_VOLUME"] != -1 && branelia_program == Adk.ADK_SPCSLINE)
            {
                branelia_article_info.Volume.Value = FileParser.GetRowItem(FieldMappingList["ARTICLE_VOLUME"]);
                branelia_article_info.Volume.ColumnIndex = FieldMappingList["ARTICLE_VOLUME"];
            }
            else
            {
                FieldMappingList["ARTICLE_VOLUME"] = -1;
            }

            //Huvudleverantör
            if (FieldMappingList["ARTICLE_SUPPLIER_NUMBER"] != -1 && (branelia_program == Adk.ADK_SPCSLINE || branelia_program == Adk.ADK_SPCSTRADE))
            {
                branelia_article_info.SupplierNumber.Value = FileParser.GetRowItem(FieldMappingList["ARTICLE_SUPPLIER_NUMBER"]);
                branelia_article_info.SupplierNumber.ColumnIndex = FieldMappingList["ARTICLE_SUPPLIER_NUMBER"];
            }
            else
            {
                FieldMappingList["ARTICLE_SUPPLIER_NUMBER"] = -1;
            }

            //Restnotera ej
            if (FieldMappingList["ARTICLE_NOTE_OF_OUTSTANDING_ARTICLES"] != -1 && branelia_program == Adk.ADK_SPCSLINE)
            {
                branelia_article_info.NoteOfOutstandingArticles.Value = FileParser.GetRowItem(FieldMappingList["ARTICLE_NOTE_OF_OUTSTANDING_ARTICLES"]);
                branelia_article_info.NoteOfOutstandingArticles.ColumnIndex = FieldMappingList["ARTICLE_NOTE_OF_OUTSTANDING_ARTICLES"];
            }
            else
            {
                FieldMappingList["ARTICLE_NOTE_OF_OUTSTANDING_ARTICLES"] = -1;
            }

            //Ursprungsland
            if (FieldMappingList["ARTICLE_LAND_OF_ORIGIN"] != -1 && branelia_program == Adk.ADK_SPCSLINE)
            {
                branelia_article_info.LandOfOrigin.Value = FileParser.GetRowItem(FieldMappingList["ARTICLE_LAND_OF_ORIGIN"]);
                branelia_article_info.LandOfOrigin.ColumnIndex = FieldMappingList["ARTICLE_LAND_OF_ORIGIN"];
            }
            else
            {
                FieldMappingList["ARTICLE_LAND_OF_ORIGIN"] = -1;
            }

            //Exportkod
            if (FieldMappingList["ARTICLE_EXPORT_CODE"] != -1 && branelia_program == Adk.ADK_SPCSLINE)
            {
                branelia_article_info.ExportCode.Value = FileParser.GetRowItem(FieldMappingList["ARTICLE_EXPORT_CODE"]);
                branelia_article_info.ExportCode.ColumnIndex = FieldMappingList["ARTICLE_EXPORT_CODE"];
            }
            else
            {
                FieldMappingList["ARTICLE_EXPORT_CODE"] = -1;
            }

            //Anmärkning 1
            if (FieldMappingList["ARTICLE_REMARK1"] != -1)
            {
                branelia_article_info.Remark1.Value = FileParser.GetRowItem(FieldMappingList["ARTICLE_REMARK1"]);
                branelia_article_info.Remark1.ColumnIndex = FieldMappingList["ARTICLE_REMARK1"];
            }

            //Anmärkning 2
            if (FieldMappingList["ARTICLE_REMARK2"] != -1)
            {
                branelia_article_info.Remark2.Value = FileParser.GetRowItem(FieldMappingList["ARTICLE_REMARK2"]);
                branelia_article_info.Remark2.ColumnIndex = FieldMappingList["ARTICLE_REMARK2"];
            }

            //Dokument
            if (FieldMappingList["ARTICLE_DOCUMENT_PATH"] != -1)
            {
                branelia_article_info.DocumentPath.Value = FileParser.GetRowItem(FieldMappingList["ARTICLE_DOCUMENT_PATH"]);
                branelia_article_info.DocumentPath.ColumnIndex = FieldMappingList["ARTICLE_DOCUMENT_PATH"];
            }

            //Utgående
            if (FieldMappingList["ARTICLE_CLOSING_FLAG"] != -1 && (branelia_program == Adk.ADK_SPCSLINE || branelia_program == Adk.ADK_SPCSTRADE || branelia_program == Adk.ADK_SPCSQBSCOM))
            {
                branelia_article_info.ClosingFlag.Value = FileParser.GetRowItem(FieldMappingList["ARTICLE_CLOSING_FLAG"]);
                branelia_article_info.ClosingFlag.ColumnIndex = FieldMappingList["ARTICLE_CLOSING_FLAG"];
            }
            else
            {
                FieldMappingList["ARTICLE_CLOSING_FLAG"] = -1;
            }

            //Kalkylerat inköpspris
            if (FieldMappingList["ARTICLE_ESTIMATED_PURCHASE_PRICE"] != -1)
            {
                branelia_article_info.EstimatedPurchasePrice.Value = FileParser.GetRowItem(FieldMappingList["ARTICLE_ESTIMATED_PURCHASE_PRICE"]);
                branelia_article_info.EstimatedPurchasePrice.ColumnIndex = FieldMappingList["ARTICLE_ESTIMATED_PURCHASE_PRICE"];
            }

            //Kalkylerad frakt
            if (FieldMappingList["ARTICLE_ESTIMATED_CARGO_FEE"] != -1 && (branelia_program == Adk.ADK_SPCSLINE || branelia_program == Adk.ADK_SPCSTRADE))
            {
                branelia_article_info.EstimatedCargoFee.Value = FileParser.GetRowItem(FieldMappingList["ARTICLE_ESTIMATED_CARGO_FEE"]);
                branelia_article_info.EstimatedCargoFee.ColumnIndex = FieldMappingList["ARTICLE_ESTIMATED_CARGO_FEE"];
            }
            else
            {
                FieldMappingList["ARTICLE_ESTIMATED_CARGO_FEE"] = -1;
            }

            //Kalkylerade övriga kostnader
            if (FieldMappingList["ARTICLE_ESTIMATED_OTHER"] != -1 && (branelia_program == Adk.ADK_SPCSLINE || branelia_program == Adk.ADK_SPCSTRADE))
            {
                branelia_article_info.EstimatedOther.Value = FileParser.GetRowItem(FieldMappingList["ARTICLE_ESTIMATED_OTHER"]);
                branelia_article_info.EstimatedOther.ColumnIndex = FieldMappingList["ARTICLE_ESTIMATED_OTHER"];
            }
            else
            {
                FieldMappingList["ARTICLE_ESTIMATED_OTHER"] = -1;
            }

            //Streckkod
            if (FieldMappingList["ARTICLE_BAR_CODE"] != -1)
            {
                branelia_article_info.BarCode.Value = FileParser.GetRowItem(FieldMappingList["ARTICLE_BAR_CODE"]);
                branelia_article_info.BarCode.ColumnIndex = FieldMappingList["ARTICLE_BAR_CODE"];
            }

            //Streckkodstyp
            if (FieldMappingList["ARTICLE_BAR_CODE_TYPE"] != -1)
            {
                branelia_article_info.BarCodeType.Value = FileParser.GetRowItem(FieldMappingList["ARTICLE_BAR_CODE_TYPE"]);
                branelia_article_info.BarCodeType.ColumnIndex = FieldMappingList["ARTICLE_BAR_CODE_TYPE"];
            }

            //Type
            if (FieldMappingList["ARTICLE_TYPE"] != -1 && branelia_program == Adk.ADK_SPCSQBSCOM)
            {
                branelia_article_info.Type.Value = FileParser.GetRowItem(FieldMappingList["ARTICLE_TYPE"]);
                branelia_article_info.Type.ColumnIndex = FieldMappingList["ARTICLE_TYPE"];
            }
            else
            {
                FieldMappingList["ARTICLE_TYPE"] = -1;
            }

            //Webshop
            if (FieldMappingList["ARTICLE_WEBSHOP"] != -1 && (branelia_program == Adk.ADK_SPCSLINE || branelia_program == Adk.ADK_SPCSTRADE || branelia_program == Adk.ADK_SPCSQBSLIGHT))
            {
                branelia_article_info.Webshop.Value = FileParser.GetRowItem(FieldMappingList["ARTICLE_WEBSHOP"]);
                branelia_article_info.Webshop.ColumnIndex = FieldMappingList["ARTICLE_WEBSHOP"];
            }
            else
            {
                FieldMappingList["ARTICLE_WEBSHOP"] = -1;
            }

            //LandOfOriginCode
            if (FieldMappingList["ARTICLE_LAND_OF_ORIGIN_CODE"] != -1 && (branelia_program == Adk.ADK_SPCSLINE))
            {
                branelia_article_info.LandOfOriginCode.Value = FileParser.GetRowItem(FieldMappingList["ARTICLE_LAND_OF_ORIGIN_CODE"]);
                branelia_article_info.LandOfOriginCode.ColumnIndex = FieldMappingList["ARTICLE_LAND_OF_ORIGIN_CODE"];
            }
            else
            {
                FieldMappingList["ARTICLE_LAND_OF_ORIGIN_CODE"] = -1;
            }

            // Builds one price list/price pair per mapped price list, in the order of
            // PricelistIdsMapped.
            string pricelist_id = "";
            string pricelist_name = "";
            // PriceList and Price on the article are filled in step, so index k in both refers to
            // the same price list.
            for (int i = 0; i < PricelistIdsMapped.Count; i++)
            {
                pricelist_id = PricelistIdsMapped[i];
                pricelist_name = PricelistNamesMapped[i];
                // This repeats the check made in MappFileColumns, because only lists with a
                // matched column were put into PricelistIdsMapped.
                if (FieldMappingList["ARTICLE_PRICE_" + pricelist_id] != -1)
                {
                    // The field labels carry the price list name, so error messages and the info
                    // dialog show which price list a value belongs to.
                    BRANELIAInfoField pricelist = new BRANELIAInfoField("Prislista['" + pricelist_name + "']");
                    BRANELIAInfoField price = new BRANELIAInfoField("Pris['" + pricelist_name + "']");

                    // The price list field holds the id, not a value from the file, and gets no
                    // column index. Only the price is tied to a file column.
                    pricelist.Value = pricelist_id;
                    price.Value = FileParser.GetRowItem(FieldMappingList["ARTICLE_PRICE_" + pricelist_id]);
                    price.ColumnIndex = FieldMappingList["ARTICLE_PRICE_" + pricelist_id];

                    branelia_article_info.PriceList.Add(pricelist);
                    branelia_article_info.Price.Add(price);
                }
            }

            // The article is returned even when some fields could not be read. Values are stored
            // as text here; conversion happens later in ToAdkArticle.
            return branelia_article_info;
        }
        /// <summary>
        /// Kollar om information om det gick att göra klart en operation
        /// </summary>
        /// <param name="row"></param>
        /// <param name="adk_error"></param>
        /// <param name="logg_event"></param>
        /// <param name="additional_info"></param>
        /// <returns>returnerar True i händelse av ett fel, False ifall allt gick som det skulle</returns>
        private bool CheckForAdkError(int row, ADK_ERROR adk_error, bool logg_event, string additional_info, int suppress_error)
        {
            // A code equal to suppress_error is never logged, but it still returns true unless it
            // equals ADK_SUCCESS. For example, AdkFind returning ADK_S_MORE gives true with no log
            // entry, and the import takes that as "article not found".
            if (adk_error.lRc != suppress_error)
            {
                if (adk_error.lRc != Adk.ADK_SUCCESS)
                {
                    return CheckForAdkError(row, adk_error, logg_event, additional_info);
                }
            }
            // Reached for success or for the suppressed code. Logging is turned off and the base
            // overload still reports any non-success code as an error.
            return CheckForAdkError(row, adk_error, false, additional_info);
        }
        /// <summary>
        /// Kollar om information om det gick att göra klart en operation
        /// </summary>
        /// <param name="row"></param>
        /// <param name="adk_error"></param>
        /// <param name="logg_event"></param>
        /// <returns>returnerar True i händelse av ett fel, False ifall allt gick som det skulle</returns>
        private bool CheckForAdkError(int row, ADK_ERROR adk_error, bool logg_event)
        {
            // Success is answered here without reaching the overload that translates the error.
            if (adk_error.lRc != Adk.ADK_SUCCESS)
            {
                return CheckForAdkError(row, adk_error, logg_event, "");
            }
            return false;
        }
        /// <summary>
        /// Kollar om information om det gick att göra klart en operation
        /// </summary>
        /// <param name="row"></param>
        /// <param name="adk_error"></param>
        /// <param name="logg_event"></param>
        /// <returns>returnerar True i händelse av ett fel, False ifall allt gick som det skulle</returns>
        private bool CheckForAdkError(int row, ADK_ERROR adk_error, bool logg_event, int suppress_error)
        {
            // Same suppression rule as the overload with additional_info, only without the extra
            // text in the message.
            if (adk_error.lRc != suppress_error)
            {
                if (adk_error.lRc != Adk.ADK_SUCCESS)
                {
                    return CheckForAdkError(row, adk_error, logg_event);
                }
            }
            return CheckForAdkError(row, adk_error, false);
        }
        /// <summary>
        /// Kollar om information om det gick att göra klart en operation
        /// </summary>
        /// <param name="row"></param>
        /// <param name="adk_error"></param>
        /// <param name="logg_event"></param>
        /// <param name="additional_info"></param>
        /// <returns>returnerar True i händelse av ett fel, False ifall allt gick som det skulle</returns>
        private bool CheckForAdkError(int row, ADK_ERROR adk_error, bool logg_event, string additional_info)
        {
            // The base overload: every other CheckForAdkError ends here. It returns true for any
            // code other than ADK_SUCCESS.
            if (adk_error.lRc != Adk.ADK_SUCCESS)
            {
                // The code is turned into readable text by the shared translator before the
                // caller's context is appended.
                string additional_error_info = Base.BRANELIA.AdkErrorTranslator.ErrorTranslator.Translate(adk_error, ADK_ERROR_TEXT_TYPE.Default);
                if (additional_info != "")
                {
                    additional_error_info = additional_error_info + " (" + additional_info + ")";
                }

                // The row number goes into the log entry, so the error grid shows which file row
                // the message belongs to.
                if (logg_event)
                {
                    Logger.LOGG.LoggEvent(additional_error_info, row, Logger.LOGG_BRANELIA_ERROR);
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Ändrar statuser och tömmer olika poster
        /// </summary>
        private void DoImportInit()
        {
            // Resets the log, the failed rows, the error grid and the progress bar, and locks the
            // buttons that must not be used during an import.
            Logg_TextBox.Clear();
            FailedImportItems.Clear();
            Error_GridView.Rows.Clear();
            Import_ProgressBar.Value = 0;
            StartImportButton.Enabled = false;
            BrowseImportFileButton.Enabled = false;
            Exit_Button.Enabled = false;
        }
        /// <summary>
        /// Uppdaterar import statusbaren
        /// </summary>
        /// <param name="progress_value"></param>
        private void DoImportUpdateProgress(int progress_value)
        {
            // The value must lie within the bar's range, which is the designer's default of 0 to
            // 100.
            Import_ProgressBar.Value = progress_value;
        }
        /// <summary>
        /// Återaktiverar knapparna efter en import
        /// </summary>
        private void DoImportFinish()
        {
            // Unlocks the same three buttons that DoImportInit locks.
            StartImportButton.Enabled = true;
            BrowseImportFileButton.Enabled = true;
            Exit_Button.Enabled = true;
        }
        /// <summary>
        /// Startar en import
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StartImportButton_Click(object sender, EventArgs e)
        {
            // Import runs in two passes over the file. The first counts rows for the report and
            // the progress bar; the second maps each row to an article and writes it. Everything
            // runs on the UI thread, so the window does not repaint until the import ends.
            Cursor.Current = Cursors.WaitCursor;
            Logg_TextBox.Clear();
            FailedImportItems.Clear();
            Error_GridView.Rows.Clear();
            Import_ProgressBar.Value = 0;
            StartImportButton.Enabled = false;
            BrowseImportFileButton.Enabled = false;
            Exit_Button.Enabled = false;
            Logger.LOGG.LoggEvent("Import startad", 0, Logger.LOGG_NORMAL);

            // Uses the combo box text as the path, which may have been typed and not yet chosen in
            // the dialog.
            if (FileParser.OpenFile(PathImportFile_ComboBox.Text) == true)
            {
                Logger.LOGG.LoggEvent("Import fil öppnad", 0, Logger.LOGG_NORMAL);

                // The header must be read before mapping, because MappFileColumns matches the
                // configured column names against it.
                if (FileParser.GetHeader() == true)
                {
                    // A false result means a database read failed or a configured column is
                    // missing; nothing is imported in that case.
                    if (MappFileColumns(FileParser.Header))
                    {   
                        #region Kolla filen
                        //Se om filen innehåller artikeldata som det fins artikelnummer för
                        int idnumber_index = FieldMappingList["ARTICLE_NUMBER"];
                        // Counters for the first pass: rows with an article number, rows without
                        // one, and rows whose field count does not match the header.
                        int article_index = 0;
                        int unknown_index = 0;
                        int corrupt_index = 0;
                        int total_index = 0;

                        // The first pass only counts rows. Row results other than OK and
                        // INVALID_LENGTH are counted in none of the three totals.
                        while (FileParser.GetNextRow() != TXTImportFileParserGetRowResult.END)
                        {
                            if (FileParser.LastGetRowResult == TXTImportFileParserGetRowResult.OK)
                            {
                                // A row counts as an article only when the article number is
                                // mapped and its cell is not empty.
                                if (idnumber_index != -1 && FileParser.GetRowItem(idnumber_index) != "")
                                {
                                    article_index++;
                                }
                                else
                                {
                                    unknown_index++;
                                }
                            }
                            else if (FileParser.LastGetRowResult == TXTImportFileParserGetRowResult.INVALID_LENGTH)
                            {
                                // INVALID_LENGTH rows still count towards the total, so the
                                // progress bar covers them in the second pass too.
                                corrupt_index++;
                            }
                        }

                        //Totala antalet rader i filen
                        total_index = unknown_index + article_index + corrupt_index;
                        
                        //Uppdatera statusmeter
                        DoImportUpdateProgress(50);
                        
                        // The count summary is written to the log before connecting, so it appears
                        // even if the database cannot be opened.
                        string result = "";
                        result += "Filen innehåller: " + total_index + " artiklar\n";
                        result += article_index + " Artiklar har ett artikelnummer\n";
                        result += unknown_index + " Artiklar saknar ett artikelnummer\n";
                        if (corrupt_index > 0)
                        {
                            result += "Filen innehåller även " + corrupt_index + " st korrupta rader\n";
                        }

                        Logger.LOGG.LoggEvent(result, 0, Logger.LOGG_NORMAL);
                        #endregion Kolla filen

                        Logger.LOGG.LoggEvent("Ansluter till BRANELIA (" + ApplicationSettings.AppSettings.FILE.GetValue("BRANELIA_SELECTED_COMPANY_PATH") + ")", 0, Logger.LOGG_NORMAL);
                        // A new connection for the write pass, separate from the one
                        // MappFileColumns opened and closed.
                        ADK_ERROR adk_data = Adk.AdkOpen(ApplicationSettings.AppSettings.FILE.GetValue("BRANELIA_PROGRAM_PATH"), ApplicationSettings.AppSettings.FILE.GetValue("BRANELIA_SELECTED_COMPANY_PATH"));
                        int branelia_program = 0;
                        string branelia_version = "";
                        //Kolla program typ
                        if (adk_data.lRc == Adk.ADK_SUCCESS)
                        {
                            // The program type decides which fields GetNewArticleInfo reads and is
                            // passed on to ToAdkArticle and InsertAdkArticle.
                            adk_data = Adk.AdkGetAdmSize(out branelia_program, out branelia_version);
                        }

                        // A failed open or type lookup skips the whole write pass and logs the
                        // translated error below.
                        if (adk_data.lRc == Adk.ADK_SUCCESS)
                        {
                            int nr_of_sucessfully_updated = 0;
                            int nr_of_sucessfully_created = 0;
                            int nr_of_unsucessful_attempts = 0;
                            // Per row, id_exists selects the update path and no_pair the create
                            // path. Both are reset to false at the top of each row.
                            bool id_exists = true;
                            bool no_pair = true;

                            // The second pass reads the rows again after this call, starting right
                            // after the header.
                            FileParser.GetHeader(); //Kör för att undvika huvudet att dyka upp som fel
                            int row_index = 1;
                            int branelia_val = 0;
                            int progress_val = 0;
                            string resultat_str;
                            
                            // row_index counts every row the parser returns, from 1. It is the key
                            // of FailedImportItems and the number shown in the error grid's row
                            // column.
                            while (FileParser.GetNextRow() != TXTImportFileParserGetRowResult.END)
                            {
                                // The second half of the bar follows the row count. With 200
                                // counted rows, row 100 gives 50 × 100 / 200 = 25, so the bar
                                // shows 75.
                                progress_val = Convert.ToInt32(50 * ((double)row_index / (double)total_index));
                                DoImportUpdateProgress(50 + progress_val);
                                id_exists = false;
                                no_pair = false;

                                // The article is built and recorded as failed before any database
                                // call. A success later removes it, so rows that never reach a
                                // write stay listed.
                                BRANELIAArticleInfo branelia_error_article = GetNewArticleInfo(branelia_program);
                                FailedImportItems.Add(row_index, branelia_error_article);

                                if (FileParser.LastGetRowResult == TXTImportFileParserGetRowResult.OK)
                                {
                                    // Rows without an article number skip the lookup, so neither
                                    // flag is set and the row ends up in the "no valid article
                                    // number" branch.
                                    if (idnumber_index != -1 && FileParser.GetRowItem(idnumber_index) != "")
                                    {
                                        // A temporary struct used only to look up whether the
                                        // article number already exists; it is freed after the
                                        // lookup.
                                        branelia_val = Adk.AdkCreateData(Adk.ADK_P_ARTIKEL);

                                        // The lookup sorts by article id, so AdkFind can search
                                        // for the article number set in the next call.
                                        if (!CheckForAdkError(row_index,Adk.AdkSetSortOrder(branelia_val, Adk.ADK_SORT_ORDER.Sort_paxArtId), true))
                                        {
                                            if (!CheckForAdkError(row_index, Adk.AdkSetStr(branelia_val, Adk.ADK_ARTICLE_ARTICLENR, FileParser.GetRowItem(idnumber_index)), true))
                                            {
                                                // AdkFind's ADK_S_MORE is reported without logging,
                                                // and any failure of the find leads to creating the
                                                // article instead of updating it.
                                                if (!CheckForAdkError(row_index, Adk.AdkFind(branelia_val), true, Adk.ADK_S_MORE))
                                                {
                                                    //Ett fel som ej ska resultera i felmeddelande som sker, då artikeln inte finns, paxArtId kollas först kolla efter artnr
                                                    BRANELIAArticleInfo tmp_branelia_article_info = new BRANELIAArticleInfo();
                                                    // Reads the found record into a temporary article so
                                                    // that its number can be compared with the file's
                                                    // number.
                                                    tmp_branelia_article_info.InsertAdkArticle(ref branelia_val, PricelistIdsMapped, PricelistNamesMapped, branelia_program, FieldMappingList);
                                                    // The number read back must equal the file value
                                                    // exactly; only then is the article updated.
                                                    if (branelia_error_article.Number.Value == tmp_branelia_article_info.Number.Value)
                                                    {
                                                        id_exists = true;
                                                    }
                                                    else
                                                    {
                                                        no_pair = true; //Artikeln existerar, men är korrupt nummermässigt (t.ex. saknar dubblett i lagerDB/pkDB eller relationDB), gör en uppdatering istället
                                                    }
                                                }
                                                else
                                                {
                                                    no_pair = true; //Artikeln existerar ej, skapa ny
                                                }
                                            }
                                        }
                                        // Freed on every path, even when the sort order or the key
                                        // could not be set.
                                        CheckForAdkError(row_index, Adk.AdkDeleteStruct(branelia_val), true);
                                    }

                                    //Artikelnummer existerar, uppdatera endast nedan angivna fält
                                    if (id_exists)
                                    {
                                        // The update writes into a fresh struct; ToAdkArticle
                                        // fills it from the row's article before each AdkUpdate.
                                        branelia_val = Adk.AdkCreateData(Adk.ADK_P_ARTIKEL);
                                        try
                                        {
                                            // update_success stays true only while every
                                            // ToAdkArticle and AdkUpdate call for this row
                                            // succeeds.
                                            int i = 0;
                                            bool update_success = true;

                                            // The loop body runs at least once, so an article with
                                            // no mapped price list is still updated once with i =
                                            // 0. With three mapped price lists it runs for i = 0,
                                            // 1 and 2.
                                            do
                                            {
                                                //Lägg till artikelns prisinfo i artikeln
                                                if (!CheckForAdkError(row_index, branelia_error_article.ToAdkArticle(ref branelia_val, i, branelia_program), true, branelia_error_article.Failed_Field_Name, branelia_program))
                                                {
                                                    //Uppdatera artikeln
                                                    if (CheckForAdkError(row_index, Adk.AdkUpdate(branelia_val), true))
                                                    {
                                                        update_success = false;
                                                    }
                                                }
                                                else
                                                {
                                                    update_success = false;
                                                }
                                                // The loop stops at the first failure, and the later
                                                // price lists of that row are not written.
                                                i++;
                                            } while (i < PricelistIdsMapped.Count && update_success != false);


                                            // Success removes the row from FailedImportItems, so
                                            // only failed rows remain for the grid, the info
                                            // dialog and the error file.
                                            if (update_success)
                                            {
                                                //Tabort felmeddelande
                                                FailedImportItems.Remove(row_index);
                                                nr_of_sucessfully_updated++;
                                            }
                                            else
                                            {
                                                nr_of_unsucessful_attempts++;
                                            }
                                        }
                                        catch (BRANELIAInfoFieldException ex)
                                        {
                                            // A field value that cannot be converted throws
                                            // BRANELIAInfoFieldException. It is counted and logged
                                            // for this row and the import goes on with the next
                                            // row.
                                            nr_of_unsucessful_attempts++;
                                            Logger.LOGG.LoggEvent("Artikeländring misslyckades: " + ex.Message, row_index, Logger.LOGG_ERROR);
                                        }
                                        // The struct is freed whether the update succeeded, failed
                                        // or threw.
                                        CheckForAdkError(row_index, Adk.AdkDeleteStruct(branelia_val), true);
                                    }
                                    //Ny artikel
                                    else if (no_pair)
                                    {
                                        // Creating a new article uses the same struct for the
                                        // AdkAdd and for the price updates that follow.
                                        branelia_val = Adk.AdkCreateData(Adk.ADK_P_ARTIKEL);
                                        try
                                        {
                                            // Index 0 is written with AdkAdd. Each further mapped
                                            // price list is then written with AdkUpdate on the
                                            // same struct; with three mapped lists that is one add
                                            // and two updates.
                                            int i = 0;
                                            bool create_success = true;
                                            
                                            //Lägg till artikel info i artikeln
                                            if (!CheckForAdkError(row_index, branelia_error_article.ToAdkArticle(ref branelia_val, i, branelia_program), true, branelia_error_article.Failed_Field_Name))
                                            {
                                                //Ny artikel
                                                if (CheckForAdkError(row_index, Adk.AdkAdd(branelia_val), true))
                                                {
                                                    create_success = false;
                                                }
                                            }
                                            else
                                            {
                                                create_success = false;
                                            }

                                            // Moves past index 0, which the AdkAdd call above has
                                            // already covered.
                                            i++;

                                            //Lägg till artikelns prisinfo i artikeln
                                            for (; i < PricelistIdsMapped.Count && create_success != false; i++)
                                            {
                                                //Lägg till artikelns prisinfo i artikeln
                                                if (!CheckForAdkError(row_index, branelia_error_article.ToAdkArticle(ref branelia_val, i, branelia_program), true, branelia_error_article.Failed_Field_Name))
                                                {
                                                    //Uppdatera artikeln
                                                    if (CheckForAdkError(row_index, Adk.AdkUpdate(branelia_val), true))
                                                    {
                                                        create_success = false;
                                                    }
                                                }
                                                else
                                                {
                                                    create_success = false;
                                                }
                                            }

                                            // As with updates, a created article leaves
                                            // FailedImportItems only when the add and every price
                                            // update succeed.
                                            if (create_success)
                                            {
                                                //Tabort felmeddelande
                                                FailedImportItems.Remove(row_index);
                                                nr_of_sucessfully_created++;
                                            }
                                            else
                                            {
                                                nr_of_unsucessful_attempts++;
                                            }
                                        }
                                        catch (BRANELIAInfoFieldException ex)
                                        {
                                            nr_of_unsucessful_attempts++;
                                            Logger.LOGG.LoggEvent("Skapandet av en ny artikel misslyckades: " + ex.Message, row_index, Logger.LOGG_ERROR);
                                        }
                                        // Freed on every path, including after a
                                        // BRANELIAInfoFieldException.
                                        CheckForAdkError(row_index, Adk.AdkDeleteStruct(branelia_val), true);
                                    }
                                    else
                                    {
                                        // Reached when the row has no article number, or when the
                                        // lookup's sort order or key could not be set.
                                        nr_of_unsucessful_attempts++;
                                        Logger.LOGG.LoggEvent("Import misslyckades giltigt artikelnummer för denna rad saknas.", row_index, Logger.LOGG_BRANELIA_ERROR);
                                    }
                                }
                                else if (FileParser.LastGetRowResult == TXTImportFileParserGetRowResult.INVALID_LENGTH)
                                {
                                    // Rows whose field count differs from the header are counted
                                    // as failed but stay in FailedImportItems, so they can still
                                    // be saved.
                                    nr_of_unsucessful_attempts++;
                                    Logger.LOGG.LoggEvent("Denna rad är korrupt, följer inte samma standard som den som är specifierad i första raden i filen", row_index, Logger.LOGG_ERROR);
                                }

                                // Incremented for every row the parser returns, whatever its
                                // result, so row numbers keep in step with the first pass.
                                row_index++;
                            }
                            
                            // Closed only on the path where the connection and type lookup
                            // succeeded.
                            Adk.AdkClose();

                            resultat_str = "\nImport resultat:\n";
                            resultat_str += nr_of_sucessfully_updated.ToString() + " st artiklar uppdaterades\n";
                            resultat_str += nr_of_sucessfully_created.ToString() + " st artiklar skapades\n";
                            resultat_str += nr_of_unsucessful_attempts.ToString() + " st artiklar gick ej att skapa/uppdatera\n";
                            Logger.LOGG.LoggEvent(resultat_str, 0, Logger.LOGG_NORMAL);
                        }
                        else
                        {
                            // The error from AdkOpen or AdkGetAdmSize, with row 0, so it appears
                            // in the error grid.
                            Logger.LOGG.LoggEvent(Base.BRANELIA.AdkErrorTranslator.ErrorTranslator.Translate(adk_data, ADK_ERROR_TEXT_TYPE.Default), 0, Logger.LOGG_BRANELIA_ERROR);
                        }
                    }
                    else
                    {
                        // MappFileColumns has already logged which column names were not found.
                        Logger.LOGG.LoggEvent("Det gick inte att hitta ett index till alla angivna fält", 0, Logger.LOGG_ERROR);
                    }
                }
                else
                {
                    Logger.LOGG.LoggEvent("Det gick inte att läsa fälten i importfilen", 0, Logger.LOGG_ERROR);
                }
            }
            else
            {
                // A file that cannot be opened is also shown in a dialog, because the log alone
                // could be missed.
                Logger.LOGG.LoggEvent("Importfilen gick inte att öppna", 0, Logger.LOGG_NORMAL);
                OkDialog ok_dialog = new OkDialog("Importfilen gick inte att öppna", "Importfilen gick inte att öppna, kontrollera så att filen existerar samt att den inte redan är öppnad i något annat program.", 400, 150);
                ok_dialog.ShowDialog();
            }
            Logger.LOGG.LoggEvent("Import avslutad", 0, Logger.LOGG_NORMAL);

            // The controls are unlocked and the file closed after every branch, including the ones
            // that failed early.
            StartImportButton.Enabled = true;
            BrowseImportFileButton.Enabled = true;
            Exit_Button.Enabled = true;
            FileParser.CloseFile();
            Cursor.Current = Cursors.Arrow;
        }
        /// <summary>
        /// Skriver ut informationen i textrutan
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="row"></param>
        /// <param name="msg_type"></param>
        private void OnLoggEventRaised(string msg, int row, int msg_type)
        {
            // Formats a message by category and sends it to the log box, or for error categories
            // to the error grid. It is called by Logger.LOGG for every logged event and directly
            // by OnSettingsError.
            string tmp_str = "";
            // Internal categories get a header line and the time; normal messages are appended as
            // they are.
            switch (msg_type)
            {
                case Logger.LOGG_INTERNAL_ERROR:
                    tmp_str += "Internt Error:------------------------------------------------------------------\n";
                    tmp_str += "Tid: " + DateTime.Now.ToShortTimeString() + "\n";
                    tmp_str += "Orsak:\n";
                    tmp_str += msg + "\n";
                    break;
                case Logger.LOGG_INTERNAL_NORMAL:
                    tmp_str = "Internt Meddelande:------------------------------------------------------------------\n";
                    tmp_str += "Tid: " + DateTime.Now.ToShortTimeString() + "\n";
                    tmp_str += "Meddelande:\n";
                    tmp_str += msg + "\n";
                    break;
                case Logger.LOGG_INTERNAL_WARNING:
                    tmp_str = "Intern Varning:------------------------------------------------------------------\n";
                    tmp_str += "Tid: " + DateTime.Now.ToShortTimeString() + "\n";
                    tmp_str += "Orsak:\n";
                    tmp_str += msg + "\n";
                    break;
                case Logger.LOGG_NORMAL:
                    tmp_str += msg + "\n";
                    break;
                case Logger.LOGG_WARNING:
                    tmp_str = "Varning:------------------------------------------------------------------\n";
                    tmp_str += msg + "\n";
                    break;
                case Logger.LOGG_BRANELIA_NORMAL:
                    tmp_str = "BRANELIA Meddelande:------------------------------------------------------------------\n";
                    tmp_str += msg + "\n";
                    break;
                case Logger.LOGG_BRANELIA_WARNING:
                    tmp_str = "BRANELIA Varning:------------------------------------------------------------------\n";
                    tmp_str += msg + "\n";
                    break;
                // The two error categories add nothing to the log box; they go only to the error
                // grid below.
                case Logger.LOGG_ERROR:
                    break;
                case Logger.LOGG_BRANELIA_ERROR:
                    break;
            }

            if (msg_type == Logger.LOGG_ERROR || msg_type == Logger.LOGG_BRANELIA_ERROR)
            {
                // The three values fill the check box (unchecked), message and row columns; the
                // image columns keep their default images. The row number is stored as text and
                // parsed back to find the failed item.
                object[] row_data = new object[3] { false, msg, row.ToString() };

                Error_GridView.Rows.Add(row_data);
            }

            // The box scrolls to the caret after each message. For error types an empty string is
            // appended.
            Logg_TextBox.AppendText(tmp_str);
            Logg_TextBox.ScrollToCaret();
        }
        /// <summary>
        /// Laddar inställningarna
        /// </summary>
        /// <param name="filename"></param>
        private void LoadSettings(string filename)
        {
            // Guards the combo box change handlers, because setting SelectedItem below raises
            // SelectedIndexChanged.
            IsLoadingSettings = true;
            ArticleSettings.Settings.FILE.LoadData(filename);

            // Only a stored non-empty path is added to the list and selected.
            if (ArticleSettings.Settings.FILE.GetValue("PathToImportFile") != "")
            {
                PathImportFile_ComboBox.Items.Add(ArticleSettings.Settings.FILE.GetValue("PathToImportFile"));
                PathImportFile_ComboBox.SelectedItem = ArticleSettings.Settings.FILE.GetValue("PathToImportFile");
            }

            // A missing FileParserDivider keeps the divider in use; a stored one must be exactly one
            // character, otherwise Convert.ToChar throws.
            if (ArticleSettings.Settings.FILE.GetValue("FileParserDivider") != "")
                FileParser.Divider = Convert.ToChar(ArticleSettings.Settings.FILE.GetValue("FileParserDivider"));

            // Cleared at the end, so later selections by the user save the settings again.
            IsLoadingSettings = false;
        }
        /// <summary>
        /// Sprarar inställningarna
        /// </summary>
        /// <param name="filename"></param>
        private void SaveSettings(string filename)
        {
            //Var finns filer
            ArticleSettings.Settings.FILE.SetValue("PathToImportFile", PathImportFile_ComboBox.Text);

            //Spara filen
            ArticleSettings.Settings.FILE.SaveData(filename);
        }
        /// <summary>
        /// Hanterar ändring i sökvägs-comboboxen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PathImportFileComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any selection made by the user, or by SetSelectedImportFile, writes the current path
            // to the article settings file.
            if (IsLoadingSettings == false)
            {
                SaveSettings(ApplicationSettings.AppSettings.FILE.GetValue("ARTICLE_SETTINGS_FILE"));
            }
        }
        /// <summary>
        /// Övervakar mouse doubleclick i error-gridview
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ErrorGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column index 0 is the check box and RowIndex -1 is the header row; both are ignored.
            // A double click on any other cell opens the row's info dialog.
            if (e.ColumnIndex > ErrorGrid_CheckBoxColumn_Index && e.RowIndex >= 0)
            {
                ShowErrorRow(e.RowIndex);
            }
        }
        /// <summary>
        /// Hanterar ContextMenyStrip remove knappen i fel-gridview
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RemoveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The grid allows a single selected row, so this deletes at most the row the right
            // click selected.
            if (Error_GridView.SelectedRows.Count > 0)
            {
                // DeleteErrorRow also removes the failed item for that row's number from
                // FailedImportItems.
                foreach (DataGridViewRow row in Error_GridView.SelectedRows)
                {
                    DeleteErrorRow(row.Index);
                }
            }
        }
        /// <summary>
        /// Övervakar mousedown i error-gridview, öppnar ContentMenyStrip med meddelandet under markören
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ErrorGridView_MouseDown(object sender, MouseEventArgs e)
        {
            // The hit test works out which cell lies under the pointer for both mouse buttons.
            DataGridView.HitTestInfo hit = Error_GridView.HitTest(e.X, e.Y);

            // A right click first selects the row under the pointer, so the context menu items act
            // on that row and not on an earlier selection.
            if (e.Button == MouseButtons.Right)
            {
                if (hit.Type == DataGridViewHitTestType.Cell)
                {
                    // A row that is already selected keeps its selection.
                    if (!Error_GridView.Rows[hit.RowIndex].Selected)
                    {
                        Error_GridView.ClearSelection();
                        Error_GridView.Rows[hit.RowIndex].Selected = true;
                    }
                }
            }
            else if (e.Button == MouseButtons.Left)
            {
                // The grid and its columns are read only, so the check box is toggled here in code
                // rather than by the grid.
                if (hit.Type == DataGridViewHitTestType.Cell)
                {
                    if (hit.ColumnIndex == ErrorGrid_CheckBoxColumn_Index)
                    {
                        DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)Error_GridView.Rows[hit.RowIndex].Cells[hit.ColumnIndex];
                        // The check state is compared with the column's TrueValue, which the
                        // designer sets to "true".
                        if (cell.Value == cell.TrueValue)
                        {
                            cell.Value = cell.FalseValue;
                        }
                        else
                        {
                            cell.Value = cell.TrueValue;
                        }
                    }
                    else if (hit.ColumnIndex == ErrorGrid_DeleteButtonColumn_Index)
                    {
                        // The image columns act as buttons: the delete column removes the row and
                        // the show column opens the info dialog.
                        DeleteErrorRow(hit.RowIndex);
                    }
                    else if (hit.ColumnIndex == ErrorGrid_ShowButtonColumn_Index)
                    {
                        ShowErrorRow(hit.RowIndex);
                    }
                }
            }
        }
        /// <summary>
        /// Hanterar ContextMenyStrip show artikel inforamtion knappen i error-gridview
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShowArticleInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Uses the first selected row; the grid allows only one.
            if (Error_GridView.SelectedRows.Count > 0)
            {
                DataGridViewRow row = Error_GridView.SelectedRows[0];
                // Converts the row column text back to the row counter used as the key of
                // FailedImportItems.
                int row_index = Convert.ToInt32(Error_GridView[ErrorGrid_RowColumn_Index, row.Index].Value.ToString());
                // A row can be missing from FailedImportItems, for example a general message with
                // row 0 or one that was already deleted; nothing opens then.
                if (FailedImportItems.ContainsKey(row_index))
                {
                    ViewBRANELIAInfoDialog dialog = new ViewBRANELIAInfoDialog(FailedImportItems[row_index]);
                    dialog.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Sparar icke importerad information i en .csv fil
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveNotImportedInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Collects every failed row. SortedList enumerates its keys in ascending order, so the
            // file is written in import order.
            List<int> row_index_list = new List<int>();

            foreach (KeyValuePair<int, Base.BRANELIA.BRANELIABaseInfo> pair in FailedImportItems)
            {
                row_index_list.Add(pair.Key);
            }

            // With no failed rows no save dialog appears.
            if (row_index_list.Count > 0)
            {
                SaveErrorRows(ref row_index_list);
            }
        }
        /// <summary>
        /// Hanterar kolumnmappings menyknappen på menyraden
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void kolumnMappningToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The mapping dialog needs the company's price lists, which OpenColumnMappingDialog
            // reads first.
            OpenColumnMappingDialog();
        }
        /// <summary>
        /// Opens the column header dialog. OK stores its settings, and Retry stores them and then
        /// opens the field mapping dialog as well.
        /// </summary>
        private void kolumnNamnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ArticleColumnsDialog column_name_dialog = new ArticleColumnsDialog();
            DialogResult column_name_dialog_result = column_name_dialog.ShowDialog();
            // The dialog may have changed the import path, so the combo box is refreshed from the
            // settings.
            if(column_name_dialog_result == DialogResult.OK)
            {
                PathImportFile_ComboBox.Text = ArticleSettings.Settings.FILE.GetValue("PathToImportFile");
                column_name_dialog.SaveSettings(ApplicationSettings.AppSettings.FILE.GetValue("ARTICLE_SETTINGS_FILE"));
                // The divider is taken from the settings the dialog just saved; the value must be
                // a single character for Convert.ToChar.
                FileParser.Divider = Convert.ToChar(ArticleSettings.Settings.FILE.GetValue("FileParserDivider"));
            }
            else if (column_name_dialog_result == DialogResult.Retry)
            {
                // Same steps as OK, then it goes on to field mapping, so the user can map new
                // column names straight away.
                PathImportFile_ComboBox.Text = ArticleSettings.Settings.FILE.GetValue("PathToImportFile");
                column_name_dialog.SaveSettings(ApplicationSettings.AppSettings.FILE.GetValue("ARTICLE_SETTINGS_FILE"));
                FileParser.Divider = Convert.ToChar(ArticleSettings.Settings.FILE.GetValue("FileParserDivider"));
                OpenColumnMappingDialog();
            }
        }
        /// <summary>
        /// Reads the company's price lists and hands them to the mapping dialog. If the database
        /// cannot be opened, the dialog gets empty lists.
        /// </summary>
        private void OpenColumnMappingDialog()
        {
            string pricelist_name = "";
            string pricelist_id = "";
            List<string> pricelist_id_list = new List<string>();
            List<string> pricelist_name_list = new List<string>();

            //Hämta företagets prislistor
            //Anslut till databasen
            ADK_ERROR adk_data = Adk.AdkOpen(ApplicationSettings.AppSettings.FILE.GetValue("BRANELIA_PROGRAM_PATH"), ApplicationSettings.AppSettings.FILE.GetValue("BRANELIA_SELECTED_COMPANY_PATH"));

            // The individual Adk calls below are not checked beyond the end-of-data codes, so a
            // failed read adds whatever value was returned.
            if (adk_data.lRc == Adk.ADK_SUCCESS)
            {
                int branelia_data = Adk.AdkCreateData(Adk.ADK_P_PRC);
                adk_data = Adk.AdkSetSortOrder(branelia_data, Adk.ADK_SORT_ORDER.Sort_paxPrcLstId);
                adk_data = Adk.AdkFirst(branelia_data);

                // ADK_S_NODATA from AdkFirst means the company has no price lists, and the lists
                // stay empty.
                if (adk_data.lRc != Adk.ADK_S_NODATA)
                {
                    adk_data = Adk.AdkGetStr(branelia_data, Adk.ADK_PRCLST_NAME, out pricelist_name);
                    adk_data = Adk.AdkGetStr(branelia_data, Adk.ADK_PRCLST_ID, out pricelist_id);
                    
                    pricelist_id_list.Add(pricelist_id);
                    pricelist_name_list.Add(pricelist_name);
                    
                    adk_data = Adk.AdkNext(branelia_data);

                    // Walks the remaining records until AdkNext reports ADK_P_EOF.
                    while (adk_data.lRc != Adk.ADK_P_EOF)
                    {
                        adk_data = Adk.AdkGetStr(branelia_data, Adk.ADK_PRCLST_NAME, out pricelist_name);
                        adk_data = Adk.AdkGetStr(branelia_data, Adk.ADK_PRCLST_ID, out pricelist_id);

                        pricelist_id_list.Add(pricelist_id);
                        pricelist_name_list.Add(pricelist_name);

                        adk_data = Adk.AdkNext(branelia_data);
                    }
                }

                Adk.AdkDeleteStruct(branelia_data);
                Adk.AdkClose();
            }

            // The two lists are parallel, so the dialog can pair each price list id with its name.
            ArticleColumnMappingDialog article_column_mapping_dialog = new ArticleColumnMappingDialog(pricelist_id_list, pricelist_name_list);
            
            // Only an OK result writes the mapping to the current article settings file.
            if (article_column_mapping_dialog.ShowDialog() == DialogResult.OK)
            {
                article_column_mapping_dialog.SaveSettings(ApplicationSettings.AppSettings.FILE.GetValue("ARTICLE_SETTINGS_FILE"));
            }
        }
        /// <summary>
        /// Markerar alla rader i fel-gridviewn
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Select_All_Error_Rows_Button_Click(object sender, EventArgs e)
        {
            // Sets each check box to the column's TrueValue, so Delete, Save and Show act on every
            // row.
            foreach (DataGridViewRow row in Error_GridView.Rows)
            {
                DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)row.Cells[ErrorGrid_CheckBoxColumn_Index];
                cell.Value = cell.TrueValue;
            }
        }
        /// <summary>
        /// Avmarkerar alla rader i fel-gridviewn
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Unselect_All_Error_Rows_Button_Click(object sender, EventArgs e)
        {
            // Sets each check box to FalseValue.
            foreach (DataGridViewRow row in Error_GridView.Rows)
            {
                DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)row.Cells[ErrorGrid_CheckBoxColumn_Index];
                cell.Value = cell.FalseValue;
            }
        }
        /// <summary>
        /// Tar bort de markerade raderna i fel-gridviewn och ur felmeddelande listan
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Delete_Selected_Error_Rows_Button_Click(object sender, EventArgs e)
        {
            //Ta bort markerade rader i errorGridView
            int row_index = 0;
            // The index does not advance after a delete, because removing a row shifts the next
            // one into the same position. With rows 0 and 1 checked, both are deleted at index 0.
            while (row_index < Error_GridView.Rows.Count)
            {
                DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)Error_GridView[ErrorGrid_CheckBoxColumn_Index, row_index];

                // Uses the same TrueValue comparison as the toggle in ErrorGridView_MouseDown.
                if (cell.Value == cell.TrueValue)
                {
                    DeleteErrorRow(row_index);
                }
                else
                {
                    // Only unchecked rows move the index forward.
                    row_index++;
                }
            }
        }
        /// <summary>
        /// Sparar markerade felmeddelanden i en .csv fil
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Save_Selected_Error_Rows_Button_Click(object sender, EventArgs e)
        {
            // Collects the import row numbers of the checked grid rows. A file row with several
            // checked messages is added once per message.
            List<int> row_index_list = new List<int>();
            
            foreach (DataGridViewRow row in Error_GridView.Rows)
            {
                DataGridViewCheckBoxCell checkbox_cell = (DataGridViewCheckBoxCell)row.Cells[ErrorGrid_CheckBoxColumn_Index];

                // Rows whose check box is not set to TrueValue are skipped.
                if (checkbox_cell.Value == checkbox_cell.TrueValue)
                {
                    DataGridViewTextBoxCell index_cell = (DataGridViewTextBoxCell)row.Cells[ErrorGrid_RowColumn_Index];
                    // Converts the row column value to the key used by FailedImportItems.
                    row_index_list.Add(Convert.ToInt32(index_cell.Value));
                }
            }
            
            // When nothing is checked the save dialog is not shown.
            if (row_index_list.Count > 0)
            {
                SaveErrorRows(ref row_index_list);
            }
        }
        /// <summary>
        /// Visar felinforamtion för alla de markerade felmeddelanden
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Show_Selected_Error_Rows_Button_Click(object sender, EventArgs e)
        {
            // Builds the same list as Save_Selected_Error_Rows_Button_Click, but passes it to the
            // multi-row info dialog.
            List<int> row_index_list = new List<int>();
            
            foreach (DataGridViewRow row in Error_GridView.Rows)
            {
                DataGridViewCheckBoxCell checkbox_cell = (DataGridViewCheckBoxCell)row.Cells[ErrorGrid_CheckBoxColumn_Index];

                if (checkbox_cell.Value == checkbox_cell.TrueValue)
                {
                    DataGridViewTextBoxCell index_cell = (DataGridViewTextBoxCell)row.Cells[ErrorGrid_RowColumn_Index];
                    row_index_list.Add(Convert.ToInt32(index_cell.Value));
                }
            }
            
            if (row_index_list.Count > 0)
            {
                // One dialog shows all the checked rows together.
                ShowErrorRows(ref row_index_list);
            }
        }
        /// <summary>
        /// Tar bort det markerade felmeddelandet
        /// </summary>
        /// <param name="row_index"></param>
        private void DeleteErrorRow(int row_index)
        {
            // Ignores indexes beyond the grid, so a stale index deletes nothing.
            if (Error_GridView.Rows.Count > row_index)
            {
                // The row column holds the import row number, which is the key of
                // FailedImportItems.
                int local_row_index = Convert.ToInt32(Error_GridView[ErrorGrid_RowColumn_Index, row_index].Value.ToString());
                FailedImportItems.Remove(local_row_index);
                // The failed item is removed as well as the grid row. Other messages for the same
                // import row stay in the grid, but their failed item is gone.
                Error_GridView.Rows.RemoveAt(row_index);
            }
        }
        /// <summary>
        /// Visar felinforamtion i ett dialogfönster
        /// </summary>
        /// <param name="row_index"></param>
        private void ShowErrorRow(int row_index)
        {
            // Looks up the failed item through the import row number in the row column.
            int local_row_index = Convert.ToInt32(Error_GridView[ErrorGrid_RowColumn_Index, row_index].Value.ToString());
            if (FailedImportItems.ContainsKey(local_row_index))
            {
                ViewBRANELIAInfoDialog dialog = new ViewBRANELIAInfoDialog(FailedImportItems[local_row_index]);
                dialog.ShowDialog();
            }
        }
        /// <summary>
        /// Visar felinforamtionen i ett dialogfönster
        /// </summary>
        /// <param name="index_list"></param>
        private void ShowErrorRows(ref List<int> index_list)
        {
            // The dialog receives the whole failed item list and the chosen row numbers.
            ViewBRANELIAInfoDialog dialog = new ViewBRANELIAInfoDialog(ref FailedImportItems, ref index_list);
            dialog.ShowDialog();
        }
        /// <summary>
        /// Sparar alla felmeddelanden som .csv filer
        /// </summary>
        private void SaveErrorRows(ref List<int> row_index_list)
        {
            //Filvägen
            string foldername = ArticleSettings.Settings.FILE.GetValue("PathToImportFile");

            // The save dialog starts next to the import file when its folder exists, otherwise in
            // the Personal folder.
            if (foldername != "")
            {
                // For example "C:\data\art.skv" gives the folder "C:\data".
                int lastindex = foldername.LastIndexOfAny(new char[] { '\\', '/' });
                foldername = foldername.Substring(0, lastindex);

                if (Directory.Exists(foldername))
                {
                    saveFileDialog.InitialDirectory = foldername;
                }
                else
                {
                    foldername = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    saveFileDialog.InitialDirectory = foldername;
                }
            }
            else
            {
                foldername = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                saveFileDialog.InitialDirectory = foldername;
            }

            // The filter order follows the divider, as in BrowseImportFile.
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

            // Suggests the first name that does not exist in the folder: with
            // "misslyckade_artiklar1.skv" already there the dialog offers
            // "misslyckade_artiklar2.skv".
            int filenr = 1;
            do
            {
                saveFileDialog.FileName = "misslyckade_artiklar" + filenr + "." + saveFileDialog.DefaultExt;
                filenr++;

            } while (File.Exists(foldername+"\\"+saveFileDialog.FileName) == true);

            //Läs importfilens huvud
            if (FileParser.OpenFile(PathImportFile_ComboBox.Text) == true)
            {
                // The import file is opened again so that the saved file gets exactly its header.
                if (FileParser.GetHeader() == true)
                {
                    // The file is written only if the user confirms the dialog.
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // FileMode.Create overwrites an existing file, and the text is written as
                        // UTF-8.
                        StreamWriter fail_save_file = new StreamWriter(File.Open(saveFileDialog.FileName, FileMode.Create), Encoding.UTF8);
                        
                        //Spara header
                        string header = "";
                        int row_item_index = 0;
                        // Joins the header names with the current divider, with no divider before
                        // the first name.
                        foreach (string str in FileParser.Header)
                        {
                            if (row_item_index > 0)
                            {
                                header += FileParser.Divider.ToString();
                            }
                            header += str;
                            row_item_index++;
                        }
                        fail_save_file.WriteLine(header);

                        //Spara infon
                        foreach(int val in row_index_list)
                        {
                            // Rows deleted from FailedImportItems since the list was built are
                            // skipped.
                            if (FailedImportItems.ContainsKey(val))
                            {
                                // GetFieldsString places each stored value at its original column
                                // index, in a row as wide as the header, so the file can be
                                // imported again after correction.
                                fail_save_file.WriteLine(FailedImportItems[val].GetFieldsString(FileParser.Header.Length, FileParser.Divider.ToString()));
                            }
                        }
                    
                        // Closing the writer flushes the buffered text to disk.
                        fail_save_file.Close(); 
                    }
                }
                else
                {
                    Logger.LOGG.LoggEvent("Det gick inte att läsa huvudet i importfilen", 0, Logger.LOGG_ERROR);
                }
            }
            else
            {
                Logger.LOGG.LoggEvent("Det gick inte att öppna importfilen", 0, Logger.LOGG_ERROR);
            }
        }
        /// <summary>
        /// Hanterar öppna menyknappen i menyraden
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OpenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog opens in the folder of the current article settings file when it exists.
            string foldername = ApplicationSettings.AppSettings.FILE.GetValue("ARTICLE_SETTINGS_FILE");

            int lastindex = foldername.LastIndexOfAny(new char[] { '\\', '/' });
            foldername = foldername.Substring(0, lastindex);

            if (Directory.Exists(foldername))
            {
                // The folder is given with a trailing backslash here, while the other dialogs use
                // it without one.
                openFileDialog.InitialDirectory = foldername + "\\";
            }
            else
            {
                foldername = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                openFileDialog.InitialDirectory = foldername;
            }

            openFileDialog.FileName = "";
            openFileDialog.Filter = "Xml filer (*.xml)|*.xml|Alla filer (*.*)|*.*";
            openFileDialog.DefaultExt = "xml";

            // Reuses the open file dialog, replacing the filter and default extension that
            // BrowseImportFile set.
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                //Kolla om filen existerar
                if (File.Exists(openFileDialog.FileName) == true)
                {
                    // The loaded file becomes the current article settings file, so later
                    // automatic saves write to it.
                    LoadSettings(openFileDialog.FileName);
                    ApplicationSettings.AppSettings.FILE.SetValue("ARTICLE_SETTINGS_FILE", openFileDialog.FileName);
                }
                else
                {
                    // The error goes to the grid with row 0.
                    Logger.LOGG.LoggEvent("Det gick inte att öppna filen (Filen existerar inte).", 0, Logger.LOGG_ERROR);
                }
            }
        }
        /// <summary>
        /// Hanterar spara menyknappen i menyraden
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves the current article settings under a new name and makes that file the current
            // one.
            string default_path = ApplicationSettings.AppSettings.FILE.GetValue("ARTICLE_SETTINGS_FILE");

            int lastindex = default_path.LastIndexOfAny(new char[] { '\\', '/' });
            default_path = default_path.Substring(0, lastindex);

            if (Directory.Exists(default_path))
            {
                saveFileDialog.InitialDirectory = default_path;
            }
            else
            {
                default_path = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                saveFileDialog.InitialDirectory = default_path;
            }

            saveFileDialog.Filter = "Xml filer (*.xml)|*.xml|Alla filer (*.*)|*.*";
            saveFileDialog.DefaultExt = "xml";

            // Suggests the first "artikel_inställningar<n>.xml" that does not exist, starting at
            // 1.
            int tmp_index = 0;
            do
            {
                tmp_index++;
                saveFileDialog.FileName = "artikel_inställningar"+tmp_index+".xml";

            } while (File.Exists(default_path+"\\artikel_inställningar" + tmp_index + ".xml") == true);

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The file is written first, then the application settings point to it.
                SaveSettings(saveFileDialog.FileName);
                ApplicationSettings.AppSettings.FILE.SetValue("ARTICLE_SETTINGS_FILE", saveFileDialog.FileName);
            }
        }
        /// <summary>
        /// Hanterar avsluta menyknappen i menyraden
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closes the form that hosts this panel, which ends that form's session rather than
            // only hiding the panel.
            this.ParentForm.Close();
        }
        /// <summary>
        /// Anropar omdialogen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void omToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog is modal and nothing is read back from it.
            AboutDialog about = new AboutDialog();
            about.ShowDialog();
        }
        /// <summary>
        /// Ändrar vald branelia företag
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChangeCompanyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog lists companies found under the stored company folder.
            SelectBRANELIACompanyDialog dialog = new SelectBRANELIACompanyDialog(ApplicationSettings.AppSettings.FILE.GetValue("BRANELIA_COMPANY_PATH"));
            
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Only the selection is stored. Price lists and field mappings are read from the
                // new company at the next import or export.
                ApplicationSettings.AppSettings.FILE.SetValue("BRANELIA_SELECTED_COMPANY_PATH", dialog.SelectedPath);
                ApplicationSettings.AppSettings.FILE.SetValue("BRANELIA_SELECTED_COMPANY_NAME", dialog.SelectedCompanyName);
                // The form title shows the company path, while the label shows the company name.
                this.ParentForm.Text = "SELSALIO RegisterAdmin - " + dialog.SelectedPath;
                SelectedCompanyNameLabel.Text = dialog.SelectedCompanyName;
            }
        }
        /// <summary>
        /// Hanterar byt importfil knappen i menyraden
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChangeImportFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same behaviour as the browse button.
            BrowseImportFile();
        }
        /// <summary>
        /// Döljer menyvalet för aktivering av programmet
        /// </summary>
        public void ActivateProgram()
        {
            // Hides the menu item once the host reports the program as activated.
            ActivateProgramToolStripMenuItem.Visible = false;
        }
        /// <summary>
        /// Visar menyvalet för aktivering av programmet
        /// </summary>
        public void InactivateProgram()
        {
            // Shows the menu item again when the host reports the program as not activated.
            ActivateProgramToolStripMenuItem.Visible = true;
        }
        /// <summary>
        /// Hanterar acitvera program knappen i menyraden, invokar aktivera program eventet
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ActivateProgramToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Raises the event; the activation itself happens in the host.
            OnActivateProgram();
        }

        /// <summary>
        /// Runs on TextUpdate, which fires as the user types. Outside loading, each update moves
        /// the current text to the top of the list and saves it as the import path.
        /// </summary>
        private void ChangedImportFilePath(object sender, EventArgs e)
        {
            if (IsLoadingSettings == false)
            {
                // Inserting and selecting the text raises SelectedIndexChanged, which saves once;
                // the explicit save follows.
                SetSelectedImportFile(PathImportFile_ComboBox.Text);
                SaveSettings(ApplicationSettings.AppSettings.FILE.GetValue("ARTICLE_SETTINGS_FILE"));
            }
        }

        private void StartExportButton_Click(object sender, EventArgs e)
        {
            //Filvägen
            string foldername = ArticleSettings.Settings.FILE.GetValue("PathToImportFile");

            // The export is offered in the folder of the import file, with the Personal folder as
            // fallback.
            if (foldername != "")
            {
                int lastindex = foldername.LastIndexOfAny(new char[] { '\\', '/' });
                foldername = foldername.Substring(0, lastindex);

                if (Directory.Exists(foldername))
                {
                    saveFileDialog.InitialDirectory = foldername;
                }
                else
                {
                    foldername = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    saveFileDialog.InitialDirectory = foldername;
                }
            }
            else
            {
                foldername = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                saveFileDialog.InitialDirectory = foldername;
            }

            // Same filter ordering by divider as the import dialogs.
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

            // Suggests the first "artiklar<n>" name not yet in the folder, starting at 1.
            int filenr = 0;
            do
            {
                filenr++;
                saveFileDialog.FileName = "artiklar" + filenr + "." + saveFileDialog.DefaultExt;

            } while (File.Exists(foldername + "\\" + saveFileDialog.FileName) == true);

            //Starta export
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Cancelling the dialog leaves the log and the error grid untouched; only a
                // confirmed export clears them.
                Cursor.Current = Cursors.WaitCursor;
                Logg_TextBox.Clear();
                FailedImportItems.Clear();
                Error_GridView.Rows.Clear();
                // The bar is used as a moving indicator here, because the number of articles is
                // not known in advance.
                Export_ProgressBar.Value = 0;
                Logger.LOGG.LoggEvent("Export startad", 0, Logger.LOGG_NORMAL);

                //Disable buttons
                StartExportButton.Enabled = false;
                Exit_Button.Enabled = false;
                // Counters for the summary written at the end.
                int nr_of_sucessfully_exported = 0;
                int nr_of_unsucessful_exports = 0;

                // The export header is the list of configured column names rather than a file
                // header, so each mapped index is a position in the output row.
                string[] header = ArticleSettings.Settings.FILE.GetColumnNames();

                // A stored divider replaces the current one; an empty setting keeps it.
                if (ArticleSettings.Settings.FILE.GetValue("FileParserDivider") != "")
                    FileParser.Divider = Convert.ToChar(ArticleSettings.Settings.FILE.GetValue("FileParserDivider"));

                // Maps the settings against the configured names. A name set for a field but
                // missing from that list makes the export stop here.
                if (MappFileColumns(header))
                {
                    Logger.LOGG.LoggEvent("Ansluter till BRANELIA (" + ApplicationSettings.AppSettings.FILE.GetValue("BRANELIA_SELECTED_COMPANY_PATH") + ")", 0, Logger.LOGG_NORMAL);
                    ADK_ERROR adk_data = Adk.AdkOpen(ApplicationSettings.AppSettings.FILE.GetValue("BRANELIA_PROGRAM_PATH"), ApplicationSettings.AppSettings.FILE.GetValue("BRANELIA_SELECTED_COMPANY_PATH"));
                    int branelia_program = 0;
                    string branelia_version = "";
                    //Kolla program typ
                    if (adk_data.lRc == Adk.ADK_SUCCESS)
                    {
                        adk_data = Adk.AdkGetAdmSize(out branelia_program, out branelia_version);
                    }

                    // The file is created only after the connection and the program type lookup
                    // have succeeded.
                    if (adk_data.lRc == Adk.ADK_SUCCESS)
                    {
                        //Skapa textfil
                        StreamWriter export_file = new StreamWriter(File.Open(saveFileDialog.FileName, FileMode.Create), Encoding.UTF8);

                        string tmp = "";
                        // filenr is reused as a counter so that no divider goes before the first
                        // name.
                        filenr = 0;
                        //Spara header
                        foreach (string i in header)
                        {
                            if (filenr > 0)
                            {
                                tmp += FileParser.Divider.ToString();
                            }
                            tmp += i;
                            filenr++;
                        }
                        // The header row uses the same divider as the data rows below.
                        export_file.WriteLine(tmp);

                        // A single struct and a single BRANELIAArticleInfo are reused for every
                        // record, and each read overwrites the previous one.
                        int branelia_data = Adk.AdkCreateData(Adk.ADK_P_ARTIKEL);
                        
                        // add_to_progressbar sets whether the bar moves up or down on the next
                        // step.
                        bool end_of_data = false;
                        bool add_to_progressbar = true;
                        //Spara innehåll
                        BRANELIAArticleInfo branelia_article_info = new BRANELIAArticleInfo();
                        // AdkFirst positions the struct on the first article, and each loop step
                        // reads the current record.
                        adk_data = Adk.AdkFirst(branelia_data);
                        do
                        {
                            // Only a successful positioning reads and writes a record.
                            if (adk_data.lRc == Adk.ADK_SUCCESS)
                            {
                                // Fills the reused article from the struct using the mapped price
                                // lists and FieldMappingList; its result decides whether the row
                                // is written.
                                ADK_ERROR insert_result = branelia_article_info.InsertAdkArticle(ref branelia_data, PricelistIdsMapped, PricelistNamesMapped, branelia_program, FieldMappingList);

                                // GetFieldsString writes each value at its mapped column, so the
                                // exported row lines up with the header.
                                if (insert_result.lRc == Adk.ADK_SUCCESS)
                                {
                                    export_file.WriteLine(branelia_article_info.GetFieldsString(header.Length, FileParser.Divider.ToString()));
                                    nr_of_sucessfully_exported++;
                                }
                                else
                                {
                                    // The first failure adds one line saying the export is
                                    // incomplete; each failure after that is numbered, as in
                                    // "ERROR 2: ...".
                                    if (nr_of_unsucessful_exports == 0)
                                    {
                                        Logger.LOGG.LoggEvent("Export misslyckad / Ej komplett", 0, Logger.LOGG_NORMAL);
                                    }
                                    nr_of_unsucessful_exports++;
                                    Logger.LOGG.LoggEvent("ERROR " + nr_of_unsucessful_exports + ": " + Base.BRANELIA.AdkErrorTranslator.ErrorTranslator.Translate(insert_result, ADK_ERROR_TEXT_TYPE.Default), 0, Logger.LOGG_NORMAL);
                                }
                            }
                            else if (adk_data.lRc == Adk.ADK_P_EOF || adk_data.lRc == Adk.ADK_S_NODATA)
                            {    
                                // ADK_P_EOF or ADK_S_NODATA ends the loop normally. ADK_S_NODATA
                                // covers a company with no articles.
                                end_of_data = true;
                            }
                            else
                            {
                                // Any other positioning code is logged, counted as one failed
                                // export and ends the loop.
                                Logger.LOGG.LoggEvent(Base.BRANELIA.AdkErrorTranslator.ErrorTranslator.Translate(adk_data, ADK_ERROR_TEXT_TYPE.Default), 0, Logger.LOGG_NORMAL);
                                end_of_data = true;
                                nr_of_unsucessful_exports++;
                            }

                            // AdkNext is called only while the loop goes on, and its result is
                            // examined at the top of the next step.
                            if (end_of_data == false)
                            {
                                adk_data = Adk.AdkNext(branelia_data);
                            }

                            // The bar moves one step per record between 0 and 100 and turns at
                            // each end. After 150 records it has climbed to 100 and come back down
                            // to 50.
                            if (add_to_progressbar)
                            {
                                Export_ProgressBar.Value++;

                                if (Export_ProgressBar.Value == 100)
                                {
                                    add_to_progressbar = false;
                                }
                            }
                            else
                            {
                                // Decreases until 0 turns it upwards again.
                                Export_ProgressBar.Value--;

                                if (Export_ProgressBar.Value == 0)
                                {
                                    add_to_progressbar = true;
                                }
                            }
                        } while (end_of_data == false);
                        // The bar is set to full when the loop ends, whatever position it had
                        // reached.
                        Export_ProgressBar.Value = 100;
                        
                        // The file, the struct and the connection are released only on the path
                        // that opened them.
                        export_file.Close();
                        Adk.AdkDeleteStruct(branelia_data);
                        Adk.AdkClose();
                    }

                    // The summary is logged even when the connection failed, in which case both
                    // counts are 0.
                    string resultat_str;
                    resultat_str = "\nExport resultat:\n";
                    resultat_str += nr_of_sucessfully_exported.ToString() + " st artiklar exporterades\n";
                    resultat_str += nr_of_unsucessful_exports.ToString() + " st artiklar gick ej att exportera\n";
                    Logger.LOGG.LoggEvent(resultat_str, 0, Logger.LOGG_NORMAL);
                }

                Cursor.Current = Cursors.Arrow;

                Logger.LOGG.LoggEvent("Export avslutad", 0, Logger.LOGG_NORMAL);

                StartExportButton.Enabled = true;
                Exit_Button.Enabled = true;
            }
        }
        /// <summary>
        /// Hands the selected company path to the host, then hides this panel so the customer
        /// registry can take its place.
        /// </summary>
        private void kunderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OnShowCustomerRegistry(ApplicationSettings.AppSettings.FILE.GetValue("BRANELIA_SELECTED_COMPANY_PATH"));
            Show(false);
        }
        /// <summary>
        /// Same as the customer item, but raises the supplier event.
        /// </summary>
        private void leverantörerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OnShowSupplierRegistry(ApplicationSettings.AppSettings.FILE.GetValue("BRANELIA_SELECTED_COMPANY_PATH"));
            Show(false);
        }
    }
}
