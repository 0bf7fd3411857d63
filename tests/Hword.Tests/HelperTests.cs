/*
 * Checks HwordUtil's file rules and its page text. The rules decide which extensions count as
 * auto-saved, backup or exportable, and CreateBackupFile must leave a .wbk file in place when its
 * backup path is the file itself. ParseStatusBarInfo brackets the first page figures of the status
 * text. The backup test swaps HwordApp's EngineSiteProxy for one with the backup setting on and
 * restores it in finally, so other tests in the shared "Hword engine state" collection never see
 * it.
 */
using System;
using System.IO;
using System.Reflection;
using HwordAppModule;
using Xunit;

namespace Hword.Tests
{
    /// <summary>
    /// File rules that the save actors and the frame caption apply, and the status-bar page text.
    /// </summary>
    [Collection("Hword engine state")]
    public class HelperTests
    {
        /// <summary>
        /// Matching ignores case, as .HWA and .Docx show. An empty path is none of the three kinds,
        /// and .hwp is neither backup nor exportable.
        /// </summary>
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

        [Fact]
        public void BackupOfAFileAtItsOwnBackupPathKeepsTheFile()
        {
            // EngineSiteProxy is reached through reflection, and the old value is kept so the
            // finally block can put it back.
            PropertyInfo siteProperty = typeof(HwordApp).GetProperty("EngineSiteProxy");
            object oldSite = siteProperty.GetValue(HwordApp.Instance);
            CHwordEngineSiteProxy site = new CHwordEngineSiteProxy();
            // The new proxy carries swBACKUP = true, the site setting this test runs
            // CreateBackupFile under.
            site.SetProperty((uint)HwordSiteDefine.SiteVariableType.swBACKUP, true);
            siteProperty.SetValue(HwordApp.Instance, site);
            // A GUID-named folder under the temp path keeps this report.wbk apart from any other
            // run; finally deletes it recursively.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                // The backup of "report.wbk" in its own folder is the file itself.
                string path = new DirectoryInfo(dir).FullName + "\\report.wbk";
                File.WriteAllText(path, "text");

                HwordUtil.CreateBackupFile(path);

                // The file must survive with its text intact, so the backup step must neither
                // delete nor truncate a source that is its own target.
                Assert.True(File.Exists(path));
                Assert.Equal("text", File.ReadAllText(path));
            }
            finally
            {
                siteProperty.SetValue(HwordApp.Instance, oldSite);
                Directory.Delete(dir, true);
            }
        }

        [Theory]
        [InlineData("1-1/1", "[1]")]
        [InlineData("Page 3/10", "[3/10]")]
        [InlineData("none", "[]")]
        public void StatusBarInfoKeepsTheFirstRunOfDigitsAndSlashes(string info, string expected)
        {
            // Worked cases: "1-1/1" gives "1" because the dash ends the first run, "Page 3/10"
            // gives "3/10", and text with no digits gives empty brackets.
            Assert.Equal(expected, HwordUtil.ParseStatusBarInfo(info));
        }
    }
}
