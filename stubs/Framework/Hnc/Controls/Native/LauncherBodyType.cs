// Stand-in for Hnc.Controls.Native.LauncherBodyType of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Native
{
    public enum LauncherBodyType
    {
        Expire,
    }
}
