/*
 * Drives a supplier panel placed on a form of its own, created once for the whole class, with its
 * events and the form's closing recorded in Raised. Each test instance makes a new company folder,
 * writes lev.skv and supplier_settings.xml into it, clears Raised, shows the panel again and
 * switches to the first tab, so that tests start from the same files. Helpers press buttons,
 * tool-strip items and menus by name or text and raise the grid's protected mouse handlers by
 * reflection. Dialogs are answered through TestSupport.Answering, and results are read from
 * adkdata.txt, the settings files and the export files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Base.Data.Settings;
using Xunit;
using AppSettings = Base.Data.Settings.ApplicationSettings.AppSettings;

namespace RegisterAdmin.Tests
{
    public class SupplierPanelTests
    {
        /// <summary>
        /// Declared above Panel, so static initialisation creates the list before NewPanel attaches
        /// handlers and shows the form.
        /// </summary>
        static List<string> Raised = new List<string>();
        static SupplierPanel.SupplierPanel Panel = NewPanel();

        /// <summary>
        /// Placed and joined as MainApplication does; closing the form is recorded and refused.
        /// </summary>
        static SupplierPanel.SupplierPanel NewPanel()
        {
            var form = new Form { ClientSize = new System.Drawing.Size(720, 610) };
            var panel = new SupplierPanel.SupplierPanel { Location = new System.Drawing.Point(0, -1), Size = new System.Drawing.Size(720, 611) };
            panel.OnShowArticleRegistry += p => Raised.Add("Artiklar " + p);
            panel.OnShowCustomerRegistry += p => Raised.Add("Kunder " + p);
            panel.OnHidePanel += () => Raised.Add("Tillbaka");
            panel.OnActivateProgram += () => Raised.Add("Aktivera");
            // Closing is cancelled, so Avsluta leaves the form and panel in place for later tests.
            form.FormClosing += (s, e) => { Raised.Add("Stäng"); e.Cancel = true; };
            form.Controls.Add(panel);
            form.Show();
            return panel;
        }

        string Dir;
        /// <summary>
        /// The company folder under Dir, holding adkdata.txt.
        /// </summary>
        string Company;
        /// <summary>
        /// The settings file whose saved values the tests read back.
        /// </summary>
        string Settings;

        /// <summary>
        /// A fresh company and a supplier settings file that maps Nr and Namn of the import file
        /// lev.skv.
        /// </summary>
        public SupplierPanelTests()
        {
            Dir = TestSupport.NewCompany();
            Company = Path.Combine(Dir, "Exempelforetag");
            Settings = Path.Combine(Dir, "supplier_settings.xml");
            Write("lev.skv", "Nr;Namn\n10;Alfa\n20;Beta\n");
            Write("supplier_settings.xml", "<Settings><FileParserDivider Value=\";\" /><PathToImportFile Value=\"" + Path.Combine(Dir, "lev.skv") + "\" />" +
                "<SUPPLIER_NUMBER Value=\"Nr\" /><SUPPLIER_NAME Value=\"Namn\" /><ColumnNames><Column Value=\"Nr\" /><Column Value=\"Namn\" /></ColumnNames></Settings>");
            // Raised is static and keeps events from earlier tests, so it is emptied here.
            Raised.Clear();
            Panel.Show(true);
            // The tests press StartImportButton on tab 0 and switch to tab 1 for export; this
            // returns the panel to tab 0 after a test that switched.
            TestSupport.Find<TabControl>(Panel, "TopTabControl").SelectedIndex = 0;
        }

        void Write(string name, string text) => File.WriteAllText(Path.Combine(Dir, name), text);

        /// <summary>
        /// Drops carriage returns so files compare against "\n" line endings, whichever ending the
        /// panel wrote.
        /// </summary>
        string Read(string name) => File.ReadAllText(Path.Combine(Dir, name)).Replace("\r", "");

        string Data => File.ReadAllText(Path.Combine(Company, "adkdata.txt"));

        DataGridView Grid => TestSupport.Find<DataGridView>(Panel, "Error_GridView");

        static ISettings Saved(string file) => TestSupport.Load(file);

        void Press(string button) => TestSupport.Find<Button>(Panel, button).PerformClick();

        /// <summary>
        /// Searches every tool strip on the panel; Single throws unless exactly one item has the
        /// name.
        /// </summary>
        void Tool(string name) => TestSupport.FindAll<ToolStrip>(Panel).SelectMany(s => s.Items.Cast<ToolStripItem>()).Single(i => i.Name == name).PerformClick();

        void Menu(string text) => TestSupport.Menu(Panel, text).PerformClick();

        static void Press(Form f, string button) => TestSupport.Find<Button>(f, button).PerformClick();

        /// <summary>Raises a mouse event on the grid as a real click would.</summary>
        void Mouse(string method, EventArgs args) =>
            typeof(DataGridView).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Grid, new object[] { args });

        void ClickCell(int column, int row)
        {
            // Aims 2 pixels inside the cell's displayed rectangle so that the grid's hit test
            // lands in that cell.
            var cell = Grid.GetCellDisplayRectangle(column, row, false);
            Mouse("OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, cell.X + 2, cell.Y + 2, 0));
        }

        [Fact]
        public void ColumnNamesDialogSavesAndGoesOnToTheMapping()
        {
            Write("lev.skv", "Nr,Namn,Ort\n");
            // Komma and the fetch give Nr, Namn, Ort; Land is added at the end; index 2 (Ort) is
            // renamed Stad; index 1 (Namn) is removed, leaving Nr, Stad, Land.
            var titles = TestSupport.Answering(() => Menu("Kolumnrubriker..."), (Action<Form>)(f =>
            {
                var list = TestSupport.Find<ListBox>(f, "ColumnNamesListBox");
                var text = TestSupport.Find<TextBox>(f, "EditColumnTextBox");
                TestSupport.Find<ComboBox>(f, "DividerComboBox").SelectedItem = "Komma";
                Press(f, "ImportColumnsFromFileButton");
                text.Text = "Land";
                Press(f, "AddColumnButton");
                list.ClearSelected(); list.SelectedIndex = 2;
                Press(f, "ChangeColumnButton");
                text.Text = "Stad";
                Press(f, "SaveColumnButton");
                list.ClearSelected(); list.SelectedIndex = 1;
                Press(f, "RemoveColumnButton");
                // Saving opens the mapping dialog, which the Avbryt answer closes.
                Press(f, "SaveAndShowMappingDialogButton");
            }), "Avbryt");

            Assert.Equal(new[] { "Kolumnrubriker", "Koppla datafält" }, titles);
            Assert.Equal(",", Saved(Settings).GetValue("FileParserDivider"));
            Assert.Equal(new[] { "Nr", "Stad", "Land" }, Saved(Settings).GetColumnNames());
        }

        [Fact]
        public void MappingDialogClearsAllMappingsMapsAFieldAndSaves()
        {
            // The remove button asks for confirmation, answered Ja; the second action then runs on
            // the mapping dialog, listed again, mapping the name to Nr and saving.
            var titles = TestSupport.Answering(() => Menu("Koppla datafält..."),
                (Action<Form>)(f => Press(f, "RemoveMapping_Button")), "Ja",
                (Action<Form>)(f =>
                {
                    TestSupport.Find<ComboBox>(f, "NameMappBox").SelectedItem = "Nr";
                    Press(f, "Save_Button");
                }));

            Assert.Equal(new[] { "Koppla datafält", "Rensa alla datafältkopplingar?", "Koppla datafält" }, titles);
            // The number mapping was cleared by the removal and stays at the no-write entry.
            Assert.Equal("--- Skriv inte till detta fält ---", Saved(Settings).GetValue("SUPPLIER_NUMBER"));
            Assert.Equal("Nr", Saved(Settings).GetValue("SUPPLIER_NAME"));
        }

        [Fact]
        public void ImportAddsTheNumberedRowsAndAsksAboutTheOthers()
        {
            // Beta has no number, which makes the import ask about it.
            Write("lev.skv", "Nr;Namn\n10;Alfa\n;Beta\n");

            var titles = TestSupport.Answering(() => Press("StartImportButton"), "Nej");

            Assert.Equal(new[] { "Importera även leverantörer utan leverantörsnummer" }, titles);
            // Supplier lines carry "12" and a tab before the fields; Alfa is stored with number
            // 10.
            Assert.Contains("12\t0=10\t1=Alfa\n", Data);
            Assert.DoesNotContain("Beta", Data);
        }

        [Fact]
        public void ExportWritesEverySupplierUnderTheColumnNames()
        {
            // Stored as 7 then 5; the export lists 5 first.
            File.AppendAllText(Path.Combine(Company, "adkdata.txt"), "12\t0=7\t1=Sju\n12\t0=5\t1=Fem\n");
            TestSupport.Find<TabControl>(Panel, "TopTabControl").SelectedIndex = 1;

            // Save accepts the dialog as it opens, and the file appears as leverantörer1.skv in
            // Dir.
            TestSupport.Answering(() => Press("StartExportButton"), "Save");

            Assert.Equal("Nr;Namn\n5;Fem\n7;Sju\n", Read("leverantörer1.skv"));
        }

        [Fact]
        public void SettingsWithoutADividerKeepSemikolonAndTheColumnNamesDialogOpens()
        {
            // Without a divider element, the export below still joins with a semicolon.
            Write("supplier_settings.xml", Read("supplier_settings.xml").Replace("<FileParserDivider Value=\";\" />", ""));
            Panel.Show(true);
            TestSupport.Find<TabControl>(Panel, "TopTabControl").SelectedIndex = 1;
            TestSupport.Answering(() => Press("StartExportButton"), "Save");

            Assert.Equal("Nr;Namn\n", Read("leverantörer1.skv"));
            Assert.Equal(new[] { "Kolumnrubriker" }, TestSupport.Answering(() => Menu("Kolumnrubriker..."), "Avbryt"));
        }

        [Fact]
        public void ErrorGridMarksSavesShowsAndDeletesRows()
        {
            // Rows 1, 3 and 4 carry a third column and go to the grid; only row 2 is imported.
            Write("lev.skv", "Nr;Namn\n1;Ett;x\n2;Tva\n3;Tre;y\n4;Fyra;z\n");
            Press("StartImportButton");
            var shown = new List<string>();
            Action<Form> read = f =>
            {
                var info = TestSupport.Find<DataGridView>(f, "InfoGridView").Rows.Cast<DataGridViewRow>();
                shown.Add(string.Join(",", info.Where(r => (string)r.Cells[0].Value == "Namn").Select(r => r.Cells[1].Value)));
                Press(f, "OkButton");
            };

            Tool("Select_All_Error_Rows_Button");
            // The marked rows are written with the extra column dropped.
            TestSupport.Answering(() => Tool("Save_Selected_Error_Rows_Button"), "Save");
            // One info dialog lists the names of all marked rows, "Ett,Tre,Fyra".
            TestSupport.Answering(() => Tool("Show_Selected_Error_Rows_Button"), read);
            Tool("Unselect_All_Error_Rows_Button");
            // After unmarking, grid row 1 ("Tre") is selected.
            Grid.Rows[1].Selected = true;
            // The double-click on row 0 shows "Ett", the magnifier click in column 4 of row 1
            // shows "Tre", and the context menu shows the selected row, "Tre" again.
            TestSupport.Answering(() =>
            {
                Mouse("OnCellDoubleClick", new DataGridViewCellEventArgs(1, 0));
                ClickCell(4, 1);
                Grid.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Visa kundinformation").PerformClick();
            }, read, read, read);
            // A click in column 0 of row 2 ticks the checkbox of "Fyra", so the delete leaves rows
            // "1" and "3".
            ClickCell(0, 2);
            Tool("Delete_Selected_Error_Rows_Button");

            Assert.Equal("Nr;Namn\n1;Ett\n3;Tre\n4;Fyra\n", Read("misslyckade_leverantörer1.skv"));
            Assert.Equal(new[] { "Ett,Tre,Fyra", "Ett", "Tre", "Tre" }, shown);
            Assert.Equal(new[] { "1", "3" }, Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value));
        }

        [Fact]
        public void BrowseTwiceOverAStoredPathWithSlashesChoosesTheLastFile()
        {
            string file = Path.Combine(Dir, "tredje.skv");
            Write("andra.skv", "Nr;Namn\n");
            Write("tredje.skv", "Nr;Namn\n");

            // Two browses answered with andra.skv and then tredje.skv; the later choice is kept in
            // both the combo box and the settings.
            TestSupport.Answering(() => { Press("BrowseImportFileButton"); Press("BrowseImportFileButton"); }, "=" + Path.Combine(Dir, "andra.skv"), "=" + file);

            Assert.Equal(file, TestSupport.Find<ComboBox>(Panel, "PathImportFile_ComboBox").Text);
            Assert.Equal(file, Saved(Settings).GetValue("PathToImportFile"));
        }

        [Fact]
        public void ArchiveMenuChoosesTheFileSavesAndLoadsSettingsChangesCompanyAndExits()
        {
            Write("andra.skv", "Nr;Namn\n");
            // Points at tredje.skv, so that the file saved later can be traced back to this one.
            Write("hamta.xml", "<Settings><FileParserDivider Value=\";\" /><PathToImportFile Value=\"" + Dir + "\\tredje.skv\" /><ColumnNames /></Settings>");
            // Another name is set, so the label shows whether the company change took effect.
            AppSettings.FILE.SetValue("BRANELIA_SELECTED_COMPANY_NAME", "Annat AB");
            string chosen = null;

            var titles = TestSupport.Answering(() =>
            {
                Menu("Välj leverantörsdatafil...");
                chosen = Saved(Settings).GetValue("PathToImportFile");
                Menu("Hämta Importinställning...");
                Menu("Spara Importinställning...");
                Menu("Byt företag...");
                Menu("Avsluta");
            }, "=" + Dir + "\\andra.skv", "=" + Dir + "\\hamta.xml", "=" + Dir + "\\egna.xml", "Sök företag i angiven sökväg", "Ok");

            Assert.DoesNotContain(titles, t => t.StartsWith("!"));
            Assert.Equal(Dir + "\\andra.skv", chosen);
            Assert.Equal(Dir + "\\tredje.skv", Saved(Path.Combine(Dir, "egna.xml")).GetValue("PathToImportFile"));
            // Saving under a new name makes that file the supplier settings file.
            Assert.Equal(Dir + "\\egna.xml", AppSettings.FILE.GetValue("SUPPLIER_SETTINGS_FILE"));
            Assert.Equal("Exempelföretaget AB", TestSupport.Find<Label>(Panel, "SelectedCompanyNameLabel").Text);
            // Avsluta only raises the form's closing, which NewPanel's handler records and
            // cancels.
            Assert.Equal(new[] { "Stäng" }, Raised);
        }

        [Fact]
        public void RegisterBackAndHelpMenusRaiseThePanelsEvents()
        {
            var titles = TestSupport.Answering(() => Menu("Om SELSALIO RegisterAdmin..."), "Ok");
            Menu("Aktivera SELSALIO RegisterAdmin...");
            Menu("Artiklar");
            Panel.Show(true);
            Menu("Kunder");
            // Re-shown after each register menu, before the next click.
            Panel.Show(true);
            Press("Exit_Button");

            // The register events carry the selected company path from the app settings.
            string company = AppSettings.FILE.GetValue("BRANELIA_SELECTED_COMPANY_PATH");
            Assert.Equal(new[] { "Om SELSALIO RegisterAdmin" }, titles);
            Assert.Equal(new[] { "Aktivera", "Artiklar " + company, "Kunder " + company, "Tillbaka" }, Raised);
            Assert.False(Panel.Visible);
        }

        [Fact]
        public void ImportUpdatesTheSupplierWithTheSameNumberAndAddsTheOthers()
        {
            // 10 and 30 are stored beforehand; importing 10 and 20 replaces the name of 10, adds
            // 20 and leaves 30.
            File.AppendAllText(Path.Combine(Company, "adkdata.txt"), "12\t0=10\t1=Gammal\n12\t0=30\t1=Kvar\n");

            Press("StartImportButton");

            Assert.DoesNotContain("Gammal", Data);
            // Exactly one line for number 10 remains after the update.
            Assert.Single(Data.Split('\n'), l => l.StartsWith("12\t0=10\t"));
            Assert.Contains("12\t0=10\t1=Alfa\n", Data);
            Assert.Contains("12\t0=20\t1=Beta\n", Data);
            Assert.Contains("12\t0=30\t1=Kvar\n", Data);
        }

        [Fact]
        public void CorruptedRowGoesToTheGridAndRowsWithoutNumberGetTheNextFreeNumbers()
        {
            File.AppendAllText(Path.Combine(Company, "adkdata.txt"), "12\t0=15\t1=Finns\n");
            Write("lev.skv", "Nr;Namn\n10;Alfa\n;Beta\n20;Gamma;x\n;Delta\n");

            // With Ja, Beta and Delta get 16 and 17, following 15, the highest number in the data.
            // Gamma, the corrupt third row, goes to the grid with 3 in cell 2 although its number
            // is 20.
            TestSupport.Answering(() => Press("StartImportButton"), "Ja");

            Assert.Contains("12\t0=16\t1=Beta\n", Data);
            Assert.Contains("12\t0=17\t1=Delta\n", Data);
            Assert.DoesNotContain("Gamma", Data);
            Assert.Equal(1, Grid.Rows.Count);
            Assert.StartsWith("Denna rad är korrupt", (string)Grid[1, 0].Value);
            Assert.Equal("3", Grid[2, 0].Value);
        }

        [Fact]
        public void ImportFileThatCannotBeOpenedIsReported()
        {
            // With lev.skv gone, the import's only dialog is the error, closed with Ok.
            File.Delete(Path.Combine(Dir, "lev.skv"));

            var titles = TestSupport.Answering(() => Press("StartImportButton"), "Ok");

            Assert.Equal(new[] { "Importfilen gick inte att öppna" }, titles);
        }
    }
}
