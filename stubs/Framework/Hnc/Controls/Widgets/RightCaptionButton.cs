// Stand-in for Hnc.Controls.Widgets.RightCaptionButton of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public class RightCaptionButton : global::Hnc.Controls.Widgets.Widget
    {
        public string RightCaption { get; set; }
        public bool IsChecked { get; set; }
    }
}
