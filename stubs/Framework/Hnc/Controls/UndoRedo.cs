// Stand-in for Hnc.Controls.UndoRedo of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class UndoRedo : global::Hnc.Controls.Widgets.Widget
    {
        public void AddItem(string item) { }
        public global::Hnc.Controls.Impl GetImpl() { return default(global::Hnc.Controls.Impl); }
        public int SelectedIndex { get; set; }
    }
}
