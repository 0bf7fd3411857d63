// Stand-in for Hnc.Office.Dlg.NetworkFileDlg of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Dlg
{
    public class NetworkFileDlg
    {
        public static global::Hnc.Controls.NetworkFileDlgType NetworkFileDlgType { get; set; }
    }
}
