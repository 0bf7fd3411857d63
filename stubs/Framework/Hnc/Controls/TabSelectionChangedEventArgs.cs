// Stand-in for Hnc.Controls.TabSelectionChangedEventArgs of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class TabSelectionChangedEventArgs
    {
        public global::Hnc.Controls.Views.DocumentTabItem SelectedTabItem { get; set; }
    }
}
