// Stand-in for HncParameterSetModule.AttributeType of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncParameterSetModule
{
    public class AttributeType
    {
        public const int ATTR_Float = 1;
        public const long ATTR_Enum8 = 2;
    }
}
