/*
 * Runs CommandParser.ExecuteParsing on argument arrays as a shell would pass them, and checks the
 * command type, paths and printer or output settings it derives. Each test builds a fresh parser
 * through Parse, so parsed state never carries over.
 */
using Talretec.Static;
using Xunit;
using ShellCommandType = Talretec.Static.CommandParser.ShellCommandType;

namespace Hword.Tests
{
    public class CommandParserTests
    {
        /// <summary>
        /// ExecuteParsing must run before any property is read; Parse returns the parser only after
        /// it has.
        /// </summary>
        private static CommandParser Parse(params string[] args)
        {
            CommandParser parser = new CommandParser();
            parser.ExecuteParsing(args);
            return parser;
        }

        [Fact]
        public void NoArgumentsIsNewDocumentWithLogo()
        {
            // With no arguments, the parser chooses a new document, shows the logo and reports
            // single-process mode.
            CommandParser parser = Parse();
            Assert.Equal(ShellCommandType.FileNew, parser.ShellCommand);
            Assert.True(parser.ShowLogo);
            Assert.True(parser.IsSingleProcessType());
        }

        [Fact]
        public void BareArgumentsOpenEveryFile()
        {
            // Bare paths all land in SourcePaths in order, and SourcePath is the first of them.
            CommandParser parser = Parse("a.docx", "b.docx", "c.docx", "d.docx", "e.docx");
            Assert.Equal(ShellCommandType.FileOpen, parser.ShellCommand);
            Assert.Equal("a.docx", parser.SourcePath);
            Assert.Equal(new[] { "a.docx", "b.docx", "c.docx", "d.docx", "e.docx" }, parser.SourcePaths);
        }

        [Fact]
        public void PrintToMapsPositionsAfterTheSwitch()
        {
            // After /PT, the first argument is the file and the next three are printer, driver and
            // port; the fifth, extra argument does not appear in SourcePaths.
            CommandParser parser = Parse("/PT", "a.docx", "Printer", "Driver", "Port", "extra");
            Assert.Equal(ShellCommandType.FilePrintTo, parser.ShellCommand);
            Assert.False(parser.ShowLogo);
            Assert.False(parser.IsSingleProcessType());
            Assert.Equal("Printer", parser.PrinterName);
            Assert.Equal("Driver", parser.PrinterDriver);
            Assert.Equal("Port", parser.PrinterPort);
            Assert.Equal(new[] { "a.docx" }, parser.SourcePaths);
        }

        [Fact]
        public void AutomationIsNotTurnedIntoEmbedding()
        {
            // -Automation keeps appAutomated even with /Embedding after it, while still setting
            // OleAction.
            CommandParser parser = Parse("-Automation", "/Embedding");
            Assert.Equal(ShellCommandType.appAutomated, parser.ShellCommand);
            Assert.True(parser.OleAction);
        }

        [Fact]
        public void OptionSwitchStoresUnquotedValue()
        {
            // The /o_o: value loses its quotes, and /pd sets PrintDefaultSetting.
            CommandParser parser = Parse("/pdf", "/o_o:\"out.pdf\"", "/pd", "in.docx");
            Assert.Equal(ShellCommandType.PrintPdfEx, parser.ShellCommand);
            Assert.Equal("out.pdf", parser.OutputPath);
            Assert.Equal("in.docx", parser.SourcePath);
            Assert.True(parser.PrintDefaultSetting);
        }

        [Fact]
        public void OptionsGoToTheirOwnKeyAndLeaveOnlyTheFilesToOpen()
        {
            Assert.Equal(new[] { "a.docx" }, Parse("a.docx", "/o_o:out.pdf").SourcePaths);

            // /o_pp, /o_pn, /o_pdr and /o_pf fill port, name, driver and footnote, and none of
            // them is taken as a file; on the next line, /o_p: supplies the source path.
            CommandParser parser = Parse("/pt", "a.docx", "/o_pp:COM3", "/o_pn:Printer", "/o_pdr:Driver", "/o_pf:1");
            Assert.Equal("COM3", parser.PrinterPort);
            Assert.Equal("Printer", parser.PrinterName);
            Assert.Equal("Driver", parser.PrinterDriver);
            Assert.Equal("1", parser.PrintFootnote);
            Assert.Equal(new[] { "a.docx" }, parser.SourcePaths);
            Assert.Equal("b.docx", Parse("/p", "/o_p:b.docx").SourcePath);
        }

        [Fact]
        public void AbsentParameterIsEmpty()
        {
            // A printer name that was never given reads as an empty string, not null.
            Assert.Equal(string.Empty, Parse("/p").PrinterName);
        }
    }
}
