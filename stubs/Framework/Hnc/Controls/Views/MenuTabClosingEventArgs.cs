// Stand-in for Hnc.Controls.Views.MenuTabClosingEventArgs of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Views
{
    public class MenuTabClosingEventArgs
    {
        public global::System.Collections.Generic.List<string> ClosingMenuTabIds { get; set; }
    }
}
