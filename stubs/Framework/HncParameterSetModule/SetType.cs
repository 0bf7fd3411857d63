// Stand-in for HncParameterSetModule.SetType of the native engine wrapper: an enum of the values the callers name.
namespace HncParameterSetModule
{
    public enum SetType
    {
        Int,
    }
}
