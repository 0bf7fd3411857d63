using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Talretec.GoogleDrive
{
    /// <summary>
    /// Moves whole files between the local disk and the drive. An existing target is replaced only
    /// when overwrite is set.
    /// </summary>
    [Guid("3A40AECF-164B-401C-A145-7EE4265363EE")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class TalretecGoogleDriveFileTransfer : ITalretecGoogleDriveFileTransfer
    {
        internal TalretecGoogleDriveFileTransfer(TalretecGoogleDriveMain main)
        {
            this.main = main;
        }

        /// <summary>
        /// The target is fileId, or the drive path refToURI when fileId is empty. A folder target
        /// receives the file under its local name (replacing a file of that name); a file target has
        /// its content replaced.
        /// </summary>
        public bool Upload(string localPath, string fileId, string refToURI, bool overwrite)
        {
            if (!main.BeginCall() || !File.Exists(localPath))
            {
                return false;
            }
            try
            {
                TalretecGoogleDriveItem target = String.IsNullOrEmpty(fileId)
                    ? main.FindItem(refToURI) : main.GetItemById(fileId);
                if (target == null)
                {
                    return false;
                }

                TalretecGoogleDriveItem existing = target;
                string folderPath = target.ParentPath;
                if (!target.IsFile())
                {
                    existing = main.FindChild(target, Path.GetFileName(localPath));
                    folderPath = target.GetPath();
                    if (existing != null && !existing.IsFile())
                    {
                        return false;
                    }
                }
                if (existing != null && !overwrite)
                {
                    return false;
                }

                byte[] content = File.ReadAllBytes(localPath);
                DriveFile uploaded;
                if (existing != null)
                {
                    uploaded = main.Client.UpdateContent(existing.GetFileId(), content);
                } else
                {
                    DriveFile metadata = new DriveFile();
                    metadata.Name = Path.GetFileName(localPath);
                    metadata.Parents = new string[] { target.GetFileId() };
                    uploaded = main.Client.Upload(metadata, content);
                }
                lastUploadedItemUrl = new TalretecGoogleDriveItem(uploaded, folderPath).GetURL();
                return true;
            }
            catch (Exception ex)
            {
                main.SetError(ex);
                return false;
            }
        }

        /// <summary>
        /// Downloads a file (not a folder); an existing local file is replaced only when overwrite is set.
        /// </summary>
        public bool Download(string fileId, string localPath, bool overwrite)
        {
            if (!main.BeginCall() || String.IsNullOrEmpty(fileId) || String.IsNullOrEmpty(localPath))
            {
                return false;
            }
            if (File.Exists(localPath) && !overwrite)
            {
                return false;
            }
            try
            {
                DriveFile file = main.Client.GetFile(fileId);
                if (file.MimeType == DriveClient.FolderMimeType)
                {
                    return false;
                }
                File.WriteAllBytes(localPath, main.Client.Download(fileId));
                return true;
            }
            catch (Exception ex)
            {
                main.SetError(ex);
                return false;
            }
        }

        public string GetLastUploadedItemUrl()
        {
            return lastUploadedItemUrl;
        }

        private readonly TalretecGoogleDriveMain main;
        private string lastUploadedItemUrl;
    }
}
