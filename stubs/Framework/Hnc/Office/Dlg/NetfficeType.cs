// Stand-in for Hnc.Office.Dlg.NetfficeType of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Dlg
{
    public class NetfficeType
    {
        public object Save { get; set; }
        public object Open { get; set; }
    }
}
