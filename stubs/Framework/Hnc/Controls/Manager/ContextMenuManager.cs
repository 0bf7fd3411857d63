// Stand-in for Hnc.Controls.Manager.ContextMenuManager of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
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
    }
}
