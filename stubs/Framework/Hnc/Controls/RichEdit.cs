// Stand-in for Hnc.Controls.RichEdit of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class RichEdit : global::Hnc.Controls.Widgets.Widget
    {
        public string Text { get; set; }
    }
}
