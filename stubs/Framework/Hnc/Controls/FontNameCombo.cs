// Stand-in for Hnc.Controls.FontNameCombo of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class FontNameCombo : global::Hnc.Controls.Widgets.Widget
    {
        public void SetTypeIcon(int type) { }
        public string Text { get; set; }
        public bool IsDropDownOpen { get; set; }
    }
}
