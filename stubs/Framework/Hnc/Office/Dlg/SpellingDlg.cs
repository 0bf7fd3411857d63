// Stand-in for Hnc.Office.Dlg.SpellingDlg of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Dlg
{
    public class SpellingDlg : global::Hnc.Office.Dlg.ParameterSetDlg
    {
        public SpellingDlg() { }
        public SpellingDlg(global::Hnc.Frame.FrameEngine arg0) { }
        public void ResetSpellingDlg() { }
        public void Init(object arg0) { }
        public object spellingSite { get; set; }
        public interface ISpellDlgSite
        {
        }
    }
}
