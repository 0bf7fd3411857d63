// Stand-in for Hnc.Controls.Native.Hws of the outside UI framework, used by Hword: a plain holder of its nested enums.
namespace Hnc.Controls.Native
{
    public class Hws
    {
        public enum ColorMode : uint
        {
            Auto,
        }
    }
}
