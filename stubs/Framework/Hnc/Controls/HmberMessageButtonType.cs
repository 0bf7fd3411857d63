// Stand-in for Hnc.Controls.HmberMessageButtonType of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class HmberMessageButtonType
    {
        public static int MSB_YES { get; set; }
        public static int MSB_NONE { get; set; }
    }
}
