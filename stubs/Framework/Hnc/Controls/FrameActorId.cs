// Stand-in for Hnc.Controls.FrameActorId of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class FrameActorId
    {
        public static int DialogSimpleParaShape { get; set; }
        public static int DialogCharShape { get; set; }
        public static int SimpleStyleShow { get; set; }
        public static int SwChangeStyleQFormat { get; set; }
        public static int DirectModify { get; set; }
        public static int DirectAddStyle { get; set; }
    }
}
