// Stand-in for Hnc.Office.Dlg.OcrConversionSettingsDlg of the outside UI framework, used by Hword: a holder of its nested enum, with the values the callers name.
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
