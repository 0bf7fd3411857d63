// Stand-in for Hnc.Office.Controls.Manager.DramezaAssetInfoManager of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Controls.Manager
{
    public class DramezaAssetInfoManager
    {
        public static void UpdateOldAssetFileInfo(object controlEngine) { }
        public static global::System.Collections.Generic.List<global::Hnc.Controls.AssetFileInfo> GetAssetFileInfo(string arg0) { return default(global::System.Collections.Generic.List<global::Hnc.Controls.AssetFileInfo>); }
    }
}
