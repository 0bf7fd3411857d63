// Stand-in for Hnc.Controls.Widgets.IMultiSelectEditable of the outside UI framework, used by Hword: an interface with only the members the callers use.
namespace Hnc.Controls.Widgets
{
    public interface IMultiSelectEditable
    {
        int ExecuteIndex { get; set; }
        string Id { get; set; }
    }
}
