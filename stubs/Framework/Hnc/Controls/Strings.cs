// Stand-in for Hnc.Controls.Strings of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class Strings
    {
        public static string Column { get; set; }
        public static string Row { get; set; }
    }
}
