/*
 * Runs the update engine against StandInUpdateServer. Each test opens an UpdateEnvironment, fills
 * its ServerData with products and records installed version strings such as "A;11;3" with
 * Install. It then drives UpdateMain, CoreCommon or a filter and checks the return codes, the
 * files on disk and the requests the server logged. The server reads its ServerData on every
 * request, so a test can change an answer halfway through, as the delay check does. Registry
 * values under HKLM are shared by all tests and are set or removed directly where a case needs
 * them.
 */
using System.Collections;
using System.IO;
using EvriLor.Update;
using EvriLor.Update.UpdateControl;
using EvriLor.Update.UpdateControl.Core;
using EvriLor.Update.UpdateControl.Filter;
using EvriLor.Update.UpdateControl.Filter.Delta;
using EvriLor.Update.UpdateControl.Protocol.TCP;
using Microsoft.Win32;
using UpdateServerStub;
using Xunit;

namespace EvriLor.Tests
{
    /// <summary>CoreCommon as CoreResearch sees it, with the installed list it reads.</summary>
    internal class InstalledCore : CoreCommon
    {
        /// <summary>
        /// Wraps GetInstalledInfo so a test can take the installed list and hand it to
        /// IsLatestAllAndRemove itself.
        /// </summary>
        public ArrayList Installed() { return GetInstalledInfo(); }
    }

    /// <summary>
    /// xUnit runs no two tests of one collection at the same time; these tests write the same HKLM
    /// values, so overlapping runs would mix their state.
    /// </summary>
    [Collection("EvriLor")]
    public class EngineTests
    {
        /// <summary>
        /// {0} takes the descriptor version passed to Serve. With an installed delta of 3, the Word
        /// item at delta 3 is already applied, while Word 4 and the hidden Sheet 5 (Show="0") are
        /// due. MainVersion "11;5" is the new version, and SelfUpdate="1" sets the self-update
        /// flag.
        /// </summary>
        private const string Descriptor =
            "<Main><VersionInfo Version=\"{0}\" Name=\"Office A\" ProductName=\"A\" MainVersion=\"11;5\" SelfUpdate=\"1\"/>" +
            "<Item Name=\"Word\" Version=\"11.0.3\" Delta=\"3\" File=\"w3.dll\" Target=\"w.dll\"/>" +
            "<Item Name=\"Word\" Version=\"11.0.4\" Delta=\"4\" File=\"w4.dll\" Target=\"w.dll\" Info=\"Fixes\"/>" +
            "<Item Name=\"Sheet\" Version=\"11.0.5\" Delta=\"5\" File=\"s5.dll\" Target=\"s.dll\" Show=\"0\"/></Main>";

        /// <summary>
        /// Writes the descriptor as A/A.cab under env.Files. CreateFilter then fetches it through
        /// the product's CDN path, BaseUrl + "A/", and the tests expect a copy under env.Downloads.
        /// </summary>
        private static void Serve(UpdateEnvironment env, string version)
        {
            Directory.CreateDirectory(Path.Combine(env.Files, "A"));
            File.WriteAllText(Path.Combine(env.Files, "A", "A.cab"), string.Format(Descriptor, version));
        }

        [Fact]
        public void CheckFindsTheOutdatedProducts()
        {
            using (UpdateEnvironment env = new UpdateEnvironment())
            {
                // A is behind (installed delta 3, server 4) and B is current. C has no server
                // entry, so FindProduct answers with empty versions and no error. D is installed
                // under update version "120".
                env.Data.Products["A"] = new ProductData { Project = "11", Delta = "4", Key = "kA" };
                env.Data.Products["B"] = new ProductData { Project = "11", Delta = "4" };
                env.Data.Products["D"] = new ProductData { Project = "12", Delta = "0" };
                env.Install("A", "A;11;3");
                env.Install("B", "B;11;4");
                env.Install("C", "C;11;1");          // unknown to the server: counts as latest
                env.Install("D", "D;11;1", "120");   // another update version: not asked

                UpdateMain main = new UpdateMain();
                // IsOccurUpdate gives OK when an update is found; the next test expects
                // Success_No_Update when none is.
                Assert.Equal(UpdateServerResult.OK, main.Protocol_Init());
                Assert.Equal("TCP", main.GetProtocolType());
                Assert.Equal(UpdateServerResult.OK, main.IsOccurUpdate());

                // Each outdated entry is product;project;delta;key from the server's answer: A
                // with Project "11", Delta "4" and Key "kA" gives "A;11;4;kA".
                Assert.Equal(new object[] { "A;11;4;kA" }, main.GetOldProdcutList().ToArray());
                // Requests are logged as "command|field|...", and in the product requests the
                // product name sits between other fields, so any request for D would contain
                // "|D|".
                Assert.DoesNotContain(env.Server.Requests, r => r.Contains("|D|"));
                // The check ends with a patch report saying a patch is needed.
                Assert.StartsWith("6|machine-1|", env.Server.Requests[env.Server.Requests.Count - 1]);
                Assert.EndsWith("|1", env.Server.Requests[env.Server.Requests.Count - 1]);
            }
        }

        [Fact]
        public void CheckWithEverythingCurrentFindsNoUpdate()
        {
            using (UpdateEnvironment env = new UpdateEnvironment())
            {
                env.Data.Products["B"] = new ProductData { Project = "11", Delta = "4" };
                env.Install("B", "B;11;4");
                env.Install("E", "E;11");            // too few fields: not compared

                UpdateMain main = new UpdateMain();
                Assert.Equal(UpdateServerResult.OK, main.Protocol_Init());
                // B matches the server and E is skipped, so nothing is outdated and the list stays
                // empty.
                Assert.Equal(UpdateServerResult.Success_No_Update, main.IsOccurUpdate());
                Assert.Empty(main.GetOldProdcutList());
            }
        }

        [Fact]
        public void StartWithoutAReachableServerFails()
        {
            using (UpdateEnvironment env = new UpdateEnvironment())
            {
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(Constants.HKLM_SHARED_UPDATE))
                {
                    // The single-argument DeleteValue throws when the value is missing, so
                    // UpdateServer must already be set here for the test to reach Protocol_Init.
                    key.DeleteValue("UpdateServer");
                }
                Assert.Equal(UpdateServerResult.Error_Unknown_Update_Server, new UpdateMain().Protocol_Init());

                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(Constants.HKLM_SHARED_UPDATE))
                {
                    // Port 1 on loopback is expected to have no listener, so the address is given
                    // but unreachable. Protocol_Init and a later IsOccurUpdate are both expected
                    // to report the server as unknown.
                    key.SetValue("UpdateServer", "127.0.0.1:1");
                }
                UpdateMain main = new UpdateMain();
                Assert.Equal(UpdateServerResult.Error_Unknown_Update_Server, main.Protocol_Init());
                Assert.Equal(UpdateServerResult.Error_Unknown_Update_Server, main.IsOccurUpdate());
            }
        }

        [Fact]
        public void ProductsTheServerRejectsAreRemoved()
        {
            using (UpdateEnvironment env = new UpdateEnvironment())
            {
                // ErrCode 7 makes the server refuse A. B is one delta behind (4 against 5) and has
                // a relative CDN path, which the server turns into BaseUrl + "B/".
                env.Data.Products["A"] = new ProductData { Project = "11", Delta = "4", ErrCode = 7 };
                env.Data.Products["B"] = new ProductData { Project = "11", Delta = "5", Key = "kB", CdnPath = "B/" };
                env.Install("A", "A;11;3");
                env.Install("B", "B;11;4");

                InstalledCore core = new InstalledCore();
                ArrayList installed = core.Installed();
                ArrayList removeList = new ArrayList();
                int delay = 0;
                bool isLatestAll = true;
                // The call is expected to put refused products into removeList, mark outdated ones
                // in the installed list with their CDN and key, and clear isLatestAll.
                Assert.Equal(UpdateServerResult.OK, core.IsLatestAllAndRemove(new ProtocolTCP(), installed, ref delay, ref isLatestAll, ref removeList));

                Assert.False(isLatestAll);
                UpdateItem removed = Assert.IsType<UpdateItem>(Assert.Single(removeList));
                // Names are compared in lower case so the check does not depend on the case the
                // engine keeps; the server's product lookup ignores case.
                Assert.Equal("a", removed.GetProduct().ToLowerInvariant());
                foreach (UpdateItem item in installed)
                {
                    if (item.GetProduct().ToLowerInvariant() == "b")
                    {
                        Assert.False(item.m_isLatest);
                        Assert.Equal(env.Server.BaseUrl + "B/", item.GetCDN());
                        Assert.Equal("kB", item.GetKey());
                    }
                }
            }
        }

        [Fact]
        public void DescriptorGivesTheFilterAndTheDueFeatures()
        {
            using (UpdateEnvironment env = new UpdateEnvironment())
            {
                env.Data.Products["A"] = new ProductData { Project = "11", Delta = "5", Key = "kA", CdnPath = "A/" };
                env.Install("A", "A;11;3");
                Serve(env, "130");

                UpdateItem item = new UpdateItem();
                Assert.True(item.Initialize("A"));
                item.SetCDNPath(env.Server.BaseUrl + "A/");
                item.SetEncodingKey("kA");
                ProtocolTCP protocol = new ProtocolTCP();

                string path;
                // CreateFilter downloads A.cab from the item's CDN path and picks the filter by
                // the descriptor version. It attaches the filter to the item and returns the
                // descriptor path in path, which SetInfoFromXml reads below.
                FilterInterface filter = new InstalledCore().CreateFilter(protocol, item, out path);
                Assert.IsType<ConfigFilterDelta>(filter);
                Assert.Same(filter, item.GetFilter());
                Assert.True(File.Exists(Path.Combine(env.Downloads, "A", "A.cab")));

                Assert.Equal(UpdateServerResult.OK, filter.Prepare(protocol));
                // Only the features above the installed delta 3 are due; hidden ones are still applied.
                string names = "";
                foreach (DeltaProductItem feature in filter.GetProductList())
                    names += feature.GetName() + feature.GetDelta() + (feature.IsShowItem() ? "" : "-hidden") + ";";
                // With installed delta 3, Word 3 is not above it and is left out. Word 4 and Sheet
                // 5 are kept, and Sheet carries Show="0", giving "Word4;Sheet5-hidden;".
                Assert.Equal("Word4;Sheet5-hidden;", names);
                Assert.True(filter.GetSelfUpdate());
                Assert.False(filter.GetOnlySelfUpdate());
                Assert.Equal(env.Server.BaseUrl + "A/", filter.GetDownloadCDN());

                // Name and new version come from the VersionInfo element, whose Name is "Office A"
                // and MainVersion "11;5".
                item.SetInfoFromXml(path);
                Assert.Equal("Office A", item.GetName());
                Assert.Equal("11;5", item.GetNewVersion());

                // A busy server makes the product wait.
                env.Data.Products["A"].Delay = 60;
                Assert.Equal(UpdateServerResult.OK_Delay, filter.Prepare(protocol));
            }
        }

        [Fact]
        public void UnsupportedOrMissingDescriptorGivesNoFilter()
        {
            using (UpdateEnvironment env = new UpdateEnvironment())
            {
                env.Install("A", "A;11;3");
                UpdateItem item = new UpdateItem();
                item.Initialize("A");
                item.SetCDNPath(env.Server.BaseUrl + "A/");
                InstalledCore core = new InstalledCore();

                // No A.cab exists yet, so the server answers 404 and no filter is made.
                Assert.Null(core.CreateFilter(new ProtocolTCP(), item, out _));

                Serve(env, "130");
                Assert.NotNull(core.CreateFilter(new ProtocolTCP(), item, out _));
                Serve(env, "120");
                // Version "120" is not accepted, and the failed call also clears the filter that
                // the previous call attached to the item.
                Assert.Null(core.CreateFilter(new ProtocolTCP(), item, out _));
                Assert.Null(item.GetFilter());
            }
        }

        [Fact]
        public void RollbackAfterAnAbnormalStopPutsTheOldFilesBack()
        {
            using (UpdateEnvironment env = new UpdateEnvironment())
            {
                string install = Path.Combine(env.Root, "install");
                string backup = Path.Combine(env.Downloads, "Backup");
                Directory.CreateDirectory(install);
                Directory.CreateDirectory(backup);
                string changed = Path.Combine(install, "w.dll");
                string added = Path.Combine(install, "s.dll");
                File.WriteAllText(changed, "new");
                File.WriteAllText(added, "new");
                File.WriteAllText(Path.Combine(backup, "1.bak"), "old");
                // Each F line is target|backup|flag. Flag 1 restores the target from the backup,
                // so w.dll gets "old" back; flag 0 deletes a file the update added, so s.dll goes
                // and 2.bak need not exist. The V line gives the version string to write back for
                // A.
                File.WriteAllLines(Path.Combine(backup, "rollback.lst"), new[]
                {
                    "F|" + changed + "|" + Path.Combine(backup, "1.bak") + "|1",
                    "F|" + added + "|" + Path.Combine(backup, "2.bak") + "|0",
                    "V|A|A;11;3",
                });
                // The updated version 11;5 plus UpdateState "Applying" is the state in which
                // IsAbnormalStopped is expected to be true and IsAbortUpdate false.
                env.Install("A", "A;11;5", path: install);
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(Constants.HKLM_SHARED_UPDATE))
                {
                    key.SetValue("UpdateState", "Applying");
                }

                UpdateMain main = new UpdateMain();
                Assert.True(main.IsAbnormalStopped());
                Assert.False(main.IsAbortUpdate());
                main.SetAlwaysRollbackMode(true);
                Assert.Equal(UpdateServerResult.OK, main.DoRollback());

                Assert.Equal("old", File.ReadAllText(changed));
                Assert.False(File.Exists(added));
                UpdateItem item = new UpdateItem();
                item.Initialize("A");
                Assert.Equal("A;11;3", item.GetInstallVersion());
                // A finished rollback leaves UpdateState as an empty string.
                Assert.Equal("", env.Shared("UpdateState"));
                // After an abnormal stop the downloads go too.
                Assert.False(Directory.Exists(env.Downloads));
            }
        }

        [Fact]
        public void AbortedUpdateResumesOnlyWithItsDownloads()
        {
            using (UpdateEnvironment env = new UpdateEnvironment())
            {
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(Constants.HKLM_SHARED_UPDATE))
                {
                    // IsAbortUpdate reads this "Aborted" state.
                    key.SetValue("UpdateState", "Aborted");
                }
                UpdateMain main = new UpdateMain();
                Assert.True(main.IsAbortUpdate());
                // A rollback after a download abort keeps the abort, so the next start offers to continue.
                Assert.Equal(UpdateServerResult.OK, main.DoRollback());
                Assert.True(main.IsAbortUpdate());

                // With no download folder under env.Downloads, resuming fails with
                // Error_Cannot_Create_Update_Engnie and clears the abort mark. A later resume
                // succeeds once Downloads/A exists.
                Assert.Equal(UpdateServerResult.Error_Cannot_Create_Update_Engnie, main.IsResumeDoUpdate());
                Assert.False(main.IsAbortUpdate());

                Directory.CreateDirectory(Path.Combine(env.Downloads, "A"));
                Assert.Equal(UpdateServerResult.OK, main.IsResumeDoUpdate());
            }
        }
    }
}
