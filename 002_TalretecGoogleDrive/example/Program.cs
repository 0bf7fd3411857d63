/*
 * Works the drive component as a COM client would, through its interfaces only, against a local
 * DriveServer that holds one file, Welcome.txt, in its root. The component finds that server
 * through an environment variable set before the component is created. The program then opens,
 * lists the root, creates a folder, uploads a temp file into it, downloads it again, renames,
 * deletes and closes, printing each result. It returns 1 if Open fails and 0 otherwise.
 */
using System;
using System.IO;
using System.Windows.Forms;
using GoogleDriveStub;
using Talretec.GoogleDrive;

namespace TalretecGoogleDriveExample
{
    /// <summary>
    /// Uses the drive component the way a COM client does, through its interfaces only, against the
    /// stand-in drive that it starts itself on 127.0.0.1.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment for the host window.
        /// </summary>
        [STAThread]
        static int Main()
        {
            using (DriveServer server = new DriveServer { AccountEMail = "someone@example.com" })
            using (Form host = new Form { Text = "Host window", Width = 400, Height = 200 })
            {
                server.Start();
                server.Add("root", "Welcome.txt", System.Text.Encoding.UTF8.GetBytes("Hello"));
                // The component reads its service address from this setting.
                Environment.SetEnvironmentVariable("TALRETEC_GOOGLEDRIVE_ADDRESS", server.Address);
                Console.WriteLine("Stand-in drive at " + server.Address);
                host.Show();

                ITalretecGoogleDriveMain drive = new TalretecGoogleDriveMain();
                // The host's window handle goes over as a 64-bit integer.
                drive.SeParentWin32Handle(host.Handle.ToInt64());
                // 1033 is the Windows locale ID for English (United States).
                drive.SetLCID(1033);
                // On failure the using blocks still dispose the server and the form before the 1
                // is returned.
                if (!drive.Open())
                {
                    Console.WriteLine("Open failed: " + drive.GetErrorCode());
                    return 1;
                }
                Console.WriteLine("Opened as " + drive.GetAccountEMail() + ", root " + drive.GetRootURL());

                ITalretecGoogleDriveCurrent current = drive.GetCurrent();
                current.SetCurrentPath(drive.GetRootURL());
                List(current);

                current.CreateFolder("Reports");
                // The new folder is found by its path: the root URL with "/Reports" appended.
                ITalretecGoogleDriveItem folder = current.GetItemFromPath(drive.GetRootURL() + "/Reports");
                Console.WriteLine("Created folder " + folder.GetPath() + " (" + folder.GetURL() + ")");

                string local = Path.Combine(Path.GetTempPath(), "TalretecGoogleDriveExample.txt");
                string copy = local + ".downloaded";
                File.WriteAllText(local, "Quarterly figures");
                ITalretecGoogleDriveFileTransfer transfer = drive.GetFileTransfer();
                transfer.Upload(local, folder.GetFileId(), folder.GetURL(), false);
                Console.WriteLine("Uploaded to " + transfer.GetLastUploadedItemUrl());

                // The uploaded file is looked up by the URL the transfer reports for it.
                ITalretecGoogleDriveItem file = current.GetItemFromPath(transfer.GetLastUploadedItemUrl());
                transfer.Download(file.GetFileId(), copy, true);
                Console.WriteLine("Downloaded " + file.GetSize() + " bytes: \"" + File.ReadAllText(copy) + "\"");

                current.Rename(file.GetFileId(), "Figures.txt");
                Console.WriteLine("Renamed to " + current.GetItemFromFileId(file.GetFileId()).GetPath());

                current.Delete(folder.GetFileId());
                Console.WriteLine("Deleted " + folder.GetPath() + ": exists " + drive.IsExist("/Reports"));
                List(current);

                drive.Close();
                Console.WriteLine("Closed, error code " + drive.GetErrorCode());
                File.Delete(local);
                File.Delete(copy);
                return 0;
            }
        }

        /// <summary>
        /// GetItemCount is called again on every pass of the loop.
        /// </summary>
        static void List(ITalretecGoogleDriveCurrent current)
        {
            Console.WriteLine("Items of " + current.GetCurrentPath() + ": " + current.GetItemCount());
            for (int i = 0; i < current.GetItemCount(); i++)
            {
                ITalretecGoogleDriveItem item = current.GetItemAt(i);
                Console.WriteLine("  " + (item.IsFile() ? "file   " : "folder ") + item.GetName());
            }
        }
    }
}
