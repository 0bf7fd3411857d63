using Xunit;

namespace Hword.Tests
{
    /// <summary>
    /// File rules that the save actors and the frame caption apply, and the status-bar page text.
    /// </summary>
    public class HelperTests
    {
        [Theory]
        [InlineData(@"C:\doc\report.HWA", true, false, false)]
        [InlineData(@"C:\doc\report.wbk", false, true, false)]
        [InlineData(@"C:\doc\report.Docx", false, false, true)]
        [InlineData(@"C:\doc\report.hwdt", false, false, true)]
        [InlineData(@"C:\doc\report.hwp", false, false, false)]
        [InlineData("", false, false, false)]
        public void FileKindFollowsTheExtension(string path, bool autoSaved, bool backup, bool exportable)
        {
            Assert.Equal(autoSaved, HwordUtil.IsAutoSavedFile(path));
            Assert.Equal(backup, HwordUtil.IsBackupFile(path));
            Assert.Equal(exportable, HwordUtil.IsSupportExportType(path));
        }

        [Theory]
        [InlineData("1-1/1", "[1]")]
        [InlineData("Page 3/10", "[3/10]")]
        [InlineData("none", "[]")]
        public void StatusBarInfoKeepsTheFirstRunOfDigitsAndSlashes(string info, string expected)
        {
            Assert.Equal(expected, HwordUtil.ParseStatusBarInfo(info));
        }
    }
}
