// Stand-in for HwordAppModule.HwordScrollBar of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public class HwordScrollBar
    {
        public const int SB_VERT = 1;
        public const int SB_HORZ = 2;
    }
}
