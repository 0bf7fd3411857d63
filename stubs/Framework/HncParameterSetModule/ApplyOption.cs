// Stand-in for HncParameterSetModule.ApplyOption of the native engine wrapper: when a bound value is applied.
namespace HncParameterSetModule
{
    public enum ApplyOption
    {
        Manual,
    }
}
