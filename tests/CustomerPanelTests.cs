/*
 * Drives one customer panel, hosted once for the whole class with its events and its form's
 * closing appended to Raised, through column editing, field mapping, import, export and the error
 * grid. Each test instance gets a new company folder, and Settings writes an import file and a
 * settings file into it and shows the panel again before the test runs. Dialogs opened by a click
 * are answered through TestSupport.Answering, and its returned list is compared with dialog
 * titles. Results are read back from the company's adkdata.txt, the settings file on disk, the
 * export files and the error grid.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Base.Data.Settings;
using Xunit;
using AppSettings = Base.Data.Settings.ApplicationSettings.AppSettings;

namespace RegisterAdmin.Tests
{
    public class CustomerPanelTests
    {
        /// <summary>
        /// Static, so every test in the class uses this panel and its form; the constructor's call
        /// to Settings rewrites the files and shows the panel before a test touches it.
        /// </summary>
        static CustomerPanel.CustomerPanel Panel = NewPanel();
        /// <summary>
        /// Initialised after Panel, which is harmless because the handlers only append when an
        /// event fires; the menu test clears it before recording.
        /// </summary>
        static string Raised = "";

        static CustomerPanel.CustomerPanel NewPanel()
        {
            var panel = TestSupport.Host(new CustomerPanel.CustomerPanel());
            // Each handler appends a label and a semicolon, so the order of events can be checked
            // as one string such as "Artiklar <company>;Leverantörer <company>;".
            panel.OnHidePanel += () => Raised += "Tillbaka;";
            panel.OnActivateProgram += () => Raised += "Aktivera;";
            panel.OnShowArticleRegistry += path => Raised += "Artiklar " + path + ";";
            panel.OnShowSupplierRegistry += path => Raised += "Leverantörer " + path + ";";
            // Avsluta closes the form the panel sits on; the form stays for the other tests.
            panel.FindForm().FormClosing += (s, e) => { Raised += "Stäng;"; e.Cancel = true; };
            return panel;
        }

        string Dir;
        /// <summary>
        /// Read from the app settings on each access, so after another settings file is loaded it
        /// names that file, as the menu test asserts.
        /// </summary>
        string SettingsFile => AppSettings.FILE.GetValue("CUSTOMER_SETTINGS_FILE");
        string Data => File.ReadAllText(Path.Combine(Dir, "Exempelforetag", "adkdata.txt"));
        /// <summary>
        /// Keeps only the lines that start with "0" and a tab, without that prefix: "0\t0=1\t1=Ett"
        /// becomes "0=1\t1=Ett". The import tests show field 0 holding the customer number and
        /// field 1 the name.
        /// </summary>
        string[] Customers => Data.Split('\n').Where(l => l.StartsWith("0\t")).Select(l => l.Substring(2)).ToArray();
        DataGridView Grid => TestSupport.Find<DataGridView>(Panel, "Error_GridView");
        /// <summary>
        /// Cell 2 holds the number the grid reports for the row (2 for the corrupt "2;Två;extra", 0
        /// for an error about the whole file) and cell 1 the message, so a row reads like "2 Denna
        /// rad är korrupt...".
        /// </summary>
        string[] GridRows => Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value + " " + r.Cells[1].Value).ToArray();

        /// <summary>
        /// A fresh company, and customer settings that map Nr and Namn and point at an import file
        /// whose third row has a column too many.
        /// </summary>
        public CustomerPanelTests()
        {
            // The tests that compare the whole customer list rely on this company's data holding
            // only what they add themselves.
            Dir = TestSupport.NewCompany();
            Settings("1;Ett\n2;Två;extra\n3;Tre\n", "Namn");
        }

        /// <summary>
        /// The "Nr;Namn" header is prepended, so callers pass only data rows. CUSTOMER_NAME takes
        /// name_column while ColumnNames stay Nr and Namn, so a name outside them, such as
        /// "Kundnamn", makes the import fail as a whole.
        /// </summary>
        void Settings(string rows, string name_column)
        {
            // Import files are 8-bit text, as the parser reads them.
            File.WriteAllText(Path.Combine(Dir, "kunder.skv"), "Nr;Namn\n" + rows, System.Text.Encoding.GetEncoding("ISO-8859-1"));
            File.WriteAllText(SettingsFile, "<Settings><FileParserDivider Value=\";\" /><PathToImportFile Value=\"" + Dir + "\\kunder.skv\" />" +
                "<CUSTOMER_NUMBER Value=\"Nr\" /><CUSTOMER_NAME Value=\"" + name_column + "\" /><ColumnNames><Column Value=\"Nr\" /><Column Value=\"Namn\" /></ColumnNames></Settings>");
            // Shown again after both files are written, as the divider test also does after
            // editing the settings file.
            Panel.Show(true);
        }

        /// <summary>
        /// Writes straight into the company data with the prefix Customers strips, so "0=2\t1=Två"
        /// becomes the line "0\t0=2\t1=Två".
        /// </summary>
        void AddCustomers(params string[] customers) =>
            File.AppendAllLines(Path.Combine(Dir, "Exempelforetag", "adkdata.txt"), customers.Select(c => "0\t" + c));

        /// <summary>
        /// Clicks the start button while Answering handles any dialogs; an import expected to open
        /// none is called without answers.
        /// </summary>
        System.Collections.Generic.List<string> Import(params object[] answers) =>
            TestSupport.Answering(() => TestSupport.Find<Button>(Panel, "StartImportButton").PerformClick(), answers);

        /// <summary>
        /// First throws when no item has the text, so a renamed context menu item fails the test
        /// here.
        /// </summary>
        ToolStripItem GridMenu(string text) => Grid.ContextMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == text);

        /// <summary>
        /// Reads the settings back from disk, so the asserts check what the panel saved.
        /// </summary>
        ISettings Saved() => TestSupport.Load(SettingsFile);

        [Fact]
        public void ColumnNamesAreFetchedEditedAndSavedBeforeTheFieldMapping()
        {
            // With Komma chosen and the fetch button pressed, the dialog lists Nr, Namn and Ort;
            // the edits below add Epost, drop Ort and rename Namn, leaving Nr, Kundnamn, Epost.
            File.WriteAllText(Path.Combine(Dir, "kunder.skv"), "Nr,Namn,Ort\n");
            var titles = TestSupport.Answering(() => TestSupport.Menu(Panel, "Kolumnrubriker...").PerformClick(),
                (Action<Form>)(f => TestSupport.Find<ComboBox>(f, "DividerComboBox").SelectedItem = "Komma"),
                "Hämta kolumnrubriker från textfil",
                (Action<Form>)(f =>
                {
                    var list = TestSupport.Find<ListBox>(f, "ColumnNamesListBox");
                    TestSupport.Find<TextBox>(f, "EditColumnTextBox").Text = "Epost";
                    TestSupport.Find<Button>(f, "AddColumnButton").PerformClick();
                    list.SelectedItem = "Ort";
                    TestSupport.Find<Button>(f, "RemoveColumnButton").PerformClick();
                    // Cleared first so that Namn is the only selected item when ChangeColumnButton
                    // is pressed.
                    list.ClearSelected();
                    list.SelectedItem = "Namn";
                    TestSupport.Find<Button>(f, "ChangeColumnButton").PerformClick();
                    TestSupport.Find<TextBox>(f, "EditColumnTextBox").Text = "Kundnamn";
                    TestSupport.Find<Button>(f, "SaveColumnButton").PerformClick();
                }),
                "Spara och gå till datafältkopplingar", "Avbryt");

            Assert.Equal(new[] { "Nr", "Kundnamn", "Epost" }, Saved().GetColumnNames());
            Assert.Equal(",", Saved().GetValue("FileParserDivider"));
            Assert.Equal("Nr", Saved().GetValue("CUSTOMER_NUMBER"));
            // Namn no longer exists after the rename, so the name mapping falls back to the
            // no-write entry while Nr keeps the number mapping.
            Assert.Equal("--- Skriv inte till detta fält ---", Saved().GetValue("CUSTOMER_NAME"));
            Assert.Equal("Koppla datafält", titles.Last());
        }

        [Fact]
        public void FieldMappingSavesTheChosenColumns()
        {
            // Starts true so that the assertion below also fails if the dialog action never ran.
            bool city = true;
            TestSupport.Answering(() => TestSupport.Menu(Panel, "Koppla datafält...").PerformClick(), (Action<Form>)(f =>
            {
                // Without a valid serial only number and name can be linked.
                city = TestSupport.Find<ComboBox>(f, "CUSTOMER_CITY").Enabled;
                // Swapping the two columns shows that each combo box is saved under its own key.
                TestSupport.Find<ComboBox>(f, "CUSTOMER_NUMBER").SelectedItem = "Namn";
                TestSupport.Find<ComboBox>(f, "CUSTOMER_NAME").SelectedItem = "Nr";
            }), "Ok");

            Assert.False(city);
            Assert.Equal("Namn", Saved().GetValue("CUSTOMER_NUMBER"));
            Assert.Equal("Nr", Saved().GetValue("CUSTOMER_NAME"));
        }

        [Fact]
        public void ImportAddsCustomersAndReportsAFileThatCannotBeOpened()
        {
            // Both rows are well formed, so Import runs without answers and no dialog is expected.
            Settings("1;Ett\n2;Två\n", "Namn");
            Import();
            Assert.Equal(new[] { "0=1\t1=Ett", "0=2\t1=Två" }, Customers);

            File.Delete(Path.Combine(Dir, "kunder.skv"));
            // With the import file gone, the only dialog is the error, closed with Ok.
            Assert.Equal(new[] { "Importfilen gick inte att öppna" }, Import("Ok"));
        }

        [Fact]
        public void ExportWritesEveryCustomerUnderTheColumnNames()
        {
            // Stored with 2 before 1; the export lists 1 first, under the header taken from
            // ColumnNames.
            AddCustomers("0=2\t1=Två", "0=1\t1=Ett");
            string file = Path.Combine(Dir, "export.skv");
            TestSupport.Export(Panel, file);

            Assert.Equal(new[] { "Nr;Namn", "1;Ett", "2;Två" }, File.ReadAllLines(file));
        }

        [Fact]
        public void SettingsWithoutADividerKeepSemikolonAndTheColumnNamesDialogOpens()
        {
            // Without a divider element, the export below still joins with a semicolon.
            File.WriteAllText(SettingsFile, File.ReadAllText(SettingsFile).Replace("<FileParserDivider Value=\";\" />", ""));
            Panel.Show(true);
            string file = Path.Combine(Dir, "export.skv");
            TestSupport.Export(Panel, file);

            Assert.Equal(new[] { "Nr;Namn" }, File.ReadAllLines(file));
            Assert.Equal(new[] { "Kolumnrubriker" }, TestSupport.Answering(() => TestSupport.Menu(Panel, "Kolumnrubriker...").PerformClick(), "Avbryt"));
        }

        [Fact]
        public void ErrorGridMarksShowsSavesAndDeletesRows()
        {
            // Rows 2 and 3 carry a third column, so only row 1 is imported and the grid holds rows
            // 2 and 3.
            Settings("1;Ett\n2;Två;x\n3;Tre;x\n", "Namn");
            Import();
            TestSupport.Menu(Panel, "Markera alla rader").PerformClick();
            string file = Path.Combine(Dir, "fel.skv");
            string rest = Path.Combine(Dir, "ej_importerade.skv");

            var titles = TestSupport.Answering(() =>
            {
                TestSupport.Menu(Panel, "Förhandsgranska markerade rader").PerformClick();
                TestSupport.Menu(Panel, "Spara markerade rader till fil").PerformClick();
                Grid.Rows[1].Selected = true;
                GridMenu("Visa kundinformation").PerformClick();
            }, "Ok", "=" + file, "Ok");
            Assert.Equal("Visa information", titles[0]);
            Assert.Equal("Visa information", titles[2]);
            // Only the two named columns are written; the extra "x" of each row is dropped.
            Assert.Equal(new[] { "Nr;Namn", "2;Två", "3;Tre" }, File.ReadAllLines(file));

            TestSupport.Menu(Panel, "Avmarkera alla rader").PerformClick();
            // With every checkbox cleared, deleting removes no row.
            TestSupport.Menu(Panel, "Radera markerade rader").PerformClick();
            Assert.Equal(2, Grid.Rows.Count);
            // Ticking row 0's checkbox marks row "2", so the next delete leaves only row "3".
            Grid[0, 0].Value = ((DataGridViewCheckBoxColumn)Grid.Columns[0]).TrueValue;
            TestSupport.Menu(Panel, "Radera markerade rader").PerformClick();
            Assert.Equal(new[] { "3" }, Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value));

            // The remaining error rows are written under the same header.
            TestSupport.Answering(() => GridMenu("Spara icke importerad kundinfo").PerformClick(), "=" + rest);
            Assert.Equal(new[] { "Nr;Namn", "3;Tre" }, File.ReadAllLines(rest));
        }

        [Fact]
        public void AGridRowWithoutStoredCustomerShowsNothing()
        {
            // "Kundnamn" is not a listed column, so the whole import fails with one grid row of
            // number 0.
            Settings("1;Ett\n", "Kundnamn");
            Import();

            Assert.Equal(new[] { "0 Det gick inte att hitta ett index till alla angivna fält" }, GridRows);
            Grid.Rows[0].Selected = true;
            // No customer stands behind that row, so the info item opens no dialog.
            Assert.Empty(TestSupport.Answering(() => GridMenu("Visa kundinformation").PerformClick()));
            // The magnifier column shows the row on a left click.
            var cell = Grid.GetCellDisplayRectangle(4, 0, false);
            var click = new MouseEventArgs(MouseButtons.Left, 1, cell.X + 5, cell.Y + 5, 0);
            // OnMouseDown is protected and is called through reflection; the click lands 5 pixels
            // inside cell (4, 0).
            Assert.Empty(TestSupport.Answering(() => typeof(Control).GetMethod("OnMouseDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Grid, new object[] { click })));
        }

        [Fact]
        public void MenusRaiseThePanelEventsChangeCompanyAndSaveAndLoadSettings()
        {
            string company = Dir + "\\Exempelforetag";
            // Raised is static and may hold events from earlier tests, so it is cleared before
            // this test records.
            Raised = "";
            TestSupport.Menu(Panel, "Artiklar").PerformClick();
            Panel.Show(true);
            TestSupport.Menu(Panel, "Leverantörer").PerformClick();
            Panel.Show(true);
            TestSupport.Menu(Panel, "Aktivera SELSALIO RegisterAdmin...").PerformClick();
            // Avsluta's closing is cancelled by the handler from NewPanel, so the form stays;
            // Exit_Button then raises Tillbaka and leaves the panel hidden until it is shown
            // again.
            TestSupport.Menu(Panel, "Avsluta").PerformClick();
            TestSupport.Find<Button>(Panel, "Exit_Button").PerformClick();
            Assert.Equal("Artiklar " + company + ";Leverantörer " + company + ";Aktivera;Stäng;Tillbaka;", Raised);
            Assert.False(Panel.Visible);
            Panel.Show(true);

            // With the selected company cleared, Byt företag below has to find the company again.
            AppSettings.FILE.SetValue("BRANELIA_SELECTED_COMPANY_PATH", "");
            AppSettings.FILE.SetValue("BRANELIA_SELECTED_COMPANY_NAME", "");
            string file = Dir + "\\sparad.xml";
            string data_file = Path.Combine(Dir, "ny.skv");
            File.WriteAllText(data_file, "Nr;Namn\n");
            var titles = TestSupport.Answering(() =>
            {
                TestSupport.Menu(Panel, "Välj kunddatafil...").PerformClick();
                TestSupport.Menu(Panel, "Om SELSALIO RegisterAdmin...").PerformClick();
                TestSupport.Menu(Panel, "Spara importinställning...").PerformClick();
                TestSupport.Menu(Panel, "Hämta importinställning...").PerformClick();
                TestSupport.Menu(Panel, "Byt företag...").PerformClick();
            }, "=" + data_file, "Ok", "=" + file, "=" + file, "Sök företag i angiven sökväg", "Ok");
            Assert.Equal("Om SELSALIO RegisterAdmin", titles[1]);
            Assert.Contains("ny.skv", File.ReadAllText(Path.Combine(Dir, "sparad.xml")));
            // Loading a settings file makes it the customer settings file.
            Assert.Equal(file, SettingsFile);
            Assert.EndsWith("Exempelforetag", AppSettings.FILE.GetValue("BRANELIA_SELECTED_COMPANY_PATH"));
            Assert.Equal("Exempelföretaget AB", AppSettings.FILE.GetValue("BRANELIA_SELECTED_COMPANY_NAME"));
        }

        [Fact]
        public void ImportUpdatesTheCustomerWithTheSameNumberAndAddsTheRest()
        {
            AddCustomers("0=1\t1=Ett", "0=2\t1=Två");
            // Number 1 already exists, so its name is replaced in place; 2 stays as it is and 5 is
            // appended.
            Settings("1;Uno\n5;Fem\n", "Namn");
            Import();

            Assert.Equal(new[] { "0=1\t1=Uno", "0=2\t1=Två", "0=5\t1=Fem" }, Customers);
        }

        [Fact]
        public void ACorruptedRowBecomesAnErrorRowAndTheOtherRowsAreImported()
        {
            Import();

            Assert.Equal(new[] { "0=1\t1=Ett", "0=3\t1=Tre" }, Customers);
            Assert.Equal(new[] { "2 Denna rad är korrupt, följer inte samma standard som den som är specifierad i första raden i filen" }, GridRows);
        }

        [Fact]
        public void RowsWithoutNumberGetTheNextFreeNumbersWhenAnsweredJa()
        {
            AddCustomers("0=7\t1=Sju");
            Settings(";Utan\n;Inget\n", "Namn");
            // Declining drops the numberless rows; accepting gives them 8 and 9, following 7, the
            // highest number stored.
            Import("Nej");
            Assert.Equal(new[] { "0=7\t1=Sju" }, Customers);

            Assert.Equal(new[] { "Importera även kunder utan kundnummer" }, Import("Ja"));
            Assert.Equal(new[] { "0=7\t1=Sju", "0=8\t1=Utan", "0=9\t1=Inget" }, Customers);
        }
    }
}
