// Stand-in for Hnc.Controls.Native.ListViewImpl of the outside UI framework, used by Hwp.Dlg: the WPF list view that shows a ListView widget.
using System;
using System.Collections.Generic;

namespace Hnc.Controls.Native
{
    public class ListViewImpl : System.Windows.Controls.ListBox
    {
        public ListViewImpl()
        {
            Header = new List<ListViewHeaderData>();
            DataTable = new System.Data.DataTable();
            ColumnCollection = new System.Windows.Controls.GridViewColumnCollection();
        }

        public List<ListViewHeaderData> Header { get; private set; }

        public System.Data.DataTable DataTable { get; private set; }

        public System.Windows.Controls.GridViewColumnCollection ColumnCollection { get; private set; }
    }
}
