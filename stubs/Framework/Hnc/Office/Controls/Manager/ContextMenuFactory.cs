// Stand-in for Hnc.Office.Controls.Manager.ContextMenuFactory of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Controls.Manager
{
    public class ContextMenuFactory
    {
        public ContextMenuFactory() { }
        public ContextMenuFactory(object controlEngine) { }
    }
}
