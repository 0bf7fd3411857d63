// Stand-in for Hnc.Controls.HmberMessageButtonType of the outside UI framework, used by Hword: constants the callers name.
namespace Hnc.Controls
{
    public class HmberMessageButtonType
    {
        public const int MSB_YES = 6;
        public const int MSB_NONE = 0;
    }
}
