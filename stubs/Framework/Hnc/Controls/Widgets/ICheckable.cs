// Stand-in for Hnc.Controls.Widgets.ICheckable of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public interface ICheckable
    {
        bool IsEnabled { get; set; }
        event global::System.EventHandler Commanding;
        bool? IsChecked { get; set; }
    }
}
