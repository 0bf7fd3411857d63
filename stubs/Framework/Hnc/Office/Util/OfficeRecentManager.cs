// Stand-in for Hnc.Office.Util.OfficeRecentManager of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;
using System.Collections.Generic;

namespace Hnc.Office.Util
{
    public class OfficeRecentManager: global::Hnc.Controls.Manager.RecentManager
    {
        public OfficeRecentManager()
        {
            IniManager = new IniManager();
        }

        public IniManager IniManager { get; private set; }
        public void ClearFramePosition(string arg0) { }
        private readonly global::System.Collections.Generic.Dictionary<string, List<string>> m_Lists = new global::System.Collections.Generic.Dictionary<string, List<string>>();
        /// <summary>Puts the entry first in the named list, dropping an equal older one.</summary>
        private void AddToList(string name, string entry)
        {
            List<string> list;
            if (!m_Lists.TryGetValue(name, out list))
                m_Lists[name] = list = new List<string>();
            list.Remove(entry);
            list.Insert(0, entry);
        }
        /// <summary>A copy of the named list, newest first; null when nothing was added to it.</summary>
        private List<string> GetList(string name)
        {
            List<string> list;
            return m_Lists.TryGetValue(name, out list) ? new List<string>(list) : null;
        }
        private int m_FileTemplateTabIndex;
        public void AddFileTemplateTabIndex(int arg0) { m_FileTemplateTabIndex = arg0; }
        public int GetFileTemplateTabIndex() { return m_FileTemplateTabIndex; }
        public global::Hnc.Controls.UnitType? GetDefaultUnit() { return default(global::Hnc.Controls.UnitType?); }
        public void AddLauncherDontShowAgain(string appName, bool arg1) { m_LauncherDontShowAgain[appName ?? string.Empty] = arg1; }
        public void AddFindString(string appName, string findText) { AddToList(appName + "\nFind", findText); }
        public void AddReplaceString(string appName, string replaceText) { AddToList(appName + "\nReplace", replaceText); }
        public global::System.Collections.Generic.List<string> GetReplaceStringList(string appName) { return GetList(appName + "\nReplace"); }
        public global::System.Collections.Generic.List<string> GetFindStringList(string appName) { return GetList(appName + "\nFind"); }
        public void AddExistingFilePath(string fileFullName) { AddToList("ExistingFile", fileFullName); }
        public global::System.Collections.Generic.List<string> GetWebAddressList() { return GetList("WebAddress"); }
        public global::System.Collections.Generic.List<string> GetExistingFileList() { return GetList("ExistingFile"); }
        public void AddWebAddress(string address) { AddToList("WebAddress", address); }
        private readonly global::System.Collections.Generic.Dictionary<string, List<global::System.Collections.Generic.KeyValuePair<int, int>>> m_Shapes = new global::System.Collections.Generic.Dictionary<string, List<global::System.Collections.Generic.KeyValuePair<int, int>>>();
        /// <summary>The shapes added for the application, newest first; null when none was.</summary>
        public global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<int, int>> GetShapes(string arg0) { List<global::System.Collections.Generic.KeyValuePair<int, int>> list; return m_Shapes.TryGetValue(arg0, out list) ? new List<global::System.Collections.Generic.KeyValuePair<int, int>>(list) : null; }
        public object GetColors(string appName, string key) { return default(object); }
        public global::System.Collections.Generic.List<string> GetRecentSymbols(string appName) { return default(global::System.Collections.Generic.List<string>); }
        // The recent-file list handed to this stand-in; GetRecentFileListInfos gives it back.
        public global::System.Collections.Generic.List<global::Hnc.Controls.Manager.RecentFileData> RecentFiles { get; set; }
        public global::System.Collections.Generic.List<global::Hnc.Controls.Manager.RecentFileData> GetRecentFileListInfos(object arg0, object arg1) { return RecentFiles; }
        public void ClearTFCLastDirPath(object arg0) { }
        public void AddRecentFileList(object recentFileData) { global::Hnc.Controls.Manager.RecentFileListInfo info = recentFileData as global::Hnc.Controls.Manager.RecentFileListInfo; if (info != null) AddRecentFileList(info); }
        public void ClearRecentFileList() { m_RecentFiles.Clear(); }
        public global::System.Collections.Generic.List<global::Hnc.Controls.Manager.RecentFileListInfo> GetRecentFileListInfos() { return new global::System.Collections.Generic.List<global::Hnc.Controls.Manager.RecentFileListInfo>(m_RecentFiles); }
        public void AddColor(string appName, global::Hnc.Controls.Widgets.ColorInfo currentColor, int arg2, string id) { }
        public void AddShape(string arg0, int groupIndex, int itemIndex)
        {
            List<global::System.Collections.Generic.KeyValuePair<int, int>> list;
            if (!m_Shapes.TryGetValue(arg0, out list))
                m_Shapes[arg0] = list = new List<global::System.Collections.Generic.KeyValuePair<int, int>>();
            global::System.Collections.Generic.KeyValuePair<int, int> shape = new global::System.Collections.Generic.KeyValuePair<int, int>(groupIndex, itemIndex);
            list.Remove(shape);
            list.Insert(0, shape);
        }
        public void AddColor(string appName, global::Hnc.Controls.Widgets.ColorInfo colorInfo, int arg2) { }
        private readonly global::System.Collections.Generic.List<global::Hnc.Controls.Manager.RecentFileListInfo> m_RecentFiles = new global::System.Collections.Generic.List<global::Hnc.Controls.Manager.RecentFileListInfo>();
        /// <summary>Keeps the entry in the list that GetRecentFileListInfos hands out.</summary>
        public void AddRecentFileList(global::Hnc.Controls.Manager.RecentFileListInfo recentFileData) { m_RecentFiles.Add(recentFileData); }
    }
}
