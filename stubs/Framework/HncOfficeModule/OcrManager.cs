// Stand-in for HncOfficeModule.OcrManager of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace HncOfficeModule
{
    public class OcrManager
    {
        public static global::HncOfficeModule.OcrManager Instance { get; set; }
        public bool ImportTextFromBitmap(global::Hnc.Controls.Engine controlEngine, global::System.IntPtr bitmap) { return default(bool); }
        public bool ExcuteHocr(global::Hnc.Controls.Engine controlEngine, global::Hnc.Office.Dlg.OcrConversionSettingsDlg.Type type, string commandName) { return default(bool); }
    }
}
