// Stand-in for Hnc.Controls.Widgets.IMultiSelectEditable of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public interface IMultiSelectEditable
    {
        int ExecuteIndex { get; set; }
        string Id { get; set; }
    }
}
