// Stand-in for Hnc.Office.Dlg.ZoomDlg_Hword of the outside UI framework, used by Hword: the zoom dialog that the Hword command table names (ZoomDlg) and no class of the program holds; a plain dialog found by DlgFactory.
namespace Hnc.Office.Dlg
{
    public class ZoomDlg_Hword : global::Hnc.Office.Dlg.ParameterSetDlg
    {
        public ZoomDlg_Hword(global::Hnc.Controls.Engine engine) : base(engine, null)
        {
        }
        public global::Hnc.Controls.IActor DlgSite { get; set; }
        public interface IZoomDlgSite
        {
        }
    }
}
