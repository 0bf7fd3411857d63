// Stand-in for Hnc.Office.Dlg.ConvertKoreanDlg of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Dlg
{
    public class ConvertKoreanDlg : global::Hnc.Office.Dlg.ParameterSetDlg
    {
        public bool ShowDialog() { return default(bool); }
        public global::HncParameterSetModule.HncParameterSet Set { get; set; }
    }
}
