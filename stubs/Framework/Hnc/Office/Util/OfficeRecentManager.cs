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
        public void AddShape(string arg0, int groupIndex, int itemIndex) { }
        public global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<int, int>> GetShapes(string arg0) { return default(global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<int, int>>); }
        public void AddColor(string appName, global::Hnc.Controls.Widgets.ColorInfo colorInfo, int arg2) { }
        public void AddColor(string appName, global::Hnc.Controls.Widgets.ColorInfo currentColor, int arg2, string id) { }
    }
}
