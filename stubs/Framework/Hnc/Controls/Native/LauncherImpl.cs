// Stand-in for Hnc.Controls.Native.LauncherImpl of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Native
{
    public class LauncherImpl
    {
    }
}
