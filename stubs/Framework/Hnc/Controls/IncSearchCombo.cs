// Stand-in for Hnc.Controls.IncSearchCombo of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class IncSearchCombo : global::Hnc.Controls.Widgets.Widget
    {
        public int SelectedIndex { get; set; }
        public int GetItemIndex(string currentFont) { return default(int); }
        public string Text { get; set; }
    }
}
