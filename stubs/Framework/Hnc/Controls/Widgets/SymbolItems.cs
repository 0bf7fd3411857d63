// Stand-in for Hnc.Controls.Widgets.SymbolItems of the outside UI framework, used by Hword: it adds nothing to its base Hnc.Controls.Widgets.Items.
namespace Hnc.Controls.Widgets
{
    public class SymbolItems : global::Hnc.Controls.Widgets.Items
    {
        public SymbolItems() { }
        public SymbolItems(global::Hnc.Controls.Engine controlEngine, global::System.Collections.Generic.List<string> symbols) { }
    }
}
