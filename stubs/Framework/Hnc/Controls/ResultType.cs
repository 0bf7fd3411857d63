// Stand-in for Hnc.Controls.ResultType of the outside UI framework, used by Hword: the result codes an actor returns from its steps.
namespace Hnc.Controls
{
    public enum ResultType
    {
        Fail,
        Success,
    }
}
