// Stand-in for Hnc.Controls.IWidgetCollection of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public interface IWidgetCollection
    {
        System.Collections.Generic.List<global::Hnc.Controls.Widgets.Widget> Children { get; set; }
    }
}
