// Stand-in for HncBaseModule.ExplorerStyleFileDlg of the native engine wrapper: the system file dialog. A plain type that keeps what is set on it and returns neutral values.
namespace HncBaseModule
{
    public class ExplorerStyleFileDlg
    {
        [global::System.Flags]
        public enum CTRL_STATE : uint
        {
            NONE = 0,
            ENABLE = 1,
            DISABLE = 2,
            STATIC = 4,
            ACTIVE = 8,
            SHOW = 16,
        }
        public enum DIALOG_TYPE
        {
            OPEN,
            SAVE,
            DIALOG_TYPE_OPEN,
        }

        public void SetControlItemState(uint arg0, uint arg1, global::HncBaseModule.ExplorerStyleFileDlg.CTRL_STATE state) { }
        public int GetFilterIndex() { return default(int); }
        public string GetFileName() { return default(string); }
        public string GetPathName() { return default(string); }
        public bool ShowDialog(global::System.IntPtr hWnd) { return default(bool); }
        public int GetFilterIndex(string filter) { return default(int); }
        public void SetDefaultExtension(string defaultExt) { }
        public void SetOkButtonLabel(string ok) { }
        public void SetFileName(string newFileName) { }
        public void SetFilterIndex(int arg0) { }
        public void SetFilter(string arg0) { }
        public void SetFolder(string newFilePath) { }
        public void MakeProminent(uint arg0) { }
        public event System.Action<object, uint, uint> ItemSelected;
        public void AddMenu(uint arg0, string toolString) { }
        public void SetTitle(string arg0) { }
        public void SetControlState(uint arg0, global::HncBaseModule.ExplorerStyleFileDlg.CTRL_STATE state) { }
        public string GetSelectedFileType() { return default(string); }
        public void AddCheck(uint arg0, string saveAndOpenText, bool arg2) { }
        public event global::HncBaseModule.TypeChangedHandler TypeChanged;
        public void AddControlItem(uint arg0, uint arg1, string arg2) { }
        public void EnableOpenDropDown() { }
        public bool GetCheckButtonState(uint arg0) { return default(bool); }
        public global::HncBaseModule.ExplorerStyleFileDlg.CTRL_STATE GetControlState(uint arg0) { return default(global::HncBaseModule.ExplorerStyleFileDlg.CTRL_STATE); }
        public ExplorerStyleFileDlg() { }
        public ExplorerStyleFileDlg(global::HncBaseModule.ExplorerStyleFileDlg.DIALOG_TYPE type, global::Hnc.Office.Controls.Manager.OfficeFramework framework) { }
        protected virtual void Dispose(bool disposing) { }
        public string GetFileName(int i) { return default(string); }
        public string GetPathName(int i) { return default(string); }
        public int GetPathCount() { return default(int); }
        public bool GetOpenAsCopyPref() { return default(bool); }
        public void SetAllowMultiSelect(bool arg0) { }
    }
}
