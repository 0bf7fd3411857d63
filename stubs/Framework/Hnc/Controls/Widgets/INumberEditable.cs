// Stand-in for Hnc.Controls.Widgets.INumberEditable of the outside UI framework, used by Hword: an interface with only the members the callers use.
namespace Hnc.Controls.Widgets
{
    public interface INumberEditable
    {
        bool IsEnabled { get; set; }
        bool IsDontCare { get; set; }
        double Value { get; set; }
    }
}
