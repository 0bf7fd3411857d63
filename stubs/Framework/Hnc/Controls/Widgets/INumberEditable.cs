// Stand-in for Hnc.Controls.Widgets.INumberEditable of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public interface INumberEditable
    {
        bool IsEnabled { get; set; }
        bool IsDontCare { get; set; }
        double Value { get; set; }
    }
}
