// Stand-in for Hnc.Office.Util.DramezaAssetWrapper of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Util
{
    public class DramezaAssetWrapper
    {
        public static object GetPublicFontUrl(global::Hnc.Controls.Engine controlEngine) { return default(object); }
    }
}
