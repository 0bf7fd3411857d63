// Stand-in for Hnc.Controls.HmberMessageButtonType of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class HmberMessageButtonType
    {
        public const int MSB_YES = 6;
        public const int MSB_NONE = 0;
    }
}
