// Stand-in for Hnc.Office.Util.OfficeRecentManager of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Util
{
    public class OfficeRecentManager : global::Hnc.Controls.Manager.RecentManager
    {
        public global::Hnc.Controls.Manager.RecentManager RecentManager { get; set; }
        public global::Hnc.Office.Util.IniManager IniManager { get; set; } = new global::Hnc.Office.Util.IniManager();
        public void ClearFramePosition(string arg0) { }
        public void AddFileTemplateTabIndex(int arg0) { }
        public int GetFileTemplateTabIndex() { return default(int); }
        public bool GetLauncherDontShowAgain(string appName) { return default(bool); }
    }
}
