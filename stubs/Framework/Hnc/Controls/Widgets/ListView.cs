// Stand-in for Hnc.Controls.Widgets.ListView of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;
using Hnc.Controls.Views;

namespace Hnc.Controls.Widgets
{
    public class ListView : Widget, ISelectable
    {
        public ListView(Engine engine) : base(engine)
        {
        }


        public int RowCount { get; set; }

        public int SelectedIndex { get; set; } = -1;

        public System.Collections.Generic.List<int> SelectedIndexes { get; set; } = new System.Collections.Generic.List<int>();

        public bool IsEventLock { get; set; }

        public ListSelectionMode SelectionMode { get; set; }

        public void SetNoList(string text)
        {
        }

        public void RemoveRow(int index)
        {
        }

        public void Clear()
        {
            RowCount = 0;
        }

        // Handlers are kept as a Delegate so that the view loads where WPF does not.
        private Delegate m_HeaderDbClickedHandlers;

        public event System.Windows.RoutedEventHandler HeaderDbClicked
        {
            add { m_HeaderDbClickedHandlers = Delegate.Combine(m_HeaderDbClickedHandlers, value); }
            remove { m_HeaderDbClickedHandlers = Delegate.Remove(m_HeaderDbClickedHandlers, value); }
        }

        // Handlers are kept as a Delegate so that the view loads where WPF does not.
        private Delegate m_ItemClickedHandlers;

        public event System.Windows.RoutedEventHandler ItemClicked
        {
            add { m_ItemClickedHandlers = Delegate.Combine(m_ItemClickedHandlers, value); }
            remove { m_ItemClickedHandlers = Delegate.Remove(m_ItemClickedHandlers, value); }
        }

        // Handlers are kept as a Delegate so that the view loads where WPF does not.
        private Delegate m_ItemDbClickedHandlers;

        public event System.Windows.RoutedEventHandler ItemDbClicked
        {
            add { m_ItemDbClickedHandlers = Delegate.Combine(m_ItemDbClickedHandlers, value); }
            remove { m_ItemDbClickedHandlers = Delegate.Remove(m_ItemDbClickedHandlers, value); }
        }

        // Handlers are kept as a Delegate so that the view loads where WPF does not.
        private Delegate m_SelectionChangedHandlers;

        public event System.Windows.Controls.SelectionChangedEventHandler SelectionChanged
        {
            add { m_SelectionChangedHandlers = Delegate.Combine(m_SelectionChangedHandlers, value); }
            remove { m_SelectionChangedHandlers = Delegate.Remove(m_SelectionChangedHandlers, value); }
        }

        public ListView(Engine engine, System.Collections.Generic.List<ListViewHeaderData> header, System.Data.DataTable data) : this(engine)
        {
            DataTable = data;
        }

        public System.Data.DataTable DataTable { get; set; }

        public System.Collections.Generic.List<ListViewHeaderData> Header { get; set; } = new System.Collections.Generic.List<ListViewHeaderData>();

        private readonly System.Collections.Generic.List<object[]> m_Rows = new System.Collections.Generic.List<object[]>();

        public void AddRow(object[] row)
        {
            m_Rows.Add(row);
            RowCount = m_Rows.Count;
        }

        public object GetItem(int row, int column, bool display)
        {
            return row >= 0 && row < m_Rows.Count && column < m_Rows[row].Length ? m_Rows[row][column] : null;
        }
    }
}
