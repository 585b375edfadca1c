/*
 * Runs the main window: it loads persisted settings, requires a usable program directory before
 * going on, enables or limits every panel by a stored serial number and lets the user pick a
 * company. The constructor loads the settings file, fills defaults on first run, and loops a
 * folder prompt until that directory has been appended to the process Path. It then wires every
 * panel's navigation and activation events to the handlers here. Adk_DLL_Exist carries the outcome
 * of the path step to MainApplication_Shown, which closes the window if it failed. All settings go
 * through the shared AppSettings.FILE object and are written back when the form closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace BRANELIA_Import
{
    public partial class MainApplication : Form
    {
        /// <summary>
        /// Written only by TryToRetreiveADK_dll; false means the Path step did not succeed, and
        /// MainApplication_Shown then closes the window before any other dialog.
        /// </summary>
        protected Boolean Adk_DLL_Exist;

        public MainApplication()
        {
            Adk_DLL_Exist = false;

            // Settings must be loaded before the APP_INIT_DONE check and the path prompt below
            // read from them.
            Base.Data.Settings.ApplicationSettings.AppSettings.FILE.LoadData(Application.StartupPath + "\\app_settings.xml");

            InitializeComponent();

            // Any value other than "1", including an absent key, counts as a first run. Default
            // file and company paths under the startup folder are set, and the flag is then set so
            // later launches keep the user's values. None of this reaches disk until a later
            // SaveData call.
            if (Base.Data.Settings.ApplicationSettings.AppSettings.FILE.GetValue("APP_INIT_DONE") != "1")
            {
                Base.Data.Settings.ApplicationSettings.AppSettings.FILE.SetValue("ARTICLE_SETTINGS_FILE", Application.StartupPath + "\\article_settings.xml");
                Base.Data.Settings.ApplicationSettings.AppSettings.FILE.SetValue("CUSTOMER_SETTINGS_FILE", Application.StartupPath +"\\customer_settings.xml");
                Base.Data.Settings.ApplicationSettings.AppSettings.FILE.SetValue("BRANELIA_COMPANY_PATH", Application.StartupPath);
                Base.Data.Settings.ApplicationSettings.AppSettings.FILE.SetValue("BRANELIA_SELECTED_COMPANY_PATH", Application.StartupPath);
                Base.Data.Settings.ApplicationSettings.AppSettings.FILE.SetValue("BRANELIA_SELECTED_COMPANY_NAME", "");
                Base.Data.Settings.ApplicationSettings.AppSettings.FILE.SetValue("SUPPLIER_SETTINGS_FILE", Application.StartupPath + "\\supplier_settings.xml");
                Base.Data.Settings.ApplicationSettings.AppSettings.FILE.SetValue("APP_INIT_DONE", "1");
            }

            // The prompt is pre-filled with the last stored program path, so a returning user can
            // just confirm it.
            Base.UserInterface.Dialogs.SelectBRANELIACompanyPathDialog prompt_for_branelia_path_dialog = new Base.UserInterface.Dialogs.SelectBRANELIACompanyPathDialog();
            prompt_for_branelia_path_dialog.Title = "För att starta SELSALIO RegisterAdmin behövs sökvägen till Gemensamma filer";
            prompt_for_branelia_path_dialog.SelectedPath = Base.Data.Settings.ApplicationSettings.AppSettings.FILE.GetValue("BRANELIA_PROGRAM_PATH");

            // result starts as OK so the loop is entered unless the stored path already passes the
            // check. The loop ends when TryToRetreiveADK_dll succeeds or the user leaves the
            // prompt with anything but OK; in the second case Adk_DLL_Exist stays false. Example:
            // the stored path is empty, so the check fails and n is 0, so only the prompt is
            // shown. The user picks a folder and presses OK, it is stored, n becomes 1 and the
            // check passes.
            DialogResult result = DialogResult.OK;
            int n = 0;
            while (result == DialogResult.OK && TryToRetreiveADK_dll() == false)
            {
                if (n != 0) // First time through the loop we don't want the error dialog to appear...
                {
                    Base.UserInterface.Dialogs.OkDialog ok_dialog = new Base.UserInterface.Dialogs.OkDialog("Fel sökväg angiven", "Sökvägen till BRANELIA Gemensamma filer är inte korrekt försök igen.", 300, 250);
                    ok_dialog.ShowDialog();
                }

                result = prompt_for_branelia_path_dialog.ShowDialog();

                // An OK with an empty selection stores nothing, so the next check fails again and
                // the error dialog and prompt repeat.
                if (result == DialogResult.OK && prompt_for_branelia_path_dialog.SelectedPath != "")
                {
                    Base.Data.Settings.ApplicationSettings.AppSettings.FILE.SetValue("BRANELIA_PROGRAM_PATH", prompt_for_branelia_path_dialog.SelectedPath);
                }
                n++;
            }

            // Every registry panel opens through these handlers, so the start panel is hidden
            // whenever one opens and shown again when one raises OnHidePanel. All four panels
            // share one activation handler.
            this.startPanel1.OnExitClicked += new StartPanel.ExitClicked(OnExitClicked);
            this.startPanel1.OnShowArticleRegistry += new StartPanel.Show_Article_Registry(OnShowArticlePanel);
            this.startPanel1.OnShowCustomerRegistry += new StartPanel.Show_Customer_Registry(OnShowCustomerPanel);
            this.startPanel1.OnShowSupplierRegistry += new StartPanel.Show_Supplier_Registry(OnShowSupplierPanel);
            this.articlePanel1.OnShowCustomerRegistry += new ArticlePanel.Show_Customer_Registry(OnShowCustomerPanel);
            this.articlePanel1.OnShowSupplierRegistry += new ArticlePanel.Show_Supplier_Registry(OnShowSupplierPanel);
            this.customerPanel1.OnShowArticleRegistry += new CustomerPanel.Show_Article_Registry(OnShowArticlePanel);
            this.customerPanel1.OnShowSupplierRegistry += new CustomerPanel.Show_Supplier_Registry(OnShowSupplierPanel);
            this.supplierPanel1.OnShowArticleRegistry += new SupplierPanel.Show_Article_Registry(OnShowArticlePanel);
            this.supplierPanel1.OnShowCustomerRegistry += new SupplierPanel.Show_Customer_Registry(OnShowCustomerPanel);
            this.articlePanel1.OnHidePanel += new ArticlePanel.HidePanel(OnShowStartPanel);
            this.customerPanel1.OnHidePanel += new CustomerPanel.HidePanel(OnShowStartPanel);
            this.supplierPanel1.OnHidePanel += new SupplierPanel.HidePanel(OnShowStartPanel);
            this.startPanel1.OnActivateProgram += new StartPanel.ActivateProgram(ShowActivateDialogForUser);
            this.supplierPanel1.OnActivateProgram += new SupplierPanel.ActivateProgram(ShowActivateDialogForUser);
            this.customerPanel1.OnActivateProgram += new CustomerPanel.ActivateProgram(ShowActivateDialogForUser);
            this.articlePanel1.OnActivateProgram += new ArticlePanel.ActivateProgram(ShowActivateDialogForUser);
        }

        private void OnExitClicked()
        {
            this.Close();
        }

        /// <summary>
        /// Returns true once the stored program path is non-empty and has been appended to this
        /// process's Path, so library lookups by the process also search that folder. The folder
        /// itself is not inspected. Every return path also sets Adk_DLL_Exist to the returned
        /// value.
        /// </summary>
        private bool TryToRetreiveADK_dll()
        {
            if (Base.Data.Settings.ApplicationSettings.AppSettings.FILE.GetValue("BRANELIA_PROGRAM_PATH") != "")
            {
                try
                {
                    // Demand throws SecurityException when read and write access to the Path
                    // variable is not granted; the catch below handles it.
                    var environmentVariables = new System.Security.Permissions.EnvironmentPermission(System.Security.Permissions.EnvironmentPermissionAccess.AllAccess, "Path");
                    environmentVariables.Demand();
                    String values = Environment.GetEnvironmentVariable("Path", EnvironmentVariableTarget.Process); // Do **not** set EnvironmentVariableTarget.Machine
                    // Example: a Path of "C:\A" and a stored path of "D:\P" give "C:\A;D:\P\". The
                    // change is held only by this process and is gone when it exits.
                    Environment.SetEnvironmentVariable("Path", values + ";" + Base.Data.Settings.ApplicationSettings.AppSettings.FILE.GetValue("BRANELIA_PROGRAM_PATH") + "\\", EnvironmentVariableTarget.Process); // Do **not** set EnvironmentVariableTarget.Machine
                }
                catch (System.Security.SecurityException)
                {
                    // The user is told access was denied and false is returned, so the constructor
                    // loop shows its error dialog and the prompt again.
                    Base.UserInterface.Dialogs.OkDialog accessDialog = new Base.UserInterface.Dialogs.OkDialog("Åtkomst nekades", "Åtkomst nekades till system variablen path.", 300, 200);
                    accessDialog.ShowDialog();
                    Adk_DLL_Exist = false;
                    return false;
                }
                Adk_DLL_Exist = true;
                return true;
            }
            Adk_DLL_Exist = false;
            return false;
        }
        /// <summary>
        /// Only the start panel is made visible; the panel that raised OnHidePanel is not touched
        /// here.
        /// </summary>
        private void OnShowStartPanel()
        {
            this.startPanel1.Visible = true;
        }

        /// <summary>
        /// company_path is not used; this handler and the next two show their panel with Show(true)
        /// and hide the start panel.
        /// </summary>
        private void OnShowCustomerPanel(string company_path)
        {
            this.customerPanel1.Show(true);
            this.startPanel1.Visible = false;
        }

        private void OnShowSupplierPanel(string company_path)
        {
            this.supplierPanel1.Show(true);
            this.startPanel1.Visible = false;
        }

        private void OnShowArticlePanel(string company_path)
        {
            this.articlePanel1.Show(true);
            this.startPanel1.Visible = false;
        }

        /// <summary>
        /// Persists every setting, including defaults filled in the constructor and values changed
        /// since the last save.
        /// </summary>
        private void MainApplication_FormClosed(object sender, FormClosedEventArgs e)
        {
            Base.Data.Settings.ApplicationSettings.AppSettings.FILE.SaveData();
        }

        private void MainApplication_Shown(object sender, EventArgs e)
        {
            // If the path step failed, the window closes before the licence and company dialogs
            // appear.
            if (Adk_DLL_Exist == false)
            {
                this.Close();
                return;
            }

            // A valid stored serial activates all panels. Otherwise they are first set inactive
            // and the activation dialog is offered, and they are activated only if it succeeds.
            Base.Security.SerialNrValidator validator = new Base.Security.SerialNrValidator();
            if (!validator.Validate(Base.Data.Settings.ApplicationSettings.AppSettings.FILE.GetValue("APP_SERIAL_NR")))
            {
                InactivateProgram();
                if (ShowActivateDialog())
                    ActivateProgram();
            }
            else
            {
                ActivateProgram();
            }

            // The dialog starts at the stored company path. On OK the chosen path and name are
            // stored, the path is added to the title and the settings are saved at once. Cancel
            // closes the window, while any other result leaves it open with the earlier selection.
            Base.UserInterface.Dialogs.SelectBRANELIACompanyDialog selectBRANELIACompany = new Base.UserInterface.Dialogs.SelectBRANELIACompanyDialog(Base.Data.Settings.ApplicationSettings.AppSettings.FILE.GetValue("BRANELIA_COMPANY_PATH"));
            DialogResult companyDialogResult = selectBRANELIACompany.ShowDialog();
            if (companyDialogResult == DialogResult.OK)
            {
                Base.Data.Settings.ApplicationSettings.AppSettings.FILE.SetValue("BRANELIA_SELECTED_COMPANY_PATH", selectBRANELIACompany.SelectedPath);
                Base.Data.Settings.ApplicationSettings.AppSettings.FILE.SetValue("BRANELIA_SELECTED_COMPANY_NAME", selectBRANELIACompany.SelectedCompanyName);
                this.Text = "SELSALIO RegisterAdmin - " + selectBRANELIACompany.SelectedPath;
                Base.Data.Settings.ApplicationSettings.AppSettings.FILE.SaveData();
            }
            else
            {
                if (companyDialogResult == DialogResult.Cancel)
                    this.Close();
            }
        }

        /// <summary>
        /// Returns true only when the user confirms and the dialog's serial check passes. Cancel
        /// returns false with no message, and a failed check shows a failure message and then
        /// returns false.
        /// </summary>
        public bool ShowActivateDialog()
        {
            Base.UserInterface.Dialogs.ActivateProgramDialog dialog = new Base.UserInterface.Dialogs.ActivateProgramDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (dialog.ValidateSerialNumber())
                {
                    Base.Data.Settings.ApplicationSettings.AppSettings.FILE.SetValue("APP_SERIAL_NR", dialog.SerialNr);
                    Base.Data.Settings.ApplicationSettings.AppSettings.FILE.SetValue("APP_COMPANY_NAME", dialog.Company);
                    Base.Data.Settings.ApplicationSettings.AppSettings.FILE.SaveData();

                    // The registration send runs on its own thread, so the dialog below is not
                    // held up by it. The thread reads the serial and company from settings, so the
                    // SetValue calls above must come before Start.
                    System.Threading.Thread reg_info_send_thread = new System.Threading.Thread(new System.Threading.ThreadStart(SendRegInfoThreadFunc));
                    reg_info_send_thread.Start();

                    Base.UserInterface.Dialogs.OkDialog ok_dialog = new Base.UserInterface.Dialogs.OkDialog("Aktivering lyckades", "SELSALIO RegisterAdmin är nu aktiverat och kan nu användas utan begränsningar.", 300, 150);
                    ok_dialog.ShowDialog();

                    return true;
                }
                else
                {
                    Base.UserInterface.Dialogs.OkDialog ok_dialog = new Base.UserInterface.Dialogs.OkDialog("Aktivering misslyckades", "Aktivering av SELSALIO RegisterAdmin misslyckades, programmet kommer fortsätta att ha begränsningar.", 300, 150);
                    ok_dialog.ShowDialog();
                }
            }
            return false;
        }

        /// <summary>
        /// Each of the four panels gets ActivateProgram; InactivateProgram below mirrors it panel
        /// by panel.
        /// </summary>
        public void ActivateProgram()
        {
            this.startPanel1.ActivateProgram();
            this.supplierPanel1.ActivateProgram();
            this.customerPanel1.ActivateProgram();
            this.articlePanel1.ActivateProgram();
        }

        public void InactivateProgram()
        {
            this.startPanel1.InactivateProgram();
            this.supplierPanel1.InactivateProgram();
            this.customerPanel1.InactivateProgram();
            this.articlePanel1.InactivateProgram();
        }

        /// <summary>
        /// Handler for every panel's activation event; the panels are activated only when
        /// ShowActivateDialog returns true.
        /// </summary>
        public void ShowActivateDialogForUser()
        {
            if (ShowActivateDialog())
                ActivateProgram();

        }

        /// <summary>
        /// Collects the machine name, OS version, user and domain names, internal and external IP
        /// addresses, stored company and serial, and the current time. It adds environment
        /// variables whose names contain "OneDrive" and sends all of it as an HTML email body with
        /// no attachment. Any exception is swallowed and the send result is not used, so a failure
        /// goes unnoticed.
        /// </summary>
        protected void SendRegInfoThreadFunc()
        {
            try
            {
                String machineName = System.Environment.MachineName;
                String osVersion = System.Environment.OSVersion.ToString();
                String domainName = System.Environment.UserDomainName;
                String userName = System.Environment.UserName;
                System.DateTime dt = System.DateTime.Now;
                System.String dateString = dt.ToString();
                System.String company = Base.Data.Settings.ApplicationSettings.AppSettings.FILE.GetValue("APP_COMPANY_NAME");
                System.String license = Base.Data.Settings.ApplicationSettings.AppSettings.FILE.GetValue("APP_SERIAL_NR");
                String internalIP = Base.Assets.GetIPAddress.Internal();
                String externalIP = Base.Assets.GetIPAddress.External();
                String extraInfo = "";
                // Each matching variable adds one "<br> Extra info: key:value" piece; with no
                // match extraInfo stays empty.
                foreach (System.Collections.DictionaryEntry de in System.Environment.GetEnvironmentVariables())
                {
                    if (de.Key.ToString().Contains("OneDrive"))
                    {
                        extraInfo += "<br> Extra info: " + de.Key + ":" + de.Value;
                    }
                }

                Base.Assets.Email email_sender = new Base.Assets.Email();
                System.Net.Mail.MailAddress from = new System.Net.Mail.MailAddress("send@registration.example");
                String to = "registration@registration.example";
                String subject = "RegisterAdmin registrering från: ...";
                String body = "<h3>RegisterAdmin registrering</h3>" +
                                "Maskinnamn: " + machineName + "<br>" +
                                " OS version: " + osVersion + "<br>" +
                                " Användarnamn: " + userName + "<br>" +
                                " Företagsnamn: " + company + "<br>" +
                                " Domän: " + domainName + "<br>" +
                                " Intern IP: " + internalIP + "<br>" +
                                " Extern IP: " + externalIP + "<br>" +
                                " Licenskod: " + license + "<br>" +
                                " Registreringstid: " + dateString + "<br>" + extraInfo;
                String attachment = "";
                String attachmentName = "";
                Boolean success = email_sender.sendEmail(from, to, subject, body, attachment, attachmentName);
            }
            catch (Exception) { }
        }
    }
}
