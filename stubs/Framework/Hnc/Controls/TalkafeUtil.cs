// Stand-in for Hnc.Controls.TalkafeUtil of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class TalkafeUtil
    {
        public static void DeleteTempFile() { }
        public static void InstallTalkafe(global::Hnc.Controls.Engine controlEngine) { }
        public static void SendToTalkafe(global::Hnc.Controls.Engine controlEngine, string tempDoc) { }
        public static global::Hnc.Controls.Registry GetTalkafeRegistry() { return default(global::Hnc.Controls.Registry); }
    }
}
