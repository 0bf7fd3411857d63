// Stand-in for Hnc.Controls.Native.DefaultPrecision of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Native
{
    public class DefaultPrecision
    {
        public static int GetDefaultPrecision(object t) { return default(int); }
    }
}
