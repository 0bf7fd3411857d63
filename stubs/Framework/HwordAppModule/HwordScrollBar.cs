// Stand-in for HwordAppModule.HwordScrollBar of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public class HwordScrollBar
    {
        public static int SB_VERT { get; set; }
        public static int SB_HORZ { get; set; }
    }
}
