// Stand-in for Hnc.Office.Dlg.CommonNetfficePanel of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Dlg
{
    public class CommonNetfficePanel : global::Hnc.Controls.Views.View
    {
        public enum NetfficeType
        {
            Open,
            Save,
        }
        public global::Hnc.Office.Dlg.CommonNetfficePanel.NetfficeType netfficeType { get; set; }
        public string defaultOpenExt { get; set; }
        public void SetFileTypeComboSelectedIndex(int index) { }
        public int defaultFileTypeIndex { get; set; }
        public CommonNetfficePanel() : base(null) { }
        public CommonNetfficePanel(global::Hnc.Controls.Engine engine, global::Hnc.Office.Dlg.CommonNetfficePanel.NetfficeType type) : base(engine) { netfficeType = type; }
        public virtual void OnOk_Save(string filePath) { }
        public virtual void OnOk_Open(string filePath) { }
        public virtual string[] GetFileTypeList() { return default(string[]); }
        public virtual void OnInit() { }
    }
}
