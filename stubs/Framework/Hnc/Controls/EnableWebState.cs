// Stand-in for Hnc.Controls.EnableWebState of the outside UI framework, used by Hword: an enum of the values the callers name.
namespace Hnc.Controls
{
    public enum EnableWebState
    {
        Cancel,
        ConnectError,
        No,
        Error,
    }
}
