// Stand-in for Hnc.Controls.Views.IWorkspaceItemFactory of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Views
{
    public interface IWorkspaceItemFactory
    {
    }
}
