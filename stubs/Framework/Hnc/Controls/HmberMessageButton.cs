// Stand-in for Hnc.Controls.HmberMessageButton of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class HmberMessageButton
    {
        public const int YesNo = 4;
    }
}
