// Stand-in for HncParameterSetModule.HncTextFontItem of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncParameterSetModule
{
    public class HncTextFontItem
    {
        public const int NAME = 1;
    }
}
