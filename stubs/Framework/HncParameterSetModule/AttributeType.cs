// Stand-in for HncParameterSetModule.AttributeType of the outside UI framework, used by Hword: constants the callers name.
namespace HncParameterSetModule
{
    public class AttributeType
    {
        public const int ATTR_Float = 1;
        public const long ATTR_Enum8 = 2;
    }
}
