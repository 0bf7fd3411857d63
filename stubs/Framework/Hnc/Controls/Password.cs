// Stand-in for Hnc.Controls.Password of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class Password : global::Hnc.Controls.Widgets.Widget
    {
        public string Text { get; set; }
        public int MaxLength { get; set; }
        public void Focus() { }
    }
}
