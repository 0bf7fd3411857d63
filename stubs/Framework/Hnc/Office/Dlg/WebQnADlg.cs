// Stand-in for Hnc.Office.Dlg.WebQnADlg of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Dlg
{
    public class WebQnADlg
    {
        public void ShowDialog() { }
        public WebQnADlg() { }
        public WebQnADlg(global::Hnc.Controls.Engine controlEngine) { }
        public void Dispose() { }
    }
}
