// Stand-in for Hnc.Controls.Widgets.HwordProperty of the outside UI framework: a plain type that returns neutral values.
namespace Hnc.Controls.Widgets
{
    public enum HwordProperty
    {
        ThaiDistrabute,
    }
}
