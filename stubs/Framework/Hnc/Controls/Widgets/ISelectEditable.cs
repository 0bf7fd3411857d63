// Stand-in for Hnc.Controls.Widgets.ISelectEditable of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public interface ISelectEditable
    {
        int SelectedIndex { get; set; }
    }
}
