// Stand-in for Hnc.Controls.Native.LauncherImpl of the outside UI framework, used by Hword: an empty type the callers name.
namespace Hnc.Controls.Native
{
    public class LauncherImpl
    {
    }
}
