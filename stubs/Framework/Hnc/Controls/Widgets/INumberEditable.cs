// Stand-in for Hnc.Controls.Widgets.INumberEditable of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public interface INumberEditable
    {
        double Value { get; set; }
    }
}
