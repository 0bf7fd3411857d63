/*
 * Pins down how Util.ConvertGooglePath and Util.GetItemIdFromPath handle awkward inputs. Each
 * xUnit theory runs one InlineData pair through a single call and compares the result with the
 * expected value. Cases share no state.
 */
using Talretec.GoogleDrive;
using Xunit;

namespace TalretecGoogleDrive.Tests
{
    /// <summary>
    /// Edge cases of the drive path helpers: trailing slashes, "?id" with and without a following
    /// slash, the bare base address.
    /// </summary>
    public class UtilPathEdgeTests
    {
        /// <summary>
        /// These cases show the id segment being dropped. In "?abc/Report/" it is removed and the
        /// trailing slash trimmed, but "Docs//" still keeps one slash as "/Docs/". With two ids,
        /// only the first "?a" goes and "?b" stays. Bare "?abc/" gives an empty string, not "/".
        /// </summary>
        [Theory]
        [InlineData("https://drive.google.com/drive", "/")]
        [InlineData("https://drive.google.com/drive/", "/")]
        [InlineData("https://drive.google.com/drive/Docs//", "/Docs/")]
        [InlineData("https://drive.google.com/drive/Docs/?abc", "/Docs")]
        [InlineData("https://drive.google.com/drive/?abc", "/")]
        [InlineData("https://drive.google.com/drive/Docs/?abc/Report/", "/Docs/Report")]
        [InlineData("https://drive.google.com/drive/?a/Docs/?b/Report", "/Docs/?b/Report")]
        [InlineData("?abc/", "")]
        public void ConvertGooglePath_EdgeCases(string path, string expected)
        {
            Assert.Equal(expected, Util.ConvertGooglePath(path));
        }

        /// <summary>
        /// An id is returned only when a slash and more path follow it. "?abc" or "?abc/" at the
        /// end give null, while "?abc/Report/" gives "abc". With two ids, the later "b" is
        /// returned. Bare "?abc/" returns "abc/" with its slash.
        /// </summary>
        [Theory]
        [InlineData("https://drive.google.com/drive", "root")]
        [InlineData("https://drive.google.com/drive/", "root")]
        [InlineData("https://drive.google.com/drive/Docs/?abc", null)]
        [InlineData("https://drive.google.com/drive/Docs/?abc/", null)]
        [InlineData("https://drive.google.com/drive/Docs/?abc/Report/", "abc")]
        [InlineData("https://drive.google.com/drive/?a/Docs/?b/Report", "b")]
        [InlineData("?abc/", "abc/")]
        public void GetItemIdFromPath_EdgeCases(string path, string expected)
        {
            Assert.Equal(expected, Util.GetItemIdFromPath(path));
        }
    }
}
