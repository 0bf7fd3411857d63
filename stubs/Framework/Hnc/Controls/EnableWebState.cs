// Stand-in for Hnc.Controls.EnableWebState of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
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
