// Stand-in for Hnc.Controls.Native.Hpsid of the outside UI framework, used by Hword: constants the callers name.
namespace Hnc.Controls.Native
{
    public static class Hpsid
    {
        public const int PSEP_UINT = 1;
    }
}
