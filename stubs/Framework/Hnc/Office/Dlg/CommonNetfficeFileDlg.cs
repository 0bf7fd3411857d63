// Stand-in for Hnc.Office.Dlg.CommonNetfficeFileDlg of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Dlg
{
    public class CommonNetfficeFileDlg
    {
        public static global::Hnc.Office.Dlg.NetfficeDlgType NetfficeDlgType { get; set; }
    }
}
