/*
 * Starts the whole program against an app settings file beside it and steps through first run, the
 * program-path prompt, licence activation, finding the company and moving between the start panel
 * and the three registers. Each test instance gets a new company folder from its field
 * initialiser, and then the constructor saves the app settings beside the program. Run builds
 * MainApplication, shows it modally and hands the flattened answers to TestSupport.Answering,
 * whose list of titles the tests check. Choose, Menu and Note give answers that act on the open
 * form, and Saved reads back what the program wrote before Dispose deletes it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRANELIA_Import;
using Base.Data.Settings;
using Xunit;
using AppSettings = Base.Data.Settings.ApplicationSettings.AppSettings;

namespace RegisterAdmin.Tests
{
    /// <summary>
    /// The program as Program.Main builds it: MainApplication with the start panel and the three
    /// registers. It keeps app_settings.xml beside the program (Application.StartupPath, which under
    /// the test host is the host's folder, not the test output), so each test writes or removes that
    /// file first and removes it afterwards. The form is shown modal, so that closing it, as the
    /// program does, leaves it undisposed; its buttons are pressed while it is the open form.
    /// </summary>
    public class ProgramTests : IDisposable
    {
        /// <summary>
        /// Static, so all tests and Dispose address the same file.
        /// </summary>
        static readonly string Beside = Path.Combine(Application.StartupPath, "app_settings.xml");
        /// <summary>
        /// Answers for the company dialog, passed as one array that Run splices into the answer
        /// list.
        /// </summary>
        static readonly object[] SearchAndChoose = { "Sök företag i angiven sökväg", "Ok" };

        /// <summary>
        /// Runs before the constructor body, once per test instance.
        /// </summary>
        string Dir = TestSupport.NewCompany();
        /// <summary>
        /// Set inside Run before the form is shown, so tests can read its title and panels after it
        /// has closed.
        /// </summary>
        MainApplication App;
        string Seen = "";

        /// <summary>The settings of a program that has run before, beside the program.</summary>
        public ProgramTests()
        {
            AppSettings.FILE.SetValue("APP_INIT_DONE", "1");
            AppSettings.FILE.SaveData(Beside);
        }

        /// <summary>Removes the file beside the program and points the app settings back at the temporary folder.</summary>
        public void Dispose()
        {
            File.Delete(Beside);
            AppSettings.FILE.SaveData(Path.Combine(Dir, "app_settings.xml"));
        }

        /// <summary>Starts the program and shows it until it closes, answering its dialogs.</summary>
        List<string> Run(params object[] answers)
        {
            // SelectMany flattens one level: an object[] answer is spread into its items, while
            // strings and actions stay single. Run("Avbryt", SearchAndChoose) hands over "Avbryt",
            // the search text and "Ok".
            return TestSupport.Answering(() => { App = new MainApplication(); App.ShowDialog(); }, answers.SelectMany(a => a as object[] ?? new[] { a }).ToArray());
        }

        /// <summary>Chooses a folder in Mono's folder dialog, whose form keeps the dialog in "owner".</summary>
        static Action<Form> Choose(string folder)
        {
            return f =>
            {
                // SelectedPath is set on the FolderBrowserDialog itself before its OK button is
                // pressed, so the program reads the chosen folder from the dialog.
                var dialog = (FolderBrowserDialog)f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                dialog.SelectedPath = folder;
                TestSupport.FindAll<Button>(f).First(b => b.Text == "OK").PerformClick();
            };
        }

        /// <summary>Notes which of the main form's panels is showing.</summary>
        void Note(Form f)
        {
            // Only visible child controls count. With the customer register open the note is
            // "customerPanel1;", and the navigation test expects a single name at each step.
            Seen += string.Join(",", f.Controls.Cast<Control>().Where(c => c.Visible).Select(c => c.Name)) + ";";
        }

        static Action<Form> Menu(string panel, string text)
        {
            // Finds the named register panel on the open form and clicks one of its menu items.
            return f => TestSupport.Menu(TestSupport.Find<UserControl>(f, panel), text).PerformClick();
        }

        static ISettings Saved() => TestSupport.Load(Beside);

        [Fact]
        public void FirstRunWritesTheDefaultsAndTheChosenPathBesideTheProgramAndLaterRunsKeepThem()
        {
            // Without the file and with empty settings, the program takes its first-run path.
            File.Delete(Beside);
            AppSettings.FILE = new ISettings();

            // The folder dialog gets Dir as the program path, and the two Avbryt answers close the
            // dialogs that follow.
            Run(Choose(Dir), "Avbryt", "Avbryt");

            ISettings saved = Saved();
            Assert.Equal("1", saved.GetValue("APP_INIT_DONE"));
            // The program stores the path with backslashes.
            Assert.Equal(Dir.Replace('/', '\\'), saved.GetValue("BRANELIA_PROGRAM_PATH"));
            Assert.Equal(Application.StartupPath, saved.GetValue("BRANELIA_COMPANY_PATH"));
            foreach (string n in new[] { "ARTICLE", "CUSTOMER", "SUPPLIER" })
                Assert.Equal(Application.StartupPath + "\\" + n.ToLower() + "_settings.xml", saved.GetValue(n + "_SETTINGS_FILE"));

            // A value changed on disk must survive a later start: constructing MainApplication
            // opens no dialog and takes the article settings path from the file rather than the
            // default.
            saved.SetValue("ARTICLE_SETTINGS_FILE", Dir + "\\article_settings.xml");
            saved.SaveData(Beside);
            AppSettings.FILE = new ISettings();
            Assert.Empty(TestSupport.Answering(() => new MainApplication()));
            Assert.Equal(Dir + "\\article_settings.xml", AppSettings.FILE.GetValue("ARTICLE_SETTINGS_FILE"));
        }

        [Fact]
        public void AnEmptyProgramPathIsRefusedAndAskedAgainAndCancelEndsTheProgram()
        {
            AppSettings.FILE.SetValue("BRANELIA_PROGRAM_PATH", "");
            AppSettings.FILE.SaveData(Beside);

            // The first OK accepts the dialog with the empty path, which the program refuses; Ok
            // closes the error and Cancel the repeated folder dialog.
            List<string> titles = Run("OK", "Ok", "Cancel");

            // Had the program gone on after Cancel, its licence dialog would be listed too.
            Assert.Equal(new[] { "Browse For Folder", "Fel sökväg angiven", "Browse For Folder" }, titles);
        }

        [Fact]
        public void AWrongLicenceCodeFailsAndTheTrialStateStaysAndEachRegisterOffersActivation()
        {
            // A code the program rejects, as the failed-activation title shows.
            Action<Form> wrong_code = f =>
            {
                TestSupport.Find<TextBox>(f, "SerialNrTextBox").Text = "ABCD-1234-5678-9012-3456";
                TestSupport.Find<Button>(f, "OkButton").PerformClick();
            };
            // Each pair is a start-panel button and the name of the panel it opens.
            var registers = new[] { ("Artikelregister", "articlePanel1"), ("Kundregister", "customerPanel1"), ("Leverantörsregister", "supplierPanel1") };
            const string aktivera = "Aktivera SELSALIO RegisterAdmin...";

            // For each register, the answers open it, start activation from its menu, cancel with
            // Avbryt and go back with Tillbaka.
            List<string> titles = Run(wrong_code, "Ok", SearchAndChoose,
                registers.SelectMany(r => new object[] { r.Item1, Menu(r.Item2, aktivera), "Avbryt", "Tillbaka" }).ToArray(), "Avsluta");

            Assert.Equal(new[] { "Aktivera SELSALIO RegisterAdmin", "Aktivering misslyckades" }, titles.Take(2));
            // Four activation dialogs: one at start and one from each register.
            Assert.Equal(4, titles.Count(t => t == "Aktivera SELSALIO RegisterAdmin"));
            Assert.Equal("", Saved().GetValue("APP_SERIAL_NR"));
            // The activation item is still available in each register after the failed code.
            foreach (var r in registers)
                Assert.True(TestSupport.Menu(TestSupport.Find<UserControl>(App, r.Item2), aktivera).Available);
        }

        [Fact]
        public void TheCompanyIsFoundByNameInTheChosenFolderAndShownInTheTitleAndThePanels()
        {
            // The company path points at the program folder and no company is selected, so the
            // company has to be found again.
            AppSettings.FILE.SetValue("BRANELIA_COMPANY_PATH", Application.StartupPath);
            AppSettings.FILE.SetValue("BRANELIA_SELECTED_COMPANY_PATH", "");
            AppSettings.FILE.SetValue("BRANELIA_SELECTED_COMPANY_NAME", "");
            AppSettings.FILE.SaveData(Beside);
            string label = "";
            Action<Form> read_label = f => label = TestSupport.Find<Label>(TestSupport.Find<UserControl>(f, "customerPanel1"), "SelectedCompanyNameLabel").Text;

            // Bläddra opens the folder dialog where Dir is chosen, and the search then finds the
            // company inside it.
            Run("Avbryt", "Bläddra", Choose(Dir), SearchAndChoose, "Kundregister", read_label, "Tillbaka", "Avsluta");

            ISettings saved = Saved();
            Assert.Equal(Dir.Replace('/', '\\'), saved.GetValue("BRANELIA_COMPANY_PATH"));
            Assert.Equal("Exempelföretaget AB", saved.GetValue("BRANELIA_SELECTED_COMPANY_NAME"));
            Assert.Equal("Exempelföretaget AB", label);
            Assert.True(Directory.Exists(saved.GetValue("BRANELIA_SELECTED_COMPANY_PATH")));
            Assert.EndsWith("Exempelforetag", saved.GetValue("BRANELIA_SELECTED_COMPANY_PATH"));
            // The title is the fixed program name followed by the selected company path.
            Assert.Equal("SELSALIO RegisterAdmin - " + saved.GetValue("BRANELIA_SELECTED_COMPANY_PATH"), App.Text);
        }

        [Fact]
        public void TheStartPanelOpensTheRegistersWhoseMenusSwitchAndTillbakaReturnsAndItChangesCompanyAndSettingsAndAvslutaSaves()
        {
            Action<Form> note = Note;
            // Clicks a register's menu item and then notes which panel is showing.
            Func<string, string, Action<Form>> to = (panel, text) => f => { Menu(panel, text)(f); Note(f); };
            Action<Form> settings = f =>
            {
                TestSupport.Find<TextBox>(f, "PathTextBox").Text = Dir + "\\ny";
                TestSupport.Find<Button>(f, "OkButton").PerformClick();
            };

            // Each register's menu leads to the other two, e.g. customer → Artiklar → article →
            // Leverantörer → supplier, and Tillbaka returns to the start panel.
            Run("Avbryt", SearchAndChoose, "Kundregister", note,
                to("customerPanel1", "Artiklar"), to("articlePanel1", "Leverantörer"), to("supplierPanel1", "Kunder"),
                to("customerPanel1", "Leverantörer"), to("supplierPanel1", "Artiklar"), to("articlePanel1", "Kunder"), "Tillbaka", note,
                "Artikelregister", note, "Tillbaka", "Leverantörsregister", note, "Tillbaka", note,
                "Byt företag", "Välj enskild företagskatalog", Choose(Path.Combine(Dir, "Exempelforetag")), "Ok",
                "Inställningar", settings, "Avsluta");

            Assert.Equal("customerPanel1;articlePanel1;supplierPanel1;customerPanel1;supplierPanel1;articlePanel1;customerPanel1;startPanel1;" +
                "articlePanel1;supplierPanel1;startPanel1;", Seen);
            // The title reflects the company picked with Byt företag.
            Assert.Equal("SELSALIO RegisterAdmin - " + Dir.Replace('/', '\\') + "\\Exempelforetag", App.Text);
            Assert.False(App.Visible);
            ISettings saved = Saved();
            Assert.Equal(Dir.Replace('/', '\\') + "\\Exempelforetag", saved.GetValue("BRANELIA_SELECTED_COMPANY_PATH"));
            // The path typed into the settings dialog is saved exactly as entered.
            Assert.Equal(Dir + "\\ny", saved.GetValue("BRANELIA_PROGRAM_PATH"));
        }
    }
}
