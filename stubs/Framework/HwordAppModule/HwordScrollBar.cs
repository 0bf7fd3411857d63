// Stand-in for HwordAppModule.HwordScrollBar of the native engine wrapper, used by Hword: constants the callers name.
namespace HwordAppModule
{
    public class HwordScrollBar
    {
        public const int SB_VERT = 1;
        public const int SB_HORZ = 2;
    }
}
