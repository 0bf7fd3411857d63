// Stand-in for Hnc.Controls.Native.ScrollBarImpl of the outside UI framework: the scroll bar the
// preview and OLE views place in XAML, so it is a WPF scroll bar.
namespace Hnc.Controls.Native
{
    public class ScrollBarImpl : global::System.Windows.Controls.Primitives.ScrollBar
    {
    }
}
