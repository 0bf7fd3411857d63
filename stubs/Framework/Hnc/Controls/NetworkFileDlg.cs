// Stand-in for Hnc.Controls.NetworkFileDlg of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class NetworkFileDlg
    {
        public static global::Hnc.Controls.NetworkFileDlgType NetworkFileDlgType { get; set; }
    }
}
