// Stand-in for Hnc.Office.Dlg.ZoomDlg_Hword of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Dlg
{
    public class ZoomDlg_Hword : global::Hnc.Office.Dlg.ParameterSetDlg
    {
        public global::Hnc.Controls.IActor DlgSite { get; set; }
        public interface IZoomDlgSite
        {
        }
    }
}
