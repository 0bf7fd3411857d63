// Stand-in for Hnc.Office.Util.OfficeRecentManager of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace Hnc.Office.Util
{
    public class OfficeRecentManager: global::Hnc.Controls.Manager.RecentManager
    {
        public OfficeRecentManager()
        {
            IniManager = new IniManager();
        }

        public IniManager IniManager { get; private set; }
        public global::Hnc.Controls.Manager.RecentManager RecentManager { get; set; }
        public void ClearFramePosition(string arg0) { }
        public void AddFileTemplateTabIndex(int arg0) { }
        public int GetFileTemplateTabIndex() { return default(int); }
        public global::Hnc.Controls.UnitType? GetDefaultUnit() { return default(global::Hnc.Controls.UnitType?); }
        public void AddLauncherDontShowAgain(string appName, bool arg1) { }
        public void AddFindString(string appName, string findText) { }
        public void AddReplaceString(string appName, string replaceText) { }
        public global::System.Collections.Generic.List<string> GetReplaceStringList(string appName) { return default(global::System.Collections.Generic.List<string>); }
        public global::System.Collections.Generic.List<string> GetFindStringList(string appName) { return default(global::System.Collections.Generic.List<string>); }
        public void AddExistingFilePath(string fileFullName) { }
        public global::System.Collections.Generic.List<string> GetWebAddressList() { return default(global::System.Collections.Generic.List<string>); }
        public global::System.Collections.Generic.List<string> GetExistingFileList() { return default(global::System.Collections.Generic.List<string>); }
        public void AddWebAddress(string address) { }
        public global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<int, int>> GetShapes(string arg0) { return default(global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<int, int>>); }
        public object GetColors(string appName, string key) { return default(object); }
        public global::System.Collections.Generic.List<string> GetRecentSymbols(string appName) { return default(global::System.Collections.Generic.List<string>); }
        // The recent-file list handed to this stand-in; GetRecentFileListInfos gives it back.
        public global::System.Collections.Generic.List<global::Hnc.Controls.Manager.RecentFileData> RecentFiles { get; set; }
        public global::System.Collections.Generic.List<global::Hnc.Controls.Manager.RecentFileData> GetRecentFileListInfos(object arg0, object arg1) { return RecentFiles; }
        public void ClearTFCLastDirPath(object arg0) { }
        public void AddRecentFileList(object recentFileData) { }
        public void ClearRecentFileList() { m_RecentFiles.Clear(); }
        public global::System.Collections.Generic.List<global::Hnc.Controls.Manager.RecentFileListInfo> GetRecentFileListInfos() { return new global::System.Collections.Generic.List<global::Hnc.Controls.Manager.RecentFileListInfo>(m_RecentFiles); }
        public void AddColor(string appName, global::Hnc.Controls.Widgets.ColorInfo currentColor, int arg2, string id) { }
        public void AddShape(string arg0, int groupIndex, int itemIndex) { }
        public void AddColor(string appName, global::Hnc.Controls.Widgets.ColorInfo colorInfo, int arg2) { }
        private readonly global::System.Collections.Generic.List<global::Hnc.Controls.Manager.RecentFileListInfo> m_RecentFiles = new global::System.Collections.Generic.List<global::Hnc.Controls.Manager.RecentFileListInfo>();
        /// <summary>Keeps the entry in the list that GetRecentFileListInfos hands out.</summary>
        public void AddRecentFileList(global::Hnc.Controls.Manager.RecentFileListInfo recentFileData) { m_RecentFiles.Add(recentFileData); }
    }
}
