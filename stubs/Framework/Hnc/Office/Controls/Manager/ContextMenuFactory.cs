// Stand-in for Hnc.Office.Controls.Manager.ContextMenuFactory of the outside UI framework, used by Hword: an empty type the callers name.
namespace Hnc.Office.Controls.Manager
{
    public class ContextMenuFactory
    {
        public ContextMenuFactory() { }
        public ContextMenuFactory(object controlEngine) { }
    }
}
