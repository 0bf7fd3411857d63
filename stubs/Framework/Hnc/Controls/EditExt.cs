// Stand-in for Hnc.Controls.EditExt of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class EditExt
    {
        public static object Instance { get; set; }
    }
}
