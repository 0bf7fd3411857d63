// Stand-in for Hnc.Office.Dlg.UsabilityDataDlg of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Dlg
{
    public class UsabilityDataDlg
    {
        public bool? ShowDialog() { return default(bool?); }
        public UsabilityDataDlg() { }
        public UsabilityDataDlg(global::Hnc.Controls.Engine engine) { }
    }
}
