// Stand-in for Hnc.Controls.Widgets.DialogButton of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public class DialogButton : global::Hnc.Controls.Widgets.MenuItemBase
    {
        public event global::System.EventHandler Commanding;
        public global::Hnc.Controls.AttrType.Visibility Visibility { get; set; }
    }
}
