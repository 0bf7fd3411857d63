/*
 * Runs the Google Drive component against a local DriveServer for each test. The constructor
 * starts the server, stores its address in the environment variable the component reads, and
 * creates a fresh temporary folder. Dispose undoes all three after closing the component. Each
 * test opens the drive, then checks listing, lookup by path or id, folder edits, uploads,
 * downloads or the error code left after a failed open. The wait dialog is a form, so these tests
 * run one at a time in the WinForms collection.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GoogleDriveStub;
using Talretec.GoogleDrive;
using Xunit;

namespace TalretecGoogleDrive.Tests
{
    /// <summary>
    /// The wait dialog is a WinForms form: forms must not be created on two threads at once.
    /// </summary>
    [CollectionDefinition("WinForms", DisableParallelization = true)]
    public class WinFormsCollection
    {
    }

    /// <summary>
    /// Each test gets its own stand-in drive; the component finds it through its address setting.
    /// </summary>
    [Collection("WinForms")]
    public class DriveTests : IDisposable
    {
        /// <summary>
        /// The account e-mail the server reports, checked after Open.
        /// </summary>
        private readonly DriveServer server = new DriveServer { AccountEMail = "someone@example.com" };
        /// <summary>
        /// xUnit makes a new class instance for each test, so each test gets its own component and
        /// server.
        /// </summary>
        private readonly TalretecGoogleDriveMain drive = new TalretecGoogleDriveMain();
        /// <summary>
        /// A unique folder name keeps one test's local files apart from another's.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "TalretecGoogleDriveTests-" + Guid.NewGuid().ToString("N"));

        public DriveTests()
        {
            // The server is started before its address is published, so the variable holds a live
            // address.
            server.Start();
            Environment.SetEnvironmentVariable(DriveSettings.EnvironmentName, server.Address);
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            // The component is closed before the server goes away. The folder is deleted with its
            // contents.
            drive.Close();
            server.Dispose();
            // Clearing the variable keeps a stale address from reaching code that runs later.
            Environment.SetEnvironmentVariable(DriveSettings.EnvironmentName, null);
            Directory.Delete(folder, true);
        }

        [Fact]
        public void Open_ThroughWaitDialog_ReportsAccountAndRoot()
        {
            using (Form host = new Form())
            {
                // Showing the form gives it a window handle, which becomes the parent of the wait
                // dialog.
                host.Show();
                drive.SeParentWin32Handle(host.Handle.ToInt64());
                // LCID 1042 selects the Korean string table, as the StringManager test shows.
                drive.SetLCID(1042);

                Assert.True(drive.Open());

                Assert.True(drive.IsOpen());
                Assert.Equal(MessageCode.None, drive.GetErrorCode());
                Assert.Equal("someone@example.com", drive.GetAccountEMail());
                Assert.Equal("https://drive.google.com/drive", drive.GetRootURL());
                Assert.Equal(server.RootId, drive.GetCurrent().GetCurrentItem().GetFileId());
                Assert.Equal("/", drive.GetCurrent().GetCurrentPath());
                drive.Close();
                Assert.False(drive.IsOpen());
                // The parent handle is reset before the form is disposed.
                drive.SeParentWin32Handle(0);
            }
        }

        [Fact]
        public void Open_CancelInWaitDialog_SetsAbort()
        {
            // A 20-second delay keeps Open waiting long enough for the cancel button to be
            // pressed.
            server.DelayMilliseconds = 20000;
            bool sawAbortFlag = false;
            using (Timer timer = new Timer { Interval = 300 })
            {
                // The WinForms timer ticks on the UI thread while Open waits. Each tick looks for
                // a visible wait dialog and returns until one appears.
                timer.Tick += delegate
                {
                    WaitResponseDlg dialog = Application.OpenForms.OfType<WaitResponseDlg>().FirstOrDefault();
                    if (dialog == null || !dialog.Visible)
                    {
                        return;
                    }
                    // The timer is stopped before the click, so the button is pressed only once.
                    timer.Stop();
                    dialog.Controls.OfType<Button>().Single().PerformClick();
                    sawAbortFlag = dialog.IsAbort();
                };
                timer.Start();
                DateTime started = DateTime.UtcNow;

                Assert.False(drive.Open());

                // Open returning well before the 20-second delay shows that the cancel ended the
                // wait.
                Assert.True(DateTime.UtcNow - started < TimeSpan.FromSeconds(15));
            }
            Assert.True(sawAbortFlag);
            Assert.Equal(MessageCode.Abort, drive.GetErrorCode());
            Assert.False(drive.IsOpen());
        }

        [Fact]
        public void Open_DriveUnreachable_SetsUnknownException()
        {
            // The server is disposed before Open, so the connection fails and sets the
            // unknown-exception code.
            server.Dispose();

            Assert.False(drive.Open());

            Assert.Equal(MessageCode.Error_UnknownException, drive.GetErrorCode());
            Assert.False(drive.IsOpen());
        }

        [Fact]
        public void Open_DriveTooSlow_SetsTimeOut()
        {
            server.DelayMilliseconds = 5000;
            // A Timeout of 500 is shorter than the server's 5000 ms delay, so Open gives up with
            // the timeout code.
            drive.Timeout = 500;

            Assert.False(drive.Open());

            Assert.Equal(MessageCode.Error_TimeOut, drive.GetErrorCode());
        }

        [Fact]
        public void Listing_FoldersFirstThenByNameCaseless()
        {
            server.Add("root", "beta.txt", new byte[3]);
            // Null content makes a folder, and a byte array makes a file of that length.
            server.Add("root", "Zeta", null);
            server.Add("root", "Alpha.txt", new byte[5]);
            server.Add("root", "alpha", null);
            Assert.True(drive.Open());
            ITalretecGoogleDriveCurrent current = drive.GetCurrent();

            string[] names = Enumerable.Range(0, current.GetItemCount()).Select(i => current.GetItemAt(i).GetName()).ToArray();

            // Folders come before files, and within each group names are compared without case.
            Assert.Equal(new[] { "alpha", "Zeta", "Alpha.txt", "beta.txt" }, names);
            Assert.False(current.GetItemAt(0).IsFile());
            Assert.Equal(5, current.GetItemAt(2).GetSize());
            // An index past the end gives null rather than throwing.
            Assert.Null(current.GetItemAt(4));
        }

        [Fact]
        public void LookUp_ByPathAndById()
        {
            string docs = server.Add("root", "Docs", null);
            string report = server.Add(docs, "Report", Encoding.UTF8.GetBytes("text"));
            Assert.True(drive.Open());
            ITalretecGoogleDriveCurrent current = drive.GetCurrent();

            ITalretecGoogleDriveItem byPath = current.GetItemFromPath("https://drive.google.com/drive/Docs/Report");
            Assert.Equal(report, byPath.GetFileId());
            Assert.Equal("/Docs/Report", byPath.GetPath());
            // The item URL holds the folder path, then '?' and the item's id, then its name.
            Assert.Equal("https://drive.google.com/drive/Docs/?" + report + "/Report", byPath.GetURL());
            Assert.Equal(docs, byPath.GetParentFileId());

            ITalretecGoogleDriveItem byId = current.GetItemFromFileId(report);
            Assert.Equal(byPath.GetURL(), byId.GetURL());
            Assert.Equal(report, current.GetItemFromPath(byPath.GetURL()).GetFileId());
            // The root URL with a trailing slash resolves to the root folder.
            Assert.Equal(server.RootId, current.GetItemFromPath("https://drive.google.com/drive/").GetFileId());

            Assert.True(drive.IsExist("/Docs"));
            Assert.False(drive.IsExist("/Docs/Missing"));
            // An unknown id gives null, and the error code stays None.
            Assert.Null(current.GetItemFromFileId("no-such-id"));
            Assert.Equal(MessageCode.None, drive.GetErrorCode());

            // Setting a file as the current path gives null. A folder gives back its item, and the
            // listing then shows its one child.
            Assert.Null(current.SetCurrentPath(byPath.GetURL()));
            Assert.Equal(docs, current.SetCurrentPath("/Docs").GetFileId());
            Assert.Equal(1, current.GetItemCount());
            Assert.True(current.IsCurrnetPath("https://drive.google.com/drive/Docs"));
            Assert.False(current.IsCurrnetPath("https://drive.google.com/drive/"));
        }

        [Fact]
        public void CreateRenameDelete_ById_ChangeTheListing()
        {
            Assert.True(drive.Open());
            ITalretecGoogleDriveCurrent current = drive.GetCurrent();

            Assert.True(current.CreateFolder("Drafts"));
            // In an empty root, the new folder is the only item, at index 0.
            ITalretecGoogleDriveItem created = current.GetItemAt(0);
            Assert.Equal("Drafts", created.GetName());
            Assert.False(created.IsFile());

            Assert.True(current.Rename(created.GetFileId(), "Final"));
            Assert.Equal("Final", current.GetItemAt(0).GetName());
            Assert.Equal(created.GetFileId(), current.GetItemFromPath("/Final").GetFileId());

            Assert.True(current.Delete(created.GetFileId()));
            Assert.Equal(0, current.GetItemCount());

            // Deleting an id that is already gone fails and sets the unknown-exception code.
            Assert.False(current.Delete(created.GetFileId()));
            Assert.Equal(MessageCode.Error_UnknownException, drive.GetErrorCode());
        }

        [Fact]
        public void Upload_ReplacesExistingOnlyWithOverwrite()
        {
            string docs = server.Add("root", "Docs", null);
            string local = Path.Combine(folder, "Note.txt");
            File.WriteAllText(local, "first");
            Assert.True(drive.Open());
            ITalretecGoogleDriveFileTransfer transfer = drive.GetFileTransfer();

            // Uploads by parent folder id, with no target URL and no overwrite.
            Assert.True(transfer.Upload(local, docs, null, false));
            ITalretecGoogleDriveItem uploaded = drive.GetCurrent().GetItemFromPath("/Docs/Note.txt");
            Assert.Equal(uploaded.GetURL(), transfer.GetLastUploadedItemUrl());
            Assert.Equal(5, uploaded.GetSize());

            File.WriteAllText(local, "second!");
            // The same name in the same folder, given this time by URL, is refused without
            // overwrite. The stored size stays 5.
            Assert.False(transfer.Upload(local, null, "https://drive.google.com/drive/Docs", false));
            Assert.Equal(5, drive.GetCurrent().GetItemFromFileId(uploaded.GetFileId()).GetSize());

            // With overwrite on, the contents are replaced in place: the id and URL stay the same,
            // the size becomes 7, and the folder still holds one item.
            Assert.True(transfer.Upload(local, null, "https://drive.google.com/drive/Docs", true));
            Assert.Equal(uploaded.GetURL(), transfer.GetLastUploadedItemUrl());
            Assert.Equal(7, drive.GetCurrent().GetItemFromFileId(uploaded.GetFileId()).GetSize());
            drive.GetCurrent().SetCurrentPath("/Docs");
            Assert.Equal(1, drive.GetCurrent().GetItemCount());
        }

        [Fact]
        public void Download_ReplacesLocalFileOnlyWithOverwrite()
        {
            string report = server.Add("root", "Report", Encoding.UTF8.GetBytes("drive text"));
            string docs = server.Add("root", "Docs", null);
            string local = Path.Combine(folder, "Report");
            Assert.True(drive.Open());
            ITalretecGoogleDriveFileTransfer transfer = drive.GetFileTransfer();

            Assert.True(transfer.Download(report, local, false));
            Assert.Equal("drive text", File.ReadAllText(local));

            File.WriteAllText(local, "local text");
            // Without overwrite, an existing local file is left untouched.
            Assert.False(transfer.Download(report, local, false));
            Assert.Equal("local text", File.ReadAllText(local));

            Assert.True(transfer.Download(report, local, true));
            Assert.Equal("drive text", File.ReadAllText(local));

            // Downloading a folder fails.
            Assert.False(transfer.Download(docs, Path.Combine(folder, "Docs"), false));
        }

        [Fact]
        public void StringManager_ChoosesTableByLcidAndFallsBackToEnglish()
        {
            StringManager strings = new StringManager();
            // With no LCID set, the English table is used.
            Assert.Equal("Cancel", strings.GetString("IDS_Cancel"));

            strings.SetLCID(1042);
            Assert.Equal("취소", strings.GetString("IDS_Cancel"));

            // An unknown LCID falls back to English, and an unknown key is returned as it was
            // given.
            strings.SetLCID(9999);
            Assert.Equal("Waiting for a response from Google Drive", strings.GetString("IDS_WaitResponse"));
            Assert.Equal("IDS_Unknown", strings.GetString("IDS_Unknown"));
        }
    }
}
