// Stand-in for Hnc.Controls.Views.View of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Views
{
    public class View : global::Hnc.Controls.Views.IView
    {
        public global::Hnc.Controls.AttrType.Visibility Visibility { get; set; }
        public void UpdateLayout() { }
        public bool IsEnabled { get; set; }
        public void Focus() { }
    }
}
