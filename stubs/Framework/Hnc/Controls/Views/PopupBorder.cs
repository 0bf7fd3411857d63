// Stand-in for Hnc.Controls.Views.PopupBorder of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Views
{
    public class PopupBorder
    {
        public global::System.Windows.Threading.Dispatcher Dispatcher { get; set; }
        public void ResetHeightMeasure() { }
    }
}
