// Stand-in for Hnc.Controls.Widgets.List of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;
using Hnc.Controls.Views;

namespace Hnc.Controls.Widgets
{
    public class List : Widget, ISelectable
    {
        public List(Engine engine) : base(engine)
        {
        }

        private DataSource m_ItemsSource = new DataSource();

        public DataSource ItemsSource
        {
            get { return m_ItemsSource; }
            set { m_ItemsSource = value ?? new DataSource(); }
        }

        public int ItemsCount
        {
            get { return m_ItemsSource.Count; }
        }

        public int SelectedIndex { get; set; } = -1;

        public Data SelectedItem
        {
            get { return m_ItemsSource.GetAt(SelectedIndex); }
        }

        public int AddItem(Data data)
        {
            m_ItemsSource.Add(data);
            return m_ItemsSource.Count - 1;
        }

        public void InsertItem(int index, Data data)
        {
            m_ItemsSource.Insert(index, data);
        }

        public Data GetItemAt(int index)
        {
            return m_ItemsSource.GetAt(index);
        }

        public void RemoveItemAt(int index)
        {
            m_ItemsSource.RemoveAt(index);
        }

        public void RemoveAll()
        {
            m_ItemsSource.Clear();
        }

        public void SetNoList(string text)
        {
        }

        public event IntEventHandler CheckStateChanged;

        public event EventHandler ExecuteContextMenu;

        // Handlers are kept as a Delegate so that the view loads where WPF does not.
        private Delegate m_ItemDoubleClickHandlers;

        public event System.Windows.Input.MouseButtonEventHandler ItemDoubleClick
        {
            add { m_ItemDoubleClickHandlers = Delegate.Combine(m_ItemDoubleClickHandlers, value); }
            remove { m_ItemDoubleClickHandlers = Delegate.Remove(m_ItemDoubleClickHandlers, value); }
        }

        public List(Engine engine, DataSource source) : this(engine)
        {
            DataSource = source;
        }

        public DataSource DataSource { get; set; }
        public int ExecuteIndex { get; set; }
        public void AddItem(object arg0) { }
        public int ColCount { get; set; }
        public bool IsFixColCount { get; set; }
        public global::System.Collections.Generic.IList<global::Hnc.Controls.Data> SelectedItems { get; set; }
        public event global::System.EventHandler ItemClick;
        public int GetFirstItemIndex(string item) { return default(int); }
        public List() { }
        public global::Hnc.Controls.ListItemStyle Style { get; set; }
        public int? RowCount { get; set; }
    }
}
