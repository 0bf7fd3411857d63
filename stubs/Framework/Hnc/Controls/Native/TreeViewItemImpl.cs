// Stand-in for Hnc.Controls.Native.TreeViewItemImpl of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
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
