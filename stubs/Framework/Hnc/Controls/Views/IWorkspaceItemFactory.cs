// Stand-in for Hnc.Controls.Views.IWorkspaceItemFactory of the outside UI framework, used by Hword: an interface with only the members the callers use.
namespace Hnc.Controls.Views
{
    public interface IWorkspaceItemFactory
    {
    }
}
