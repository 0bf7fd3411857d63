// Stand-in for Hnc.Controls.IUpdater of the outside UI framework, used by Hword: an interface with only the members the callers use.
namespace Hnc.Controls
{
    public interface IUpdater
    {
    }
}
