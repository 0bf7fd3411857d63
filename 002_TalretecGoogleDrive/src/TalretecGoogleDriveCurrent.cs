/*
 * Keeps the folder being browsed and a cached, sorted list of its children, and makes folder-level
 * changes to the drive through the owning main object. Each drive call first passes
 * main.BeginCall, which refuses work while not open and clears the last error. Failures are caught
 * and turned into an error code by main.SetError instead of reaching the caller. Create, delete
 * and rename share Change, which runs the request and then refreshes the listing. The listing is
 * replaced only by Refresh or Reset, so it can lag the drive until one of them runs.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Talretec.GoogleDrive
{
    /// <summary>
    /// The folder being browsed and its items: folders first, then by name, so the order stays the
    /// same from one listing to the next.
    /// </summary>
    [Guid("95A128B5-B93E-49F8-BFF5-BC3817EFD57A")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class TalretecGoogleDriveCurrent : ITalretecGoogleDriveCurrent
    {
        /// <summary>
        /// Main creates this object before any connection exists, so currentItem starts null and
        /// the listing starts empty.
        /// </summary>
        internal TalretecGoogleDriveCurrent(TalretecGoogleDriveMain main)
        {
            this.main = main;
        }

        /// <summary>
        /// Only folders can become current; anything else returns null and keeps the current folder.
        /// </summary>
        public ITalretecGoogleDriveItem SetCurrentPath(string path)
        {
            // GetItemFromPath returns null when not open, on a failed lookup, or for a missing
            // item, so all three end here as null.
            TalretecGoogleDriveItem item = (TalretecGoogleDriveItem)GetItemFromPath(path);
            if (item == null || item.IsFile())
            {
                return null;
            }
            // The folder is set before Refresh so that the new listing is of it. If Refresh fails,
            // currentItem stays changed, the listing is left empty and the error code is set.
            currentItem = item;
            Refresh();
            return item;
        }

        public String GetCurrentPath()
        {
            // Null before an open and after Close, because Close resets the current folder to
            // null.
            return currentItem == null ? null : currentItem.GetPath();
        }

        /// <summary>
        /// A path with an id compares by id, any other by its plain path.
        /// </summary>
        public bool IsCurrnetPath(string path)
        {
            if (currentItem == null || String.IsNullOrEmpty(path))
            {
                return false;
            }
            string fileId = Util.GetItemIdFromPath(path);
            if (fileId != null)
            {
                // The root can be named by its own id or by Define.RootFileId. Both count as
                // current when currentItem has no parent path, which marks the root.
                return fileId == currentItem.GetFileId()
                    || (fileId == Define.RootFileId && currentItem.ParentPath == null);
            }
            // Without an id, the path is normalised by Util.ConvertGooglePath and compared as a
            // plain path such as "/Docs/Report".
            return Util.ConvertGooglePath(path) == currentItem.GetPath();
        }

        public ITalretecGoogleDriveItem GetCurrentItem()
        {
            return currentItem;
        }

        public void Refresh()
        {
            // When not open, or before any folder is set, the old listing is kept as it is.
            if (!main.BeginCall() || currentItem == null)
            {
                return;
            }
            try
            {
                items = main.ListChildren(currentItem);
            }
            catch (Exception ex)
            {
                // On failure the listing becomes empty rather than stale, and the error code tells
                // the caller why.
                items = new List<TalretecGoogleDriveItem>();
                main.SetError(ex);
            }
        }

        public int GetItemCount()
        {
            return items.Count;
        }

        public ITalretecGoogleDriveItem GetItemAt(int index)
        {
            // An out-of-range index returns null instead of throwing, so a COM caller can probe
            // past the end.
            if (index < 0 || items.Count <= index)
            {
                return null;
            }
            return items[index];
        }

        public ITalretecGoogleDriveItem GetItemFromPath(string path)
        {
            if (!main.BeginCall())
            {
                return null;
            }
            try
            {
                // FindItem returns null for an empty path, before an open, or when any name along
                // the way is missing.
                return main.FindItem(path);
            }
            catch (Exception ex)
            {
                main.SetError(ex);
                return null;
            }
        }

        public ITalretecGoogleDriveItem GetItemFromFileId(string fileId)
        {
            if (!main.BeginCall())
            {
                return null;
            }
            try
            {
                // GetItemById returns null for an id the drive reports as not found; other
                // failures throw and land in the catch below.
                return main.GetItemById(fileId);
            }
            catch (Exception ex)
            {
                main.SetError(ex);
                return null;
            }
        }

        /// <summary>
        /// Creates the folder inside the current folder.
        /// </summary>
        public bool CreateFolder(string newFolderName)
        {
            if (String.IsNullOrEmpty(newFolderName) || currentItem == null)
            {
                return false;
            }
            DriveFile folder = new DriveFile();
            folder.Name = newFolderName;
            folder.MimeType = DriveClient.FolderMimeType;
            // Parents names only the current folder's id, so the new folder is created inside it.
            folder.Parents = new string[] { currentItem.GetFileId() };
            // Running inside Change refreshes the listing after success and sets the error code on
            // failure.
            return Change(delegate { main.Client.Create(folder); });
        }

        public bool Delete(string fileId)
        {
            if (String.IsNullOrEmpty(fileId))
            {
                return false;
            }
            // Any id is accepted, not only children of the current folder; the listing is
            // refreshed afterwards in either case.
            return Change(delegate { main.Client.Delete(fileId); });
        }

        public bool Rename(string fileId, string newName)
        {
            if (String.IsNullOrEmpty(fileId) || String.IsNullOrEmpty(newName))
            {
                return false;
            }
            DriveFile metadata = new DriveFile();
            // The metadata sent carries only the new name.
            metadata.Name = newName;
            return Change(delegate { main.Client.Update(fileId, metadata); });
        }

        /// <summary>
        /// Current folder back to nothing (null) or to the root after an open.
        /// </summary>
        internal void Reset(TalretecGoogleDriveItem item)
        {
            // Main calls this with null from Close and with the root from Connect; the listing
            // stays empty until the next Refresh.
            currentItem = item;
            items = new List<TalretecGoogleDriveItem>();
        }

        private bool Change(Action change)
        {
            // BeginCall comes first so that the error from an earlier call is cleared before this
            // one runs.
            if (!main.BeginCall())
            {
                return false;
            }
            try
            {
                change();
            }
            catch (Exception ex)
            {
                main.SetError(ex);
                return false;
            }
            // Refresh runs only after a successful change, and its own failure does not turn the
            // result to false.
            Refresh();
            return true;
        }

        private readonly TalretecGoogleDriveMain main;
        private TalretecGoogleDriveItem currentItem;
        /// <summary>
        /// Starts empty so that GetItemCount works before any open.
        /// </summary>
        private List<TalretecGoogleDriveItem> items = new List<TalretecGoogleDriveItem>();
    }
}
