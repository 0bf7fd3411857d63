// Stand-in for Hnc.Controls.FrameActorId of the outside UI framework, used by Hword: constants the callers name.
namespace Hnc.Controls
{
    public class FrameActorId
    {
        public const int DialogSimpleParaShape = 1;
        public const int DialogCharShape = 2;
        public const int SimpleStyleShow = 3;
        public const int SwChangeStyleQFormat = 4;
        public const int DirectModify = 5;
        public const int DirectAddStyle = 6;
    }
}
