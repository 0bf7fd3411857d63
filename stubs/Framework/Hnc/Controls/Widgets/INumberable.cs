// Stand-in for Hnc.Controls.Widgets.INumberable of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public interface INumberable
    {
        double Value { get; set; }
    }
}
