// Stand-in for Hnc.Controls.Native.TreeViewItemImpl of the outside UI framework, used by Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;

namespace Hnc.Controls.Native
{
    public class TreeViewItemImpl : System.Windows.Controls.TreeViewItem
    {

        public string Caption { get; set; }

        public Image Image { get; set; }

        public Image SelectedImage { get; set; }

        public TreeViewItemStyle TreeViewItemStyle { get; set; }

        public void Dispose()
        {
        }
    }
}
