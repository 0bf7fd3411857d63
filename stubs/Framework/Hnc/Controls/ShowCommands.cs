// Stand-in for Hnc.Controls.ShowCommands of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class ShowCommands
    {
        public static object SW_SHOWNORMAL { get; set; }
    }
}
