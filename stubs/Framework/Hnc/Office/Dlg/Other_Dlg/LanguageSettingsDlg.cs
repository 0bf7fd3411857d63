// Stand-in for Hnc.Office.Dlg.Other_Dlg.LanguageSettingsDlg of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Dlg.Other_Dlg
{
    public class LanguageSettingsDlg
    {
        public void ShowDialog() { }
        public LanguageSettingsDlg() { }
        public LanguageSettingsDlg(global::Hnc.Controls.Engine engine) { }
        public void Dispose() { }
    }
}
