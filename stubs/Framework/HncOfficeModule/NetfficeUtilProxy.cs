// Stand-in for HncOfficeModule.NetfficeUtilProxy of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace HncOfficeModule
{
    public class NetfficeUtilProxy
    {
        public bool IsFileLocked(string filePath) { return default(bool); }
        public bool InitProtocolModule() { return default(bool); }
        public bool IsUsable() { return default(bool); }
        public void NetfficeLogout() { }
        public object GetNetfficeDriveUrl() { return default(object); }
        public bool IsConfigExist(string arg0, string arg1) { return default(bool); }
        public bool FindSessionByNetfficeDriveUrl() { return default(bool); }
        public string GetAccountName() { return default(string); }
        public bool IsCustomNetffice() { return default(bool); }
        public bool IsUsable(string arg0) { return default(bool); }
        public int FileExists(string webDirName, string webFileName) { return default(int); }
        public global::HncOfficeModule.NetfficeDriveRootItem GetNetfficeDriveRootItem() { return default(global::HncOfficeModule.NetfficeDriveRootItem); }
        public int IsSessionValid() { return default(int); }
        public void Dispose() { }
    }
}
