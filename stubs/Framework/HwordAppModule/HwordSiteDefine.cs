// Stand-in for HwordAppModule.HwordSiteDefine of the native engine wrapper, used by Hword: a plain type that keeps what is set on it and returns neutral values.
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
