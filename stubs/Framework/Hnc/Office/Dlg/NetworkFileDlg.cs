// Stand-in for Hnc.Office.Dlg.NetworkFileDlg of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Dlg
{
    public class NetworkFileDlg : global::Hnc.Controls.Views.Dialog
    {
        public enum NetworkFileDlgType
        {
            Open,
            Save,
        }
        public void SetFileTypeComboSelectedIndex(int index) { }
        public int defaultFileTypeIndex { get; set; }
        public NetworkFileDlg(global::Hnc.Controls.Engine engine, global::Hnc.Office.Dlg.NetworkFileDlg.NetworkFileDlgType type, global::HncOfficeModule.CloudServiceType serviceType) : base(engine) { }
        public virtual void AddFilter(string filter) { }
        public void SetDefaultFileName(string fileName) { }
        public void SetDefaultExt(string ext) { }
        public string GetPathName() { return default(string); }
        public virtual void OnInit() { }
    }
}
