// Stand-in for Hnc.Controls.Views.MainMenuItem of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Views
{
    public class MainMenuItem
    {
        public global::Hnc.Controls.MainMenuItemStyle ItemStyle { get; set; }
    }
}
