// Stand-in for Hnc.Controls.ShortCutMode of the outside UI framework, used by Hword: an enum of the values the callers name.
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
