// Stand-in for Hnc.Office.Dlg.CommonNetfficeFileDlg of the outside UI framework (the cloud file dialog), used by Hword: a plain type that keeps what is set on it and returns neutral values.
using System;
using System.Collections.Generic;
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hnc.Office.Dlg
{
    /// <summary>
    /// Only the dialog type from the constructor and the file-type combo index are kept. The path
    /// and filter-name getters give null, the extension list is empty, IsUsable is false, and the
    /// virtual handlers do nothing.
    /// </summary>
    public class CommonNetfficeFileDlg : Hnc.Controls.Views.Dialog
    {
        public enum NetfficeDlgType
        {
            Open,
            Save,
            OpenAs,
            OPEN,
            SAVE,
            SAVEFILE_DLG,
        }

        public int defaultFileTypeIndex;
        protected NetfficeDlgType netfficeType;
        protected Button passwordButton;
        protected Button saveOptionButton;

        public CommonNetfficeFileDlg(Engine engine, NetfficeDlgType type) : base(engine) { netfficeType = type; }
        public bool IsRootDir { get; set; }
        public string GetSelectedFilterTypeName() { return null; }
        public List<string> GetSupportedExtList() { return new List<string>(); }
        private int m_FileTypeComboSelectedIndex;
        public int GetFileTypeComboSelectedIndex() { return m_FileTypeComboSelectedIndex; }
        public void SetFileTypeComboSelectedIndex(int index) { m_FileTypeComboSelectedIndex = index; }
        public virtual void OnSaveOptionButton() { }
        public virtual void OnPasswordButton() { }
        public virtual void OnChangedFileTypeComboIndex() { }
        public virtual void OnSelectionChangedFileTypeCombo(object sender, EventArgs e) { }
        public virtual void AddFilter(string filter) { }
        public virtual void OnInit() { }
        public bool IsUsable() { return false; }
        public void SetDefaultFileName(string fileName) { }
        public void SetDefaultExt(string ext) { }
        public string GetPathName() { return null; }
    }
}
