/*
 * Tests that drive the article import panel through its own buttons, menus and dialogs against a
 * fresh copy of the sample company. Each test gets a new temporary company and settings from the
 * constructor, but all tests share one static panel and one event log. Settings writes the import
 * file and the settings XML, and then calls Panel.Show(true). Results are checked by reading the
 * company data file, the error grid, the log box and the saved settings. Modal dialogs are
 * answered in order through TestSupport.Answering.
 */
using System.Collections.Generic;
using System.IO;
using AdkWrapper;
using Base.BRANELIA;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using AppSettings = Base.Data.Settings.ApplicationSettings.AppSettings;

namespace RegisterAdmin.Tests
{
    public class ArticlePanelTests
    {
        /// <summary>
        /// Static, so it is created and its events are subscribed once for the whole class. xUnit
        /// builds a new test object per test, so each test reuses this panel with that test's own
        /// company and settings.
        /// </summary>
        static ArticlePanel.ArticlePanel Panel = NewPanel();
        /// <summary>
        /// Each raised panel event appends its name and a semicolon in order. It is static and
        /// carries over between tests, so a test that checks it resets it first.
        /// </summary>
        static string Raised = "";

        static ArticlePanel.ArticlePanel NewPanel()
        {
            // Host puts the panel on a shown form, so that its controls, menus and modal dialogs
            // behave as they do in the application.
            var panel = TestSupport.Host(new ArticlePanel.ArticlePanel());
            panel.OnHidePanel += () => Raised += "Tillbaka;";
            panel.OnActivateProgram += () => Raised += "Aktivera;";
            panel.OnShowCustomerRegistry += path => Raised += "Kunder " + path + ";";
            panel.OnShowSupplierRegistry += path => Raised += "Leverantörer " + path + ";";
            return panel;
        }

        /// <summary>
        /// The temporary folder that NewCompany returned for this test. The sample company is in
        /// its Exempelforetag subfolder.
        /// </summary>
        string Dir;
        /// <summary>
        /// Read from the app settings on every use, so it follows a settings file that a test loads
        /// through the menu.
        /// </summary>
        string SettingsFile => AppSettings.FILE.GetValue("ARTICLE_SETTINGS_FILE");
        /// <summary>
        /// Re-read on every access, so each assertion sees what the latest import wrote.
        /// </summary>
        string Data => File.ReadAllText(Path.Combine(Dir, "Exempelforetag", "adkdata.txt"));
        DataGridView Grid => TestSupport.Find<DataGridView>(Panel, "Error_GridView");
        string Log => TestSupport.Find<TextBoxBase>(Panel, "Logg_TextBox").Text;

        /// <summary>
        /// A fresh company, and article settings that map Nr and Namn and point at an import file
        /// whose third row lacks a column.
        /// </summary>
        public ArticlePanelTests()
        {
            Dir = TestSupport.NewCompany();
            Settings("100;Skruv;1.5\n200;Mutter;2\n300;Bricka\n", "Namn");
        }

        /// <summary>
        /// The import file always has the header Nr;Namn;Pris. The settings map ARTICLE_NUMBER to
        /// Nr and ARTICLE_NAME to name_column, and leave Pris unmapped. Passing a name that is not
        /// in the header, such as Benämning, leaves a mapped field with no column.
        /// </summary>
        void Settings(string rows, string name_column)
        {
            // Import files are 8-bit text, as the parser reads them.
            File.WriteAllText(Path.Combine(Dir, "artiklar.skv"), "Nr;Namn;Pris\n" + rows, System.Text.Encoding.GetEncoding("ISO-8859-1"));
            // The import path is written into the XML, so the file must already exist at that path
            // before the panel reads the settings.
            File.WriteAllText(SettingsFile, "<Settings><FileParserDivider Value=\";\" /><PathToImportFile Value=\"" + Path.Combine(Dir, "artiklar.skv") + "\" />" +
                "<ARTICLE_NUMBER Value=\"Nr\" /><ARTICLE_NAME Value=\"" + name_column + "\" /><ColumnNames><Column Value=\"Nr\" /><Column Value=\"Namn\" /><Column Value=\"Pris\" /></ColumnNames></Settings>");
            // Called after every rewrite of the settings file and before the panel is used.
            Panel.Show(true);
        }

        void Import() => TestSupport.Find<Button>(Panel, "StartImportButton").PerformClick();

        [Fact]
        public void ImportAddsArticlesAndReportsTheCorruptedRow()
        {
            Import();

            // Good rows are stored as records that start with "1\t", followed by numbered fields:
            // 0 is the number and 1 is the name.
            Assert.Contains("1\t0=100\t1=Skruv", Data);
            Assert.Contains("1\t0=200\t1=Mutter", Data);
            // Only the row 300;Bricka lacks a field, so the grid holds one error row. Its message
            // is in column 1 and its row number, 3, is in column 2.
            Assert.Equal(1, Grid.Rows.Count);
            Assert.StartsWith("Denna rad är korrupt", (string)Grid[1, 0].Value);
            Assert.Equal("3", Grid[2, 0].Value);
        }

        [Fact]
        public void ImportUpdatesTheArticleWithTheSameNumberAndAddsTheRest()
        {
            Import();
            // The second file repeats number 100 with a new name and adds number 400. The import
            // should therefore update one article and create one.
            Settings("100;Stålskruv+mutter;1\n400;Spik;1\n", "Namn");
            Import();

            Assert.Contains("1\t0=100\t1=Stålskruv+mutter\n", Data);
            // The old name followed by a line end must be gone, so the record was replaced and not
            // duplicated.
            Assert.DoesNotContain("Skruv\n", Data);
            Assert.Contains("1\t0=400\t1=Spik", Data);
            Assert.Contains("1 st artiklar uppdaterades", Log);
            Assert.Contains("1 st artiklar skapades", Log);
        }

        [Fact]
        public void ImportIntoACompanyWithoutPriceListsAddsTheArticles()
        {
            string company = Path.Combine(Dir, "Exempelforetag", "adkdata.txt");
            // Drops every company data line whose record type field is 26, the records this test
            // treats as price lists, before importing.
            File.WriteAllLines(company, File.ReadAllLines(company).Where(line => !line.StartsWith("26\t")));
            Import();

            Assert.Contains("1\t0=100\t1=Skruv", Data);
        }

        [Fact]
        public void ImportOfAFileThatCannotBeOpenedSaysSo()
        {
            File.Delete(Path.Combine(Dir, "artiklar.skv"));

            // The only dialog expected is the error box, which is answered with Ok.
            Assert.Equal(new[] { "Importfilen gick inte att öppna" }, TestSupport.Answering(Import, "Ok"));
            // "\n1\t" at the start of a line would be an article record, so none may exist.
            Assert.DoesNotContain("\n1\t", Data);
        }

        [Fact]
        public void ImportWithAMappedColumnMissingFromTheFileWritesNothing()
        {
            // Benämning is not in the header, so the import stops with one grid message before any
            // row is written.
            Settings("100;Skruv;1\n", "Benämning");
            Import();

            Assert.DoesNotContain("\n1\t", Data);
            Assert.Equal("Det gick inte att hitta ett index till alla angivna fält", Grid[1, 0].Value);
            // A row-0 message has no stored article, so showing it opens nothing.
            Grid.Rows[0].Selected = true;
            // Answering is given no answers, so any dialog would be closed and listed with "!". An
            // empty list proves the menu opened nothing.
            Assert.Empty(TestSupport.Answering(() => Grid.ContextMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == "Visa kundinformation").PerformClick()));
        }

        [Fact]
        public void ExportWritesEveryArticleUnderTheColumnNames()
        {
            Import();
            string file = Path.Combine(Dir, "export.skv");
            TestSupport.Export(Panel, file);

            // Pris has no mapping, so each line ends in an empty price. Number 300 is missing
            // because its import failed.
            Assert.Equal(new[] { "Nr;Namn;Pris", "100;Skruv;", "200;Mutter;" }, File.ReadAllLines(file));
        }

        [Fact]
        public void SettingsWithoutADividerKeepSemikolonAndTheColumnNamesDialogOpens()
        {
            // Removes only the divider element. The export header below still uses ";", which
            // shows that the semicolon is the default.
            File.WriteAllText(SettingsFile, File.ReadAllText(SettingsFile).Replace("<FileParserDivider Value=\";\" />", ""));
            Panel.Show(true);
            string file = Path.Combine(Dir, "export.skv");
            TestSupport.Export(Panel, file);

            Assert.Equal(new[] { "Nr;Namn;Pris" }, File.ReadAllLines(file));
            // The column names dialog opens once and is closed with Avbryt.
            Assert.Equal(new[] { "Kolumnrubriker" }, TestSupport.Answering(() => TestSupport.Menu(Panel, "Kolumnrubriker...").PerformClick(), "Avbryt"));
        }

        [Fact]
        public void ErrorGridMarksShowsSavesAndDeletesRows()
        {
            Import();
            TestSupport.Menu(Panel, "Markera alla rader").PerformClick();
            string file = Path.Combine(Dir, "fel.skv");

            // Preview opens a "Visa information" box, answered with Ok. Saving then writes the
            // header plus the failed row 300 to file through the file dialog.
            var titles = TestSupport.Answering(() =>
            {
                TestSupport.Menu(Panel, "Förhandsgranska markerade rader").PerformClick();
                TestSupport.Menu(Panel, "Spara markerade rader till fil").PerformClick();
            }, "Ok", "=" + file);
            Assert.Equal("Visa information", titles[0]);
            Assert.Equal(new[] { "Nr;Namn;Pris", "300;Bricka;" }, File.ReadAllLines(file));

            TestSupport.Menu(Panel, "Avmarkera alla rader").PerformClick();
            // No rows are marked at this point, so deleting removes nothing and the one row stays.
            TestSupport.Menu(Panel, "Radera markerade rader").PerformClick();
            Assert.Equal(1, Grid.Rows.Count);
            TestSupport.Menu(Panel, "Markera alla rader").PerformClick();
            TestSupport.Menu(Panel, "Radera markerade rader").PerformClick();
            Assert.Equal(0, Grid.Rows.Count);
        }

        [Fact]
        public void ColumnNamesAreFetchedEditedAndSavedBeforeTheFieldMapping()
        {
            // Answers go in order to whichever modal dialog is on top. The sequence is: fetch the
            // names from the text file, edit the list, save and go on to field mapping, then
            // cancel the mapping dialog.
            var titles = TestSupport.Answering(() => TestSupport.Menu(Panel, "Kolumnrubriker...").PerformClick(),
                "Hämta kolumnrubriker från textfil",
                (System.Action<Form>)(f =>
                {
                    var list = TestSupport.Find<ListBox>(f, "ColumnNamesListBox");
                    TestSupport.Find<TextBox>(f, "EditColumnTextBox").Text = "Extra";
                    TestSupport.Find<Button>(f, "AddColumnButton").PerformClick();
                    list.SelectedItem = "Pris";
                    TestSupport.Find<Button>(f, "RemoveColumnButton").PerformClick();
                    list.ClearSelected();
                    list.SelectedItem = "Namn";
                    // Editing the selected Namn and saving it renames it in place, so Benämning
                    // keeps the second position.
                    TestSupport.Find<Button>(f, "ChangeColumnButton").PerformClick();
                    TestSupport.Find<TextBox>(f, "EditColumnTextBox").Text = "Benämning";
                    TestSupport.Find<Button>(f, "SaveColumnButton").PerformClick();
                    TestSupport.Find<ComboBox>(f, "DividerComboBox").SelectedItem = "Tabb";
                }),
                "Spara och gå till datafältkopplingar", "Avbryt");

            var saved = TestSupport.Load(SettingsFile);
            Assert.Equal(new[] { "Nr", "Benämning", "Extra" }, saved.GetColumnNames());
            Assert.Equal("\t", saved.GetValue("FileParserDivider"));
            Assert.Equal("Nr", saved.GetValue("ARTICLE_NUMBER"));
            // ARTICLE_NAME was mapped to Namn, which no longer exists, so it is reset to the
            // do-not-write marker. ARTICLE_NUMBER keeps Nr.
            Assert.Equal("--- Skriv inte till detta fält ---", saved.GetValue("ARTICLE_NAME"));
            Assert.Equal("Koppla datafält", titles.Last());
        }

        [Fact]
        public void FieldMappingShowsThePriceListsAndClearsAndSavesTheMapping()
        {
            string[] prices = null;
            // The action reads the price list labels. "Radera alla kopplingar" is then confirmed
            // with Ja, and Ok saves the cleared mapping.
            TestSupport.Answering(() => TestSupport.Menu(Panel, "Koppla datafält...").PerformClick(),
                (System.Action<Form>)(f => prices = TestSupport.FindAll<Label>(TestSupport.Find<Panel>(f, "PriceMappBoxes")).Select(l => l.Text).ToArray()),
                "Radera alla kopplingar", "Ja", "Ok");

            Assert.Equal(new[] { "Baspris", "Kampanjpris" }, prices);
            var saved = TestSupport.Load(SettingsFile);
            Assert.Equal("--- Skriv inte till detta fält ---", saved.GetValue("ARTICLE_NUMBER"));
            Assert.Equal("--- Skriv inte till detta fält ---", saved.GetValue("ARTICLE_PRICE_A"));
        }

        [Fact]
        public void MenusRaiseThePanelEventsAndSaveAndLoadSettings()
        {
            // Clears what earlier tests appended to the shared log.
            Raised = "";
            TestSupport.Menu(Panel, "Kunder").PerformClick();
            Panel.Show(true);
            TestSupport.Menu(Panel, "Leverantörer").PerformClick();
            Panel.Show(true);
            TestSupport.Menu(Panel, "Aktivera SELSALIO RegisterAdmin...").PerformClick();
            TestSupport.Find<Button>(Panel, "Exit_Button").PerformClick();
            // Both registry events pass the selected company path, which NewCompany builds with a
            // backslash.
            Assert.Equal("Kunder " + Dir + "\\Exempelforetag;Leverantörer " + Dir + "\\Exempelforetag;Aktivera;Tillbaka;", Raised);
            Assert.False(Panel.Visible);
            Panel.Show(true);

            string file = Path.Combine(Dir, "sparad.xml");
            string data_file = Path.Combine(Dir, "ny.skv");
            File.WriteAllText(data_file, "Nr;Namn\n");
            // Four dialogs in order: choose the data file, close the about box, save the settings
            // to a file, and load them back from the same file.
            var titles = TestSupport.Answering(() =>
            {
                TestSupport.Menu(Panel, "Välj artikeldatafil...").PerformClick();
                TestSupport.Menu(Panel, "Om SELSALIO RegisterAdmin...").PerformClick();
                TestSupport.Menu(Panel, "Spara importinställning...").PerformClick();
                TestSupport.Menu(Panel, "Hämta importinställning...").PerformClick();
            }, "=" + data_file, "Ok", "=" + file, "=" + file);
            Assert.Equal("Om SELSALIO RegisterAdmin", titles[1]);
            Assert.Contains("ny.skv", File.ReadAllText(Path.Combine(Dir, "sparad.xml")));
            // After the load, the app settings point at the loaded file.
            Assert.Equal(file, SettingsFile);
        }
    
        [Fact]
        public void EachPriceListKeepsItsOwnPrice()
        {
            // Works on the company directly through the library, without the panel.
            Adk.AdkOpen(Dir, Dir + "\\Exempelforetag");
            var article = new BRANELIAArticleInfo();
            article.Number.Value = "100";
            foreach (var price in new[] { "A=3", "B=7" })
            {
                // Each "code=price" pair adds one price list code and its matching price at the
                // same list index.
                article.PriceList.Add(new BRANELIAInfoField("Prislista") { Value = price.Split('=')[0] });
                article.Price.Add(new BRANELIAInfoField("Pris") { Value = price.Split('=')[1] });
            }
            int data = Adk.AdkCreateData(Adk.ADK_DB_ARTICLE);
            // Written twice with second argument 0 and then 1. The first write adds the article
            // and the second updates it, and each call must return code 0.
            article.ToAdkArticle(ref data, 0, 1);
            Assert.Equal(0, Adk.AdkAdd(data).lRc);
            article.ToAdkArticle(ref data, 1, 1);
            Assert.Equal(0, Adk.AdkUpdate(data).lRc);

            var mapping = new SortedList<string, int> { { "ARTICLE_PRICE_A", 2 }, { "ARTICLE_PRICE_B", 3 } };
            // Every other article key listed here is set to -1 and NUMBER to field 0, so only the
            // number and the two prices are read.
            foreach (string key in ("NUMBER NAME ACCOUNTING_CODE BAR_CODE BAR_CODE_TYPE CLOSING_FLAG DOCUMENT_PATH ESTIMATED_CARGO_FEE ESTIMATED_OTHER ESTIMATED_PURCHASE_PRICE EXPORT_CODE GROUP " +
                "LAND_OF_ORIGIN LAND_OF_ORIGIN_CODE MAXIMUM_ORDER MINIMUM_ORDER NAME_X NOTE_OF_OUTSTANDING_ARTICLES ORDER_POINT PLACE_IN_STOCK QUANTITY_IN_STOCK REMARK1 REMARK2 SHORT_NAME " +
                "SORT_ORDER STOCK_GOODS SUPPLIER_NUMBER TIME_OF_DELIVERY TYPE UNIT_CODE VOLUME WEBSHOP WEIGHT").Split(' '))
                mapping["ARTICLE_" + key] = key == "NUMBER" ? 0 : -1;
            int found = Adk.AdkCreateData(Adk.ADK_DB_ARTICLE);
            Adk.AdkSetStr(found, Adk.ADK_ARTICLE_NUMBER, "100");
            Adk.AdkSetSortOrder(found, Adk.ADK_SORT_ORDER.eArticleNr);
            Assert.Equal(0, Adk.AdkFind(found).lRc);
            var read = new BRANELIAArticleInfo();
            // Price list codes A and B are given with their names, in the same order as the
            // mapping keys.
            Assert.Equal(0, read.InsertAdkArticle(ref found, new List<string> { "A", "B" }, new List<string> { "Baspris", "Kampanjpris" }, 1, mapping).lRc);
            Adk.AdkClose();

            // Four fields joined with ";": field 0 is 100, field 1 is empty, field 2 is A's price
            // 3 and field 3 is B's price 7. This gives "100;;3;7".
            Assert.Equal("100;;3;7", read.GetFieldsString(4, ";"));
        }
    }
}
