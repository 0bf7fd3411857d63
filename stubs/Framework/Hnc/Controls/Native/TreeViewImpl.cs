// Stand-in for Hnc.Controls.Native.TreeViewImpl of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace Hnc.Controls.Native
{
    public class TreeViewImpl : System.Windows.Controls.TreeView
    {

        /// <summary>Tells the view that its items were changed from outside.</summary>
        public void OnItemsChanged()
        {
        }
    }
}
