// Stand-in for HncParameterSetModule.HncContentControlItem of the outside UI framework, used by Hword: constants the callers name.
namespace HncParameterSetModule
{
    public class HncContentControlItem
    {
        public const int TYPE = 1;
    }
}
