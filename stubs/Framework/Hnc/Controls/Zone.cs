// Stand-in for Hnc.Controls.Zone of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class Zone : global::Hnc.Controls.Widgets.Widget
    {
    }
}
