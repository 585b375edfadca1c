/*
 * Lets the user pick a company folder, either by scanning the subfolders of a parent directory on
 * a worker thread or by checking one chosen folder directly. Each candidate goes through
 * TryToOpenCompany, which opens it with the Adk calls and reads its name. Each hit becomes a grid
 * row holding the name and the folder. The shared m_RetreivingCompanys flag disables the buttons,
 * makes selection changes be ignored and blocks closing until the search ends. After OK, callers
 * read SelectedPath (the parent URL plus the folder) and SelectedCompanyName.
 */
using System.IO;
using System.Windows.Forms;
using AdkWrapper;
using ApplicationSettings = Base.Data.Settings.ApplicationSettings;
using Base.BRANELIA;
using static Base.BRANELIA.AdkErrorTranslator;

namespace Base.UserInterface.Dialogs
{
    public partial class SelectBRANELIACompanyDialog : Form
    {
        /// <summary>
        /// Parent directory of the company folders, always kept with a trailing backslash so that a
        /// folder name can be appended directly.
        /// </summary>
        protected string m_CompanysURL;
        /// <summary>
        /// Full path of the chosen company, m_CompanysURL plus the grid's folder cell; emptied
        /// whenever the search root changes or the selection is lost.
        /// </summary>
        protected string m_SelectedPath;
        /// <summary>
        /// Set from the selected row on a selection change or on the Ok click, and emptied when the
        /// selection is lost.
        /// </summary>
        protected string m_SelectedCompanyName;
        /// <summary>
        /// True while a search runs; blocks closing and makes DataGridViewCompanys_SelectionChanged
        /// ignore the rows added meanwhile.
        /// </summary>
        protected bool m_RetreivingCompanys;
        
        public string SelectedPath
        {
            get { return m_SelectedPath; }
        }

        public string SelectedCompanyName
        {
            get { return m_SelectedCompanyName; }
        }

        public SelectBRANELIACompanyDialog(string folder_url)
        {
            InitializeComponent();
            // The trailing backslash lets folder names be joined later, e.g. C:\Data becomes
            // C:\Data\; the label shows the form without it.
            m_CompanysURL = folder_url + "\\";
            LabelCurrentPath.Text = folder_url;
            m_RetreivingCompanys = false;
        }

        private void Retreive_Companys()
        {

            // Set before the thread starts, so the rows it adds skip selection handling and the
            // form cannot be closed mid-search.
            m_RetreivingCompanys = true;

            ButtonChooseSingleCompany.Enabled = false;
            ButtonSearchCompanyInPath.Enabled = false;

            ButtonOk.Enabled = false;
            ButtonCancel.Enabled = false;
            ButtonBrowse.Enabled = false;
            SettingsButton.Enabled = false;

            Cursor = Cursors.WaitCursor;

            // Into a separated thread do all the retreival
            System.Threading.Thread thread = new System.Threading.Thread(() => Retrieve_Company_Thread_Func(m_CompanysURL, ApplicationSettings.AppSettings.FILE.GetValue("BRANELIA_PROGRAM_PATH")));
            // Runs on a worker thread so the dialog stays responsive; the thread ends by calling
            // EnableButtons on the UI thread, which clears the flag.
            thread.Start();
        }

        public void Retrieve_Company_Thread_Func(string company_url, string system_url)
        {
            // A missing or unreadable folder is treated as empty, so the buttons are still
            // re-enabled below.
            string[] company_folders;
            try
            {
                // GetDirectories returns full paths, which is why each entry is compared with the
                // length of company_url below.
                company_folders = Directory.GetDirectories(company_url);
            }
            catch (System.Exception)
            {
                company_folders = new string[0];
            }

            // Grid changes have to run on the UI thread, so they go through Invoke, which waits
            // until the delegate has run.
            DataGridViewCompanys.Invoke(new OnClearCompanyList(ClearCompanyList));
            System.Threading.Thread.Sleep(1);

            foreach (string folder_name in company_folders)
            {
                // Skips entries no longer than the parent path itself; a real child path is always
                // longer.
                if (folder_name.Length > company_url.Length)
                {
                    // The result is {status, folder, company name}; only SUCCESS entries become
                    // rows, and CheckIfCompany reorders them into the grid's column order.
                    string[] data = TryToOpenCompany(folder_name, system_url);
                    if (data[0] == "SUCCESS")
                    {
                        DataGridViewCompanys.Invoke(new OnCheckIfCompany(CheckIfCompany), new object[] { data[1], data[2] });
                        System.Threading.Thread.Sleep(1);
                    }
                }
            }

            // Reached after the loop even when no folder qualified, so the buttons and the flag
            // are always restored.
            this.Invoke(new OnRetreivedCompanyList(EnableButtons));
            System.Threading.Thread.Sleep(1);

        }

        /// <summary>
        /// Opens one folder with the Adk calls and reads the company name from its parameter
        /// record. Example: C:\Data\Ftg1\ is trimmed to C:\Data\Ftg1, which gives folder Ftg1. The
        /// result starts as {FAILED, Ftg1, empty} and becomes {SUCCESS, Ftg1, name} only when the
        /// open, the first-record read and the name read all return 0.
        /// </summary>
        protected string[] TryToOpenCompany(string url, string system_url)
        {
            url = url.TrimEnd(new[] { '\\' });
            string folder = url.Substring(url.LastIndexOf("\\") + 1);
            string company_name = "";

            string[] localRetreivedData = new string[3];
            localRetreivedData[0] = "FAILED";
            localRetreivedData[1] = folder;//folder
            localRetreivedData[2] = "";//company name

            // Folders without FTG.INI are never opened and stay FAILED.
            if (File.Exists(url + "\\FTG.INI"))
            {
                try
                {
                    AdkWrapper.Adk.ADK_ERROR adkRetCode = Adk.AdkOpen(system_url, url);

                    if (adkRetCode.lRc == 0)
                    {
                        // Data handle for the parameter table, released by AdkDeleteStruct whether
                        // or not the reads succeed.
                        int pDataNumber = Adk.AdkCreateData(Adk.ADK_DB_PRM);
                        adkRetCode = Adk.AdkFirst(pDataNumber);
                        if (adkRetCode.lRc == 0)
                        {
                            adkRetCode = Adk.AdkGetStr(pDataNumber, Adk.ADK_PRM_NAME, out company_name);
                            if (adkRetCode.lRc == 0)
                            {
                                localRetreivedData[0] = "SUCCESS";
                                localRetreivedData[2] = company_name;
                            }
                        }
                        Adk.AdkDeleteStruct(pDataNumber);
                    }
                    else if(adkRetCode.lRc != Adk.ADKE_INVALID_PATH_COMPANY)
                    {
                        // Errors other than an invalid company path are shown to the user; an
                        // invalid path just leaves the folder out without a message.
                        OkDialog dialog = new OkDialog("Error " + adkRetCode.lRc, ErrorTranslator.Translate(adkRetCode, AdkWrapper.Adk.ADK_ERROR_TEXT_TYPE.elRc), 300, 250);
                        dialog.ShowDialog();
                    }
                    Adk.AdkClose();
                }
                catch (System.Exception)
                {
                }
                
            }
            

            // An exception thrown above leaves the FAILED status in place.
            return localRetreivedData;
        }

        /// <summary>
        /// Runs on the UI thread when a search ends. Rows were added while the flag was set, so the
        /// selection handler skipped them, and the selected path is therefore taken here from the
        /// first selected row. Ok is enabled only when a row is selected; otherwise a no-companies
        /// message appears.
        /// </summary>
        private void EnableButtons()
        {
            Cursor = Cursors.Arrow;

            if (DataGridViewCompanys.SelectedRows.Count > 0)
            {
                m_SelectedPath = m_CompanysURL + DataGridViewCompanys.SelectedRows[0].Cells["FolderColumn"].Value;
                
                ButtonOk.Enabled = true;
            }
            else
            {
                new OkDialog("Inga företag hittades", "Det gick inte att hitta några företag i den angivna sökvägen.", 200, 150).ShowDialog();
            }
            ButtonChooseSingleCompany.Enabled = true;
            ButtonSearchCompanyInPath.Enabled = true;

            ButtonCancel.Enabled = true;
            ButtonBrowse.Enabled = true;
            SettingsButton.Enabled = true;
            // Cleared last, so selection changes from here on update the selected path and name
            // again.
            m_RetreivingCompanys = false;
        }

        private void CheckIfCompany(string folder_name, string company_name)
        {
            // Cell order follows the grid's columns: company first, folder second.
            DataGridViewCompanys.Rows.Add(new string[] { company_name, folder_name });
        }

        private void ClearCompanyList()
        {
            DataGridViewCompanys.Rows.Clear();
        }

        /// <summary>
        /// The OK DialogResult closes the form after this handler. The name is read again here
        /// because a selection made during a search never reached the selection handler.
        /// </summary>
        private void ButtonOk_Click(object sender, System.EventArgs e)
        {
            if (DataGridViewCompanys.SelectedRows.Count > 0)
                m_SelectedCompanyName = DataGridViewCompanys.SelectedRows[0].Cells["CompanyColumn"].Value.ToString();
        }

        private void ButtonCancel_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Changes the parent directory to scan. The saved path is offered as the starting point
        /// when it exists. An accepted, non-empty choice is stored with a trailing backslash and
        /// saved to settings, and the grid is emptied, so a new search is needed.
        /// </summary>
        private void ButtonBrowse_Click(object sender, System.EventArgs e)
        {
            var dialog = new SelectBRANELIACompanyPathDialog { Title = "Välj sökväg till företagskatalogen" };

            if (Directory.Exists(ApplicationSettings.AppSettings.FILE.GetValue("BRANELIA_COMPANY_PATH")))
            {
                dialog.SelectedPath = ApplicationSettings.AppSettings.FILE.GetValue("BRANELIA_COMPANY_PATH");
            }

            if ((dialog.ShowDialog() == DialogResult.OK) && (dialog.SelectedPath != ""))
            {
                // The old selection pointed into the previous directory.
                m_SelectedPath = "";
                m_CompanysURL = dialog.SelectedPath + "\\";
                LabelCurrentPath.Text = dialog.SelectedPath;

                ApplicationSettings.AppSettings.FILE.SetValue("BRANELIA_COMPANY_PATH", dialog.SelectedPath);
                ApplicationSettings.AppSettings.FILE.SaveData();

                ClearCompanyList();

            }

        }

        private void ButtonHelp_Click(object sender, System.EventArgs e)
        {

        }

        private void DataGridViewCompanys_SelectionChanged(object sender, System.EventArgs e)
        {
            // While a search runs, selection changes count as no selection; EnableButtons restores
            // the path afterwards.
            if ((DataGridViewCompanys.SelectedRows.Count > 0) && (m_RetreivingCompanys == false))
            {
                m_SelectedPath = m_CompanysURL + DataGridViewCompanys.SelectedRows[0].Cells["FolderColumn"].Value;
                ButtonOk.Enabled = true;

                m_SelectedCompanyName = DataGridViewCompanys.SelectedRows[0].Cells["CompanyColumn"].Value.ToString();
            }
            else
            {
                m_SelectedCompanyName = "";
                m_SelectedPath = "";
                ButtonOk.Enabled = false;
            }
        }

        private void SelectBRANELIACompanyDialog_Shown(object sender, System.EventArgs e)
        {
            // The grid starts empty each time the dialog is shown; companies appear only after a
            // search or a single-folder choice.
            ClearCompanyList();
        }

        private void DataGridViewCompanys_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Changes the program path passed to AdkOpen; the list is emptied because its rows were
        /// found with the old path.
        /// </summary>
        private void SettingsButton_Click(object sender, System.EventArgs e)
        {
            var dialog = new SettingsDialog(ApplicationSettings.AppSettings.FILE.GetValue("BRANELIA_PROGRAM_PATH"));
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                ApplicationSettings.AppSettings.FILE.SetValue("BRANELIA_PROGRAM_PATH", dialog.SelectedPath);
                ApplicationSettings.AppSettings.FILE.SaveData();
                ClearCompanyList();
            }
        }

        private void ButtonSearchCompanyInPath_Click(object sender, System.EventArgs e)
        {
            Retreive_Companys();
        }

        /// <summary>
        /// Checks one chosen folder synchronously on the UI thread instead of scanning a directory.
        /// On success its parent becomes the search root. For example, C:\Data\Ftg1\ is trimmed to
        /// C:\Data\Ftg1, which gives the parent C:\Data and m_CompanysURL C:\Data\. The grid then
        /// holds just that one company.
        /// </summary>
        private void ButtonChooseSingleCompany_Click(object sender, System.EventArgs e)
        {
            var dialog = new SelectBRANELIACompanyPathDialog { Title = "Välj sökväg till företagskatalogen" };

            if (Directory.Exists(ApplicationSettings.AppSettings.FILE.GetValue("BRANELIA_COMPANY_PATH")))
            {
                dialog.SelectedPath = ApplicationSettings.AppSettings.FILE.GetValue("BRANELIA_COMPANY_PATH");
            }

            if ((dialog.ShowDialog() == DialogResult.OK) && (dialog.SelectedPath != ""))
            {
                // Set so that the row added below skips the selection handler; the path is set
                // directly instead.
                m_RetreivingCompanys = true;

                ButtonChooseSingleCompany.Enabled = false;
                ButtonSearchCompanyInPath.Enabled = false;

                ButtonOk.Enabled = false;
                ButtonCancel.Enabled = false;
                ButtonBrowse.Enabled = false;
                SettingsButton.Enabled = false;

                Cursor = Cursors.WaitCursor;

                m_SelectedPath = "";

                string[] data = TryToOpenCompany(dialog.SelectedPath, ApplicationSettings.AppSettings.FILE.GetValue("BRANELIA_PROGRAM_PATH"));

                if (data[0] == "SUCCESS")
                {
                    string url = dialog.SelectedPath.TrimEnd(new[] { '\\' });
                    string parPath = url.Substring(0, url.LastIndexOf("\\"));

                    m_CompanysURL = parPath+"\\";
                    LabelCurrentPath.Text = parPath;

                    ApplicationSettings.AppSettings.FILE.SetValue("BRANELIA_COMPANY_PATH", parPath);
                    ApplicationSettings.AppSettings.FILE.SaveData();

                    ClearCompanyList();
                    CheckIfCompany(data[1], data[2]);

                    // The company name is left for the Ok click handler to read from the row.
                    m_SelectedPath = m_CompanysURL + DataGridViewCompanys.SelectedRows[0].Cells["FolderColumn"].Value;

                    Cursor = Cursors.Arrow;
                    ButtonOk.Enabled = true;

                }
                else
                {
                    Cursor = Cursors.Arrow;
                    new OkDialog("Katalogen innehåller inget företag", "Den angivna sökvägen (" + dialog.SelectedPath + ") innehåller inga företagfiler.", 300, 200).ShowDialog();

                }


                
                ButtonChooseSingleCompany.Enabled = true;
                ButtonSearchCompanyInPath.Enabled = true;

                ButtonCancel.Enabled = true;
                ButtonBrowse.Enabled = true;
                SettingsButton.Enabled = true;
                // Restored on both outcomes; Ok stays disabled when the folder held no company.
                m_RetreivingCompanys = false;
                
                
                
            }
        }

        /// <summary>
        /// Refuses to close, with a message, while a search runs. This also covers the window's
        /// close box, because the Cancel button is disabled then.
        /// </summary>
        private void SelectBRANELIACompanyDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_RetreivingCompanys == true)
            {
                new OkDialog("En sökning pågår", "En sökning efter företag pågår, det går ej att stänga denna dialog tills dess att den är klar.", 300, 200).ShowDialog();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Delegate shapes matching CheckIfCompany, ClearCompanyList and EnableButtons, used to
        /// marshal those calls through Invoke from the worker thread.
        /// </summary>
        protected delegate void OnCheckIfCompany(string folder_name, string company_name);
        protected delegate void OnClearCompanyList();
        protected delegate void OnRetreivedCompanyList();
    }
}
