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
        public void ClearTFCLastDirPath(object arg0) { }
        private readonly global::System.Collections.Generic.List<global::Hnc.Controls.Manager.RecentFileListInfo> m_RecentFiles = new global::System.Collections.Generic.List<global::Hnc.Controls.Manager.RecentFileListInfo>();
        /// <summary>Keeps the entry in the list that GetRecentFileListInfos hands out.</summary>
        public void AddRecentFileList(global::Hnc.Controls.Manager.RecentFileListInfo recentFileData) { m_RecentFiles.Add(recentFileData); }
        public void ClearRecentFileList() { m_RecentFiles.Clear(); }
        /// <summary>A copy of the kept entries.</summary>
        public global::System.Collections.Generic.List<global::Hnc.Controls.Manager.RecentFileListInfo> GetRecentFileListInfos() { return new global::System.Collections.Generic.List<global::Hnc.Controls.Manager.RecentFileListInfo>(m_RecentFiles); }
        public void AddColor(string appName, global::Hnc.Controls.Widgets.ColorInfo currentColor, int arg2, string id) { }
    }
}
