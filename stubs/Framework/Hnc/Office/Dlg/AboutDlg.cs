// Stand-in for Hnc.Office.Dlg.AboutDlg of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Dlg
{
    public class AboutDlg
    {
        public bool? ShowDialog() { return default(bool?); }
        public global::HncParameterSetModule.HncParameterSet Set { get; set; }
        public AboutDlg() { }
        public AboutDlg(global::Hnc.Controls.Engine controlEngine) { }
        public void Dispose() { }
    }
}
