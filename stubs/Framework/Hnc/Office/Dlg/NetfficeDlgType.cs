// Stand-in for Hnc.Office.Dlg.NetfficeDlgType of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Dlg
{
    public class NetfficeDlgType
    {
        public object OPEN { get; set; }
        public object SAVEFILE_DLG { get; set; }
        public object SAVE { get; set; }
    }
}
