// Stand-in for HncParameterSetModule.ApplyOption of the outside UI framework, used by Hword: when a bound value is applied.
namespace HncParameterSetModule
{
    public enum ApplyOption
    {
        Manual,
    }
}
