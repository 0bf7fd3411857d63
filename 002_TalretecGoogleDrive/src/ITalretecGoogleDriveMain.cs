/*
 * Declares the COM-visible contract a client uses to work with Google Drive: a main interface that
 * is opened, closed and aborted, and hands out a current-folder navigator and a file-transfer
 * object, plus the item view those return and the error codes. Each type carries a fixed Guid so
 * COM clients bind to stable identifiers. The main interface is dual, while the navigator, item
 * and transfer interfaces expose only IDispatch, so callers reach them through late binding.
 */
using System;
using System.Runtime.InteropServices;

namespace Talretec.GoogleDrive
{
    /// <summary>
    /// Registered COM clients bind to this Guid, so changing it breaks existing callers of any type
    /// declared here.
    /// </summary>
    [Guid("B7E7E55D-CF4D-4817-B3F8-25AC32648DFD")]
    [ComVisible(true)]
    public enum MessageCode : int
    {
        /// <summary>
        /// These integers cross the COM boundary as the return of GetErrorCode, so clients compare
        /// against the raw numbers and renumbering changes their meaning.
        /// </summary>
        None = 0,
        Abort = 100,
        Error_TimeOut = 301,
        Error_UnknownException = 999,
    }

    [Guid("1D71F3B7-A9AB-4FDE-A6F9-CB1C7E95AB54")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ITalretecGoogleDriveMain
    {
        bool Open();
        void Close();
        void Abort();
        bool IsOpen();

        void SeParentWin32Handle(long handle);
        void SetLCID(long lcid);
        string GetAccountEMail();
        MessageCode GetErrorCode();
        string GetRootURL();

        bool IsExist(string path);

        ITalretecGoogleDriveCurrent GetCurrent();
        ITalretecGoogleDriveFileTransfer GetFileTransfer();
    }


    [Guid("EB72567E-11D5-44AE-BE13-78B2902BAF0B")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ITalretecGoogleDriveCurrent
    {
        /// <summary>
        /// Returns an item view rather than a flag, so the caller gets the new current folder's
        /// details in one call.
        /// </summary>
        ITalretecGoogleDriveItem SetCurrentPath(string path);
         String GetCurrentPath();
         bool IsCurrnetPath(string path);
         ITalretecGoogleDriveItem GetCurrentItem();
         void Refresh();
         int GetItemCount();
         ITalretecGoogleDriveItem GetItemAt(int index);
         ITalretecGoogleDriveItem GetItemFromPath(string path);
         ITalretecGoogleDriveItem GetItemFromFileId(string fileId);

         bool CreateFolder(string newFolderName);
         bool Delete(string fileId);
         bool Rename(string fileId, string newName);
    }

    [Guid("03EE50BD-A4F3-40ED-9AF9-1F8A2A7A97A6")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ITalretecGoogleDriveItem
    {
        String GetName();
        String GetPath();

        string GetURL();

        String GetFileId();
        String GetParentFileId();

        bool IsFile();
        long GetSize();
        String GetLastModifiedTime();

    }


    [Guid("1616F383-FE0D-4DD3-BB3C-2EF7049B8748")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ITalretecGoogleDriveFileTransfer
    {
        /// <summary>
        /// Uploads a local file to the Drive target given by the id and reference arguments;
        /// GetLastUploadedItemUrl reads back the address of the item this produced.
        /// </summary>
        bool Upload(string localPath, string fileId, string refToURI, bool overwrite);
        bool Download(string fileId, string localPath, bool overwrite);

        string GetLastUploadedItemUrl();
    }
}
