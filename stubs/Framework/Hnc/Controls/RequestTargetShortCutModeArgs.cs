// Stand-in for Hnc.Controls.RequestTargetShortCutModeArgs of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class RequestTargetShortCutModeArgs
    {
        public global::Hnc.Controls.ShortCutMode TargetMode { get; set; }
    }
}
