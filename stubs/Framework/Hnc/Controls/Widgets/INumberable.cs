// Stand-in for Hnc.Controls.Widgets.INumberable of the outside UI framework, used by Hword: an interface with only the members the callers use.
namespace Hnc.Controls.Widgets
{
    public interface INumberable
    {
        double Value { get; set; }
    }
}
