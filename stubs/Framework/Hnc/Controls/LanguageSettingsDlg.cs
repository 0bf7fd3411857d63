// Stand-in for Hnc.Controls.LanguageSettingsDlg of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class LanguageSettingsDlg
    {
        public void ShowDialog() { }
        public LanguageSettingsDlg() { }
        public LanguageSettingsDlg(global::Hnc.Controls.Engine engine) { }
    }
}
