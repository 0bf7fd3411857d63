// Stand-in for HncParameterSetModule.HncContentControlItem of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncParameterSetModule
{
    public class HncContentControlItem
    {
        public const int TYPE = 1;
    }
}
