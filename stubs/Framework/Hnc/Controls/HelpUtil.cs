// Stand-in for Hnc.Controls.HelpUtil of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class HelpUtil
    {
        public static global::Hnc.Controls.EnableWebState CheckEnableWeb(global::Hnc.Controls.Engine engine, object arg1, string arg2, string arg3, bool arg4) { return default(global::Hnc.Controls.EnableWebState); }
        public static void DoDlgHelp(global::Hnc.Controls.Engine engine, string reference) { }
    }
}
