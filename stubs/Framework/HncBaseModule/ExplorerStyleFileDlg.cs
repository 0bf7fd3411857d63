// Stand-in for HncBaseModule.ExplorerStyleFileDlg of the outside UI framework, used by Hword and Hwp.Dlg: the explorer-style file dialog: keeps what is set on
// it; ShowDialog never confirms.
using System;
using System.Collections.Generic;

namespace HncBaseModule
{
    public class ExplorerStyleFileDlg : IDisposable
    {
        public enum DIALOG_TYPE
        {
            LOAD,
            TYPE_OPEN,
            OPEN,
            FILE_DIALOG,
            TYPE_SAVE,
            SAVE,
            SAVE_DIALOG,
            DLGTYPE_SAVE,
            HWP_FILE_OPEN_IMAGE,
            DIALOG_TYPE_OPEN        }

        public enum CTRL_STATE
        {
            CTRL_SHOW,
            CTRL_HIDE,
            CHECKED,
            DISABLED,
            NONE = 0,            ENABLE = 1,            DISABLE = 2,            STATIC = 4,            ACTIVE = 8,            SHOW = 16        }

        private readonly Dictionary<uint, bool> m_Checks = new Dictionary<uint, bool>();
        private string m_Folder;
        private string m_FileName;
        private int m_FilterIndex;

        public ExplorerStyleFileDlg(DIALOG_TYPE dialogType, IStringSiteCli stringSite)
        {
            DialogType = dialogType;
        }

        public DIALOG_TYPE DialogType { get; private set; }

        /// <summary>
        /// These events are never raised in this stub because no dialog is ever shown, whereas the
        /// real dialog raises them on user actions such as pressing OK.
        /// </summary>
        public event FileOkClickHandler FileOkClick;
        public event TypeChangedHandler TypeChanged;
        public event ButtonClickHandler ButtonClick;
        public event CheckChangedHandler CheckChanged;

        public void SetAllowMultiSelect(bool allow)
        {
        }

        public void SetTitle(string title)
        {
        }

        public void SetFilter(string filter)
        {
        }

        public void SetFilterIndex(int index)
        {
            m_FilterIndex = index;
        }

        public int GetFilterIndex()
        {
            return m_FilterIndex;
        }

        public void SetDefaultExtension(string ext)
        {
        }

        public void SetFileName(string fileName)
        {
            m_FileName = fileName;
        }

        public string GetFileName()
        {
            return m_FileName;
        }

        public void SetFolder(string folder)
        {
            m_Folder = folder;
        }

        public string GetFolder()
        {
            return m_Folder;
        }

        public string GetLastFolder()
        {
            return m_Folder;
        }

        /// <summary>
        /// No path is ever selected here: the count is 0 and GetPathName gives null even after
        /// SetFileName, while the real dialog reports the files the user picked.
        /// </summary>
        public int GetPathCount()
        {
            return 0;
        }

        public string GetPathName()
        {
            return null;
        }

        public string GetPathName(int index)
        {
            return null;
        }

        public string GetSelectedFileType()
        {
            return string.Empty;
        }

        public void AddCheck(uint id, string label, bool isChecked)
        {
            m_Checks[id] = isChecked;
        }

        public void AddButton(uint id, string label)
        {
        }

        public void SetOkButtonLabel(string label)
        {
        }

        public void SetCheckButtonState(uint id, bool isChecked)
        {
            m_Checks[id] = isChecked;
        }

        public bool GetCheckButtonState(uint id)
        {
            bool value;
            return m_Checks.TryGetValue(id, out value) && value;
        }

        private readonly System.Collections.Generic.Dictionary<uint, CTRL_STATE> m_ControlStates = new System.Collections.Generic.Dictionary<uint, CTRL_STATE>();

        public void SetControlState(uint id, CTRL_STATE state)
        {
            m_ControlStates[id] = state;
        }

        /// <summary>
        /// Both overloads show no window and return false, unlike the real dialog, which displays
        /// itself and reports whether the user confirmed it.
        /// </summary>
        public virtual bool ShowDialog(IntPtr hWnd)
        {
            return false;
        }

        public virtual bool ShowDialog(IntPtr hWnd, bool showTryAgain)
        {
            return false;
        }

        public void Dispose()
        {
        }

        public void SetControlItemState(uint arg0, uint arg1, global::HncBaseModule.ExplorerStyleFileDlg.CTRL_STATE state) { }
        public int GetFilterIndex(string filter) { return default(int); }
        public void MakeProminent(uint arg0) { }
        public event System.Action<object, uint, uint> ItemSelected;
        public void AddMenu(uint arg0, string toolString) { }
        public void AddControlItem(uint arg0, uint arg1, string arg2) { }
        public void EnableOpenDropDown() { }
        public global::HncBaseModule.ExplorerStyleFileDlg.CTRL_STATE GetControlState(uint arg0) { CTRL_STATE state; return m_ControlStates.TryGetValue(arg0, out state) ? state : default(CTRL_STATE); }
        public ExplorerStyleFileDlg() { }
        public ExplorerStyleFileDlg(global::HncBaseModule.ExplorerStyleFileDlg.DIALOG_TYPE type, global::Hnc.Office.Dlg.OfficeFramework framework) { }
        protected virtual void Dispose(bool disposing) { }
        public string GetFileName(int i) { return default(string); }
        public bool GetOpenAsCopyPref() { return default(bool); }
        public ExplorerStyleFileDlg(object oPEN, global::Hnc.Office.Dlg.OfficeFramework framework) { }
    }
}
