// Stand-in for Hnc.Controls.Widgets.SymbolItems of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Widgets
{
    public class SymbolItems : global::Hnc.Controls.Widgets.Items
    {
        public SymbolItems() { }
        public SymbolItems(global::Hnc.Controls.Engine controlEngine, global::System.Collections.Generic.List<string> symbols) { }
    }
}
