/*
 * xUnit tests for the text import parser, the XML settings round trip, serial validation, ADK
 * error text lookup and the company search dialog, using temporary files and folders. Parallel
 * runs are switched off for the whole assembly, so tests that open forms run one after another.
 */
using System.IO;
using System.Windows.Forms;
using AdkWrapper;
using Base.BRANELIA;
using Base.Data.FileParser;
using Base.Data.Settings;
using Base.Security;
using Base.UserInterface.Dialogs;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RegisterAdmin.Tests
{
    public class BaseTests
    {
        [Fact]
        public void ParserReadsHeaderRowsAndCorruptedRow()
        {
            string file = Path.GetTempFileName();
            // The third line has one item more than the header; the parser reports it as FAILED
            // and then reads on to EOF.
            File.WriteAllText(file, "Nr;Namn\n1;Ett\n2;Två;extra\n");
            var parser = new TXTImportFileParser();
            Assert.True(parser.OpenFile(file));
            Assert.True(parser.GetHeader());
            Assert.Equal(new[] { "Nr", "Namn" }, parser.Header);
            Assert.Equal(TXTImportFileParserGetRowResult.OK, parser.GetNextRow());
            Assert.Equal("Ett", parser.GetRowItem(1));
            Assert.Equal(TXTImportFileParserGetRowResult.FAILED, parser.GetNextRow());
            Assert.Equal(TXTImportFileParserGetRowResult.EOF, parser.GetNextRow());
            parser.CloseFile();
        }
    
        [Fact]
        public void SettingsAreWrittenAndReadBack()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");
            var settings = new ISettings();
            settings.SetValue("FileParserDivider", ";");
            // Characters that are special in XML must come back unchanged after SaveData and
            // LoadData.
            settings.SetValue("PathToImportFile", "a<b&c");
            settings.AddColumnName("Nr");
            settings.AddColumnName("Namn");
            settings.SaveData(file);

            var read = new ISettings();
            read.LoadData(file);
            Assert.Equal(";", read.GetValue("FileParserDivider"));
            Assert.Equal("a<b&c", read.GetValue("PathToImportFile"));
            // A key that was never written reads back as an empty string.
            Assert.Equal("", read.GetValue("Saknas"));
            Assert.Equal(new[] { "Nr", "Namn" }, read.GetColumnNames());
        }

        [Theory]
        [InlineData("")]
        [InlineData("ABCD-1234-5678-9012-3456")]
        [InlineData("A1C2-1234-5678-9012-3456")]
        public void SerialValidatorRefusesMalformedSerials(string serial)
        {
            // Each listed serial, the empty one included, must be refused.
            Assert.False(new SerialNrValidator().Validate(serial));
        }

        [Fact]
        public void ErrorTranslatorGivesTheTextOfAKnownCode()
        {
            // Only the return code is set, and the translator maps it to its description text.
            var error = new Adk.ADK_ERROR { lRc = Adk.ADKE_NOT_FOUND };
            Assert.Equal("Ingen träff på angivet sökvärde.", AdkErrorTranslator.ErrorTranslator.Translate(error, Adk.ADK_ERROR_TEXT_TYPE.ERT_DESCRIPTION_CODE));
        }
    
        [Fact]
        public void CompanyLookupNamesTheSampleCompanyAndSkipsOtherFolders()
        {
            string dir = TestSupport.NewCompany();
            var dialog = new SelectBRANELIACompanyDialog(dir);
            // TryToOpenCompany is private, so it is called through reflection; the asserts read
            // the status at index 0 and the company name at index 2.
            var lookup = typeof(SelectBRANELIACompanyDialog).GetMethod("TryToOpenCompany", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

            var found = (string[])lookup.Invoke(dialog, new object[] { Path.Combine(dir, "Exempelforetag"), dir });
            // The root folder itself is not a company and must give FAILED with an empty name.
            var other = (string[])lookup.Invoke(dialog, new object[] { dir, dir });

            Assert.Equal(new[] { "SUCCESS", "Exempelföretaget AB" }, new[] { found[0], found[2] });
            Assert.Equal(new[] { "FAILED", "" }, new[] { other[0], other[2] });
        }

        [Fact]
        public void SearchingAMissingFolderFindsNoCompanyAndFreesTheButtons()
        {
            // A random name under the temp folder makes the search path one that does not exist.
            var dialog = new SelectBRANELIACompanyDialog(Path.Combine(Path.GetTempPath(), "saknas_" + Path.GetRandomFileName()));
            dialog.Show();
            var cancel = TestSupport.Find<Button>(dialog, "ButtonCancel");
            var titles = TestSupport.Answering(() =>
            {
                TestSupport.Find<Button>(dialog, "ButtonSearchCompanyInPath").PerformClick();
                // Polls up to 100 times at 50 ms, about five seconds, pumping the message loop
                // until the search re-enables the cancel button.
                for (int i = 0; i < 100 && !cancel.Enabled; i++)
                {
                    System.Threading.Thread.Sleep(50);
                    Application.DoEvents();
                }
            }, "Ok");
            dialog.Close();

            // Exactly one message must have been answered, with the title for no companies found.
            Assert.Equal(new[] { "Inga företag hittades" }, titles);
            Assert.True(cancel.Enabled);
        }
    }
}
