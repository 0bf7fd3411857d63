// Stand-in for Hnc.Controls.IWidgetCollection of the outside UI framework, used by Hword: an interface with only the members the callers use.
namespace Hnc.Controls
{
    public interface IWidgetCollection
    {
        System.Collections.Generic.List<global::Hnc.Controls.Widgets.Widget> Children { get; set; }
    }
}
