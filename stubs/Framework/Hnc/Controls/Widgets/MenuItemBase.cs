// Stand-in for Hnc.Controls.Widgets.MenuItemBase of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public class MenuItemBase : global::Hnc.Controls.Widgets.Widget
    {
        public event System.EventHandler<global::System.EventArgs> Commanding;
    }
}
