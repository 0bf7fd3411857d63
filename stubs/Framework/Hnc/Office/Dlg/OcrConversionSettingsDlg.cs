// Stand-in for Hnc.Office.Dlg.OcrConversionSettingsDlg of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Dlg
{
    public class OcrConversionSettingsDlg
    {
        public enum Type
        {
            PAGE,
            FilePickerMode
        }
    }
}
