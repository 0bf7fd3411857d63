// Stand-in for HncOfficeModule.OcrManager of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncOfficeModule
{
    public class OcrManager
    {
        public static global::HwordAppModule.IHwordFrameSiteProxy Instance { get; set; }
    }
}
