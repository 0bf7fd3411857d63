// Stand-in for HwordAppModule.SiteVariableType of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public class SiteVariableType
    {
        public uint swWBK_FOLDER { get; set; }
        public uint swBACKUP { get; set; }
    }
}
