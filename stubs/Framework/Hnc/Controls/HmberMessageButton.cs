// Stand-in for Hnc.Controls.HmberMessageButton of the outside UI framework, used by Hword: constants the callers name.
namespace Hnc.Controls
{
    public class HmberMessageButton
    {
        public const int YesNo = 4;
    }
}
