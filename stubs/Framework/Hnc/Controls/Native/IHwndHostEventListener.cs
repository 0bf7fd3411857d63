// Stand-in for Hnc.Controls.Native.IHwndHostEventListener of the outside UI framework, used by Hword: an interface with only the members the callers use.
namespace Hnc.Controls.Native
{
    public interface IHwndHostEventListener
    {
    }
}
