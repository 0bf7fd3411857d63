using System;
using System.Runtime.InteropServices;

namespace Talretec.GoogleDrive
{
    /// <summary>
    /// One file or folder. GetPath gives the plain path ("/Docs/Report"), GetURL the drive path in
    /// Util's form: the base address, the parent's path, then "?&lt;id&gt;/" before the item's own name
    /// (".../drive/Docs/?abc/Report"). The root is "/" and the bare base address.
    /// </summary>
    [Guid("8052ABD9-A095-4E0A-AABE-476EF95037EB")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class TalretecGoogleDriveItem : ITalretecGoogleDriveItem
    {
        /// <param name="parentPath">Plain path of the parent folder; null for the root.</param>
        internal TalretecGoogleDriveItem(DriveFile file, string parentPath)
        {
            this.file = file;
            this.parentPath = parentPath;
        }

        public String GetName()
        {
            return file.Name;
        }

        public String GetPath()
        {
            if (parentPath == null)
            {
                return "/";
            }
            return parentPath.TrimEnd('/') + "/" + file.Name;
        }

        public string GetURL()
        {
            if (parentPath == null)
            {
                return Define.RootURL;
            }
            return Define.RootURL + parentPath.TrimEnd('/') + "/?" + file.Id + "/" + file.Name;
        }

        public String GetFileId()
        {
            return file.Id;
        }

        public String GetParentFileId()
        {
            if (file.Parents == null || file.Parents.Length == 0)
            {
                return null;
            }
            return file.Parents[0];
        }

        public bool IsFile()
        {
            return file.MimeType != DriveClient.FolderMimeType;
        }

        public long GetSize()
        {
            long size;
            return long.TryParse(file.Size, out size) ? size : 0;
        }

        public String GetLastModifiedTime()
        {
            return file.ModifiedTime;
        }

        internal string ParentPath
        {
            get { return parentPath; }
        }

        private readonly DriveFile file;
        private readonly string parentPath;
    }
}
