/*
 * Owns the drive component's connection state and the shared helpers that the current-folder and
 * file-transfer objects call back into. Open shows a modal wait dialog whose worker re-enters
 * Open; that inner call sees waitDlg set and runs Connect, which gets a token, the account, the
 * root item and the first listing. After that, public operations pass BeginCall, which clears the
 * previous error, and report failures through SetError as a MessageCode read with GetErrorCode.
 * Paths resolve either by an embedded id or by walking child names from the root with drive
 * queries. ToItems sorts listings so their order is stable.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Runtime.InteropServices;
using GoogleSignIn;

namespace Talretec.GoogleDrive
{
    /// <summary>
    /// The COM entry of the drive component. Open shows WaitResponseDlg, owned by the window given to
    /// SeParentWin32Handle, whose worker calls Open again to do the connecting; the user's cancel
    /// reaches Abort.
    /// </summary>
    [Guid("5A049F4F-6883-4A57-A554-A0D01DD85536")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("Talretec.GoogleDrive")]
    public class TalretecGoogleDriveMain : ITalretecGoogleDriveMain
    {
        /// <summary>
        /// OAuth scope requested at sign-in: full access to the user's drive.
        /// </summary>
        private const string DriveScope = "https://www.googleapis.com/auth/drive";

        /// <summary>
        /// The children receive this instance before any connection exists, which is why they check
        /// BeginCall before using the client.
        /// </summary>
        public TalretecGoogleDriveMain()
        {
            stringManager = new StringManager();
            current = new TalretecGoogleDriveCurrent(this);
            fileTransfer = new TalretecGoogleDriveFileTransfer(this);
        }

        public bool Open()
        {
            // waitDlg is non-null only while the dialog is shown, which tells the worker's nested
            // call apart from a fresh open.
            WaitResponseDlg dialog = waitDlg;
            if (dialog != null)
            {
                // Called back from the wait dialog's worker.
                return Connect();
            }

            // A fresh open first drops any previous session and error, so a failed reopen leaves
            // the component closed.
            Close();
            errorCode = MessageCode.None;
            aborted = false;
            using (dialog = new WaitResponseDlg(this, stringManager))
            {
                // waitDlg is set before ShowDialog, which blocks until the dialog closes, and is
                // cleared afterwards. Only a call made during that window connects.
                waitDlg = dialog;
                dialog.ShowDialog(Util.GetWin32Handle());
                waitDlg = null;
                if (dialog.IsAbort())
                {
                    // A cancel overrides any error Connect set, and it undoes a connection that
                    // finished just before the cancel.
                    errorCode = MessageCode.Abort;
                    Close();
                }
            }
            // True only when Connect reached its end and the user did not cancel.
            return isOpen;
        }

        public void Close()
        {
            // Clearing these and resetting the current folder to null makes later calls fail
            // BeginCall and makes GetCurrentPath return null.
            isOpen = false;
            accountEMail = null;
            rootItem = null;
            Client.AccessToken = null;
            current.Reset(null);
        }

        /// <summary>
        /// Cancels the request in flight, from any thread.
        /// </summary>
        public void Abort()
        {
            // aborted is set first so that SetError, called when the cancelled request throws,
            // reports Abort rather than a timeout or an unknown error.
            aborted = true;
            errorCode = MessageCode.Abort;
            Util.AbortkConnectedToGoogleDrive();
            Client.Abort();
        }

        public bool IsOpen()
        {
            return isOpen;
        }

        public void SeParentWin32Handle(long handle)
        {
            Util.SetWin32Handle(handle);
        }

        public void SetLCID(long lcid)
        {
            // The long from COM is cast to int; StringManager falls back to English for an LCID
            // that has no table.
            stringManager.SetLCID((int)lcid);
        }

        public string GetAccountEMail()
        {
            return accountEMail;
        }

        public MessageCode GetErrorCode()
        {
            return errorCode;
        }

        public string GetRootURL()
        {
            return Define.RootURL;
        }

        public bool IsExist(string path)
        {
            // False when not open or when the lookup fails, not only when the item is missing.
            return current.GetItemFromPath(path) != null;
        }

        public ITalretecGoogleDriveCurrent GetCurrent()
        {
            return current;
        }

        public ITalretecGoogleDriveFileTransfer GetFileTransfer()
        {
            return fileTransfer;
        }

        /// <summary>
        /// Milliseconds a request to the drive may take before the call fails with Error_TimeOut.
        /// </summary>
        internal int Timeout
        {
            get { return Client.Timeout; }
            set { Client.Timeout = value; }
        }

        /// <summary>
        /// Shared with the current-folder and transfer objects, which call it directly inside their
        /// BeginCall and try blocks.
        /// </summary>
        internal readonly DriveClient Client = new DriveClient();

        /// <summary>
        /// Starts a call that needs the connection: false when not open, else clears the last error.
        /// </summary>
        internal bool BeginCall()
        {
            if (!isOpen)
            {
                return false;
            }
            // Clearing both flags means the error code describes the latest call, and an abort of
            // an earlier call does not carry into this one.
            errorCode = MessageCode.None;
            aborted = false;
            return true;
        }

        internal void SetError(Exception ex)
        {
            // ex can be null, because Connect passes null when the network check fails. That case
            // lands in the unknown-error branch unless the call was aborted.
            WebException webException = ex as WebException;
            if (aborted)
            {
                errorCode = MessageCode.Abort;
            } else if (webException != null && webException.Status == WebExceptionStatus.Timeout)
            {
                errorCode = MessageCode.Error_TimeOut;
            } else
            {
                errorCode = MessageCode.Error_UnknownException;
            }
        }

        /// <summary>
        /// A path with an id (see Util.GetItemIdFromPath) is looked up by that id; any other is walked
        /// name by name from the root.
        /// </summary>
        internal TalretecGoogleDriveItem FindItem(string path)
        {
            // rootItem is null before an open, so nothing resolves until Connect has run.
            if (String.IsNullOrEmpty(path) || rootItem == null)
            {
                return null;
            }
            string fileId = Util.GetItemIdFromPath(path);
            if (fileId != null)
            {
                return GetItemById(fileId);
            }

            TalretecGoogleDriveItem item = rootItem;
            // Empty segments are dropped, so "/Docs//Report/" walks Docs and then Report, and "/"
            // yields the root itself.
            foreach (string name in Util.ConvertGooglePath(path).Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // Each step is one list query, so a path n names deep costs n requests.
                item = FindChild(item, name);
                if (item == null)
                {
                    return null;
                }
            }
            return item;
        }

        /// <summary>
        /// Null for an id the drive does not know. The plain path is built by walking up the parents.
        /// </summary>
        internal TalretecGoogleDriveItem GetItemById(string fileId)
        {
            if (String.IsNullOrEmpty(fileId))
            {
                return null;
            }
            DriveFile file;
            try
            {
                file = Client.GetFile(fileId);
            }
            catch (WebException ex)
            {
                HttpWebResponse response = ex.Response as HttpWebResponse;
                // Only HTTP 404 means the id is unknown. Other web errors, and any failure while
                // fetching parents below, propagate to the caller's catch.
                if (response != null && response.StatusCode == HttpStatusCode.NotFound)
                {
                    return null;
                }
                throw;
            }
            // An item with no parents is taken as the root, so its parent path is null.
            if (file.Parents == null || file.Parents.Length == 0)
            {
                return new TalretecGoogleDriveItem(file, null);
            }

            // Each ancestor's name is put at the front, but the top ancestor, which has no
            // parents, adds none. For Report inside Docs under the root, names is ["Docs"] and the
            // parent path is "/Docs". A file directly under the root gets "/".
            List<string> names = new List<string>();
            DriveFile parent = Client.GetFile(file.Parents[0]);
            while (parent.Parents != null && parent.Parents.Length != 0)
            {
                names.Insert(0, parent.Name);
                parent = Client.GetFile(parent.Parents[0]);
            }
            return new TalretecGoogleDriveItem(file, "/" + String.Join("/", names.ToArray()));
        }

        /// <summary>
        /// The first item of that name in the folder, in listing order; null when there is none.
        /// </summary>
        internal TalretecGoogleDriveItem FindChild(TalretecGoogleDriveItem folder, string name)
        {
            // Backslashes are escaped before quotes so the backslashes added for quotes are not
            // doubled again; for example, it's becomes it\'s inside the query.
            string quoted = name.Replace("\\", "\\\\").Replace("'", "\\'");
            // Trashed items are excluded. Several items can share a name, so the first one in
            // sorted order is returned.
            List<TalretecGoogleDriveItem> found = ToItems(Client.List(
                "'" + folder.GetFileId() + "' in parents and name = '" + quoted + "' and trashed = false"), folder);
            return found.Count == 0 ? null : found[0];
        }

        internal List<TalretecGoogleDriveItem> ListChildren(TalretecGoogleDriveItem folder)
        {
            // Gets every non-trashed child in one query; each item's parent path is the folder's
            // plain path.
            return ToItems(Client.List("'" + folder.GetFileId() + "' in parents and trashed = false"), folder);
        }

        /// <summary>
        /// Folders first, then by name without case, then with case, then by id.
        /// </summary>
        private static List<TalretecGoogleDriveItem> ToItems(List<DriveFile> files, TalretecGoogleDriveItem folder)
        {
            List<TalretecGoogleDriveItem> items = new List<TalretecGoogleDriveItem>();
            foreach (DriveFile file in files)
            {
                items.Add(new TalretecGoogleDriveItem(file, folder.GetPath()));
            }
            items.Sort(delegate (TalretecGoogleDriveItem a, TalretecGoogleDriveItem b)
            {
                // false sorts before true, so folders, whose IsFile is false, come first.
                int order = a.IsFile().CompareTo(b.IsFile());
                if (order == 0) order = String.Compare(a.GetName(), b.GetName(), StringComparison.OrdinalIgnoreCase);
                if (order == 0) order = String.CompareOrdinal(a.GetName(), b.GetName());
                // The id as the last key gives two items with identical names a fixed order from
                // one listing to the next.
                if (order == 0) order = String.CompareOrdinal(a.GetFileId(), b.GetFileId());
                return order;
            });
            return items;
        }

        /// <summary>
        /// Runs on the wait dialog's worker.
        /// </summary>
        private bool Connect()
        {
            try
            {
                // SetError(null) records an unknown error, or Abort if the user cancelled
                // meanwhile.
                if (!Util.IsReadyToInternet() || !Util.CheckConnectedToGoogleDrive())
                {
                    SetError(null);
                    return false;
                }
                // Token, then account, then root: a failure at any step throws before isOpen is
                // set, so the component stays closed.
                Client.AccessToken = GoogleAccountSignIn.GetAccessToken(DriveScope);
                DriveAbout about = Client.GetAbout();
                accountEMail = about.User == null ? null : about.User.EmailAddress;
                rootItem = new TalretecGoogleDriveItem(Client.GetFile(Define.RootFileId), null);
                current.Reset(rootItem);
                // isOpen is set before Refresh because Refresh passes BeginCall only when open. A
                // failing first listing still leaves the connection open, with the error code set.
                isOpen = true;
                current.Refresh();
                return true;
            }
            catch (Exception ex)
            {
                SetError(ex);
                return false;
            }
        }

        private readonly StringManager stringManager;
        private readonly TalretecGoogleDriveCurrent current;
        private readonly TalretecGoogleDriveFileTransfer fileTransfer;
        /// <summary>
        /// These fields are volatile because the dialog's worker and Abort run on threads other
        /// than the one calling Open.
        /// </summary>
        private volatile WaitResponseDlg waitDlg;
        private volatile bool isOpen;
        private volatile bool aborted;
        private MessageCode errorCode;
        private string accountEMail;
        private TalretecGoogleDriveItem rootItem;
    }
}
