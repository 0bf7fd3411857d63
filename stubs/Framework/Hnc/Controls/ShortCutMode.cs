// Stand-in for Hnc.Controls.ShortCutMode of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public enum ShortCutMode
    {
        ApplicationTable,
        ApplicationObject,
        ApplicationComment,
        Overview,
        None,
        Global,
    }
}
