// Stand-in for HwordAppModule.CHwordFileTemplateMgr of the native engine wrapper, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    /// <summary>
    /// Every method here ignores its arguments: loads, saves and setters do nothing, and each
    /// getter returns zero, false or null, so item, category, launcher and recent lists always come
    /// back empty.
    /// </summary>
    public class CHwordFileTemplateMgr
    {
        public int GetItemCount() { return default(int); }
        public bool LoadItem(string cat2) { return default(bool); }
        public string GetCategoryValueStr(string userName, int i) { return default(string); }
        public void SaveRecentInfo(string cul) { }
        public void AddRecentList(string path, string dir, string name) { }
        public string GetItemPath(int index) { return default(string); }
        public string GetRecentItemPath(int index) { return default(string); }
        public string GetItemTitle(string iniPath) { return default(string); }
        public string GetCategoryIdStr(string userName, int i) { return default(string); }
        public int GetCategoryIdCount(string userName) { return default(int); }
        public void LoadCategory() { }
        public void SetSectionName(string sysName, string userName) { }
        public void SetPath(string assetImgPath, string assetImgPath2) { }
        public string GetRecentItemName(int i) { return default(string); }
        public string GetRecentPackageName(int i) { return default(string); }
        public int GetRecentCount(string cul) { return default(int); }
        public void LoadRecentInfo(string cul) { }
        public void Dispose() { }
        public string GetLauncherValueStr(string strLaunchSysSectionName, int i) { return default(string); }
        public int GetLauncherIdCount(string strLaunchSysSectionName) { return default(int); }
        public void LoadLauncher() { }
    }
}
