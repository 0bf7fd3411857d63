// Stand-in for Hnc.Controls.Manager.ContextMenuManager of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;
using Hnc.Controls.Views;

namespace Hnc.Controls.Manager
{
    public class ContextMenuManager
    {
        public ContextMenu Load(string name, bool flag)
        {
            return null;
        }
        public void SetIsEnabled(object toolBoxPanel, bool arg1) { }
        public void Open(string menuId, global::Hnc.Controls.Widgets.Widget widget, global::Hnc.Controls.Widgets.Widget target, bool arg3 = false) { }
        public void Open(global::Hnc.Controls.Views.ContextMenu arg0, global::Hnc.Controls.Widgets.Widget widget, global::Hnc.Controls.Widgets.Widget arg2, bool arg3 = false) { }
        public void RegisterFactory(global::Hnc.Office.Controls.Manager.ContextMenuFactory arg0) { }
    }
}
