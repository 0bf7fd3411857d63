// Stand-in for Hnc.Controls.Widgets.Button of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public class Button : global::Hnc.Controls.Widgets.Widget
    {
        public bool IsEnabled { get; set; }
        public bool? IsChecked { get; set; }
        public global::System.Collections.Generic.List<global::Hnc.Controls.Widgets.Widget> Children { get; set; }
        public void Update(int arg0) { }
        public event global::System.EventHandler SubmenuOpend;
        public event global::System.EventHandler Commanding;
        public void Add(global::System.Windows.Interop.HwndHost arg0) { }
    }
}
