// Stand-in for Hnc.Office.Util.HncSpaceConfigUtil of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Util
{
    public class HncSpaceConfigUtil
    {
        public static void Logout(global::Hnc.Controls.Engine controlEngine) { }
        public static bool DownloadConfigs(global::Hnc.Controls.Engine controlEngine) { return default(bool); }
        public static bool HasHncSpaceConfigManager(global::Hnc.Controls.Engine controlEngine) { return default(bool); }
        public static bool ResetConfigs(global::Hnc.Controls.Engine controlEngine) { return default(bool); }
        public static bool UploadConfigs(global::Hnc.Controls.Engine controlEngine) { return default(bool); }
    }
}
