// Stand-in for Hnc.Controls.Native.TreeViewImpl of the outside UI framework, used by Hwp.Dlg: a plain stand-in with only the members the callers use.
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
