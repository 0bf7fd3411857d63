// Stand-in for HwordAppModule.HwordSiteDefine of the native engine wrapper, used by Hword: a holder of its nested enum, with the values the callers name.
namespace HwordAppModule
{
    public class HwordSiteDefine
    {
        public enum SiteVariableType : uint
        {
            swWBK_FOLDER = 2,
            swBACKUP = 3,
        }
    }
}
