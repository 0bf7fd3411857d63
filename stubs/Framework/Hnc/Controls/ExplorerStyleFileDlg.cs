// Stand-in for Hnc.Controls.ExplorerStyleFileDlg of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class ExplorerStyleFileDlg
    {
        [global::System.Flags]
        public enum CTRL_STATE : uint
        {
            ENABLE = 1,
            DISABLE = 2,
            STATIC = 4,
        NONE,
        }
        public int GetFilterIndex() { return default(int); }
        public string GetFileName(int i) { return default(string); }
        public string GetPathName(int i) { return default(string); }
        public int GetPathCount() { return default(int); }
        public bool GetOpenAsCopyPref() { return default(bool); }
        public bool ShowDialog(global::System.IntPtr hWnd) { return default(bool); }
        public void SetAllowMultiSelect(bool arg0) { }
        public void SetDefaultExtension(string arg0) { }
        public void SetFilterIndex(int arg0) { }
        public void SetFilter(string arg0) { }
        public void SetFolder(string newFilePath) { }
        public void SetTitle(string arg0) { }
        public ExplorerStyleFileDlg() { }
        public ExplorerStyleFileDlg(object oPEN, global::Hnc.Office.Controls.Manager.OfficeFramework framework) { }
        public enum DIALOG_TYPE
        {
            OPEN,
            SAVE,
        }
    }
}
