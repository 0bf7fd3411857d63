// Stand-in for Hnc.Office.Dlg.CommonNetfficePanel of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Dlg
{
    public class CommonNetfficePanel
    {
        public static global::Hnc.Office.Dlg.NetfficeType NetfficeType { get; set; }
    }
}
