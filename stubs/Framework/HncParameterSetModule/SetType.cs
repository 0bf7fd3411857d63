// Stand-in for HncParameterSetModule.SetType of the outside UI framework, used by Hword: an enum of the values the callers name.
namespace HncParameterSetModule
{
    public enum SetType
    {
        Int,
    }
}
