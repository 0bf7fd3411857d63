/*
 * Checks the everyday behaviour of three Util path helpers against the drive base address, with
 * one fact per helper.
 */
using Talretec.GoogleDrive;
using Xunit;

namespace TalretecGoogleDrive.Tests
{
    public class UtilTests
    {
        /// <summary>
        /// Base has no trailing slash, so the tests append "/..." to build paths under it.
        /// </summary>
        private const string Base = "https://drive.google.com/drive";

        [Fact]
        public void ConvertGooglePath_DropsBaseAndIds()
        {
            Assert.Equal("/", Util.ConvertGooglePath(Base));
            Assert.Equal("/Docs/Report", Util.ConvertGooglePath(Base + "/Docs/?abc/Report/"));
            Assert.Equal("/Docs", Util.ConvertGooglePath(Base + "/Docs/?abc"));
        }

        [Fact]
        public void GetItemIdFromPath_ReadsIdBeforeSlashAndRootForBase()
        {
            Assert.Equal("abc", Util.GetItemIdFromPath(Base + "/Docs/?abc/Report"));
            // Base plus a slash maps to the root id constant; the edge theory expects the literal
            // "root" for this same input.
            Assert.Equal(Define.RootFileId, Util.GetItemIdFromPath(Base + "/"));
            // A folder segment with no "?id" after it yields null rather than the root id.
            Assert.Null(Util.GetItemIdFromPath(Base + "/Docs"));
        }

        [Fact]
        public void IsGooglePath_AcceptsBaseOrLeadingQuestionMark()
        {
            Assert.True(Util.IsGooglePath(Base + "/Docs"));
            Assert.True(Util.IsGooglePath("?abc"));
            Assert.False(Util.IsGooglePath("/Docs"));
            // Null input gives false rather than an exception. A path starting with "/" is not
            // treated as a drive path.
            Assert.False(Util.IsGooglePath(null));
        }
    }
}
