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
        private readonly Dictionary<string, List<string>> m_Lists = new Dictionary<string, List<string>>();
        /// <summary>Puts the entry first in the named list, dropping an equal older one.</summary>
        private static void AddToList<T>(Dictionary<string, List<T>> lists, string name, T entry)
        {
            List<T> list;
            if (!lists.TryGetValue(name, out list))
                lists[name] = list = new List<T>();
            list.Remove(entry);
            list.Insert(0, entry);
        }
        /// <summary>A copy of the named list, newest first; null when nothing was added to it.</summary>
        private static List<T> GetList<T>(Dictionary<string, List<T>> lists, string name)
        {
            List<T> list;
            return lists.TryGetValue(name, out list) ? new List<T>(list) : null;
        }
        private int m_FileTemplateTabIndex;
        public void AddFileTemplateTabIndex(int arg0) { m_FileTemplateTabIndex = arg0; }
        public int GetFileTemplateTabIndex() { return m_FileTemplateTabIndex; }
        public global::Hnc.Controls.UnitType? GetDefaultUnit() { return default(global::Hnc.Controls.UnitType?); }
        public void AddLauncherDontShowAgain(string appName, bool arg1) { m_LauncherDontShowAgain[appName ?? string.Empty] = arg1; }
        public void AddFindString(string appName, string findText) { AddToList(m_Lists, appName + "\nFind", findText); }
        public void AddReplaceString(string appName, string replaceText) { AddToList(m_Lists, appName + "\nReplace", replaceText); }
        public global::System.Collections.Generic.List<string> GetReplaceStringList(string appName) { return GetList(m_Lists, appName + "\nReplace"); }
        public global::System.Collections.Generic.List<string> GetFindStringList(string appName) { return GetList(m_Lists, appName + "\nFind"); }
        public void AddExistingFilePath(string fileFullName) { AddToList(m_Lists, "ExistingFile", fileFullName); }
        public global::System.Collections.Generic.List<string> GetWebAddressList() { return GetList(m_Lists, "WebAddress"); }
        public global::System.Collections.Generic.List<string> GetExistingFileList() { return GetList(m_Lists, "ExistingFile"); }
        public void AddWebAddress(string address) { AddToList(m_Lists, "WebAddress", address); }
        private readonly Dictionary<string, List<KeyValuePair<int, int>>> m_Shapes = new Dictionary<string, List<KeyValuePair<int, int>>>();
        /// <summary>The shapes added for the application, newest first; null when none was.</summary>
        public global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<int, int>> GetShapes(string arg0) { return GetList(m_Shapes, arg0); }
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
        public void AddShape(string arg0, int groupIndex, int itemIndex) { AddToList(m_Shapes, arg0, new KeyValuePair<int, int>(groupIndex, itemIndex)); }
        public void AddColor(string appName, global::Hnc.Controls.Widgets.ColorInfo colorInfo, int arg2) { }
        private readonly global::System.Collections.Generic.List<global::Hnc.Controls.Manager.RecentFileListInfo> m_RecentFiles = new global::System.Collections.Generic.List<global::Hnc.Controls.Manager.RecentFileListInfo>();
        /// <summary>Keeps the entry in the list that GetRecentFileListInfos hands out.</summary>
        public void AddRecentFileList(global::Hnc.Controls.Manager.RecentFileListInfo recentFileData) { m_RecentFiles.Add(recentFileData); }
    }
}
