// Stand-in for Hnc.Office.Controls.Widgets.IncSearchCombo of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hnc.Office.Controls.Widgets
{
    /// <summary>
    /// Items live in one private DataSource, and AddItem returns the new item's index (count minus
    /// one, so 0 for the first). SelectedIndex starts at -1 and removals leave it unchanged.
    /// SelectAll does nothing, GetItemIndex gives 0, and nothing here raises TextChanged or
    /// DropDownOpened.
    /// </summary>
    public class IncSearchCombo : Widget, ITextEditable, ISelectable
    {
        public IncSearchCombo(Engine engine) : base(engine)
        {
        }

        private readonly DataSource m_ItemsSource = new DataSource();

        public DataSource ItemsSource
        {
            get { return m_ItemsSource; }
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

        public string Text { get; set; }

        public int MaxLength { get; set; }

        public bool IsEditable { get; set; }

        public int SelectionStart { get; set; }

        public int SelectionLength { get; set; }

        public void SelectAll()
        {
        }

        public void Select(int start, int length)
        {
            SelectionStart = start;
            SelectionLength = length;
        }

        // Handlers are kept as a Delegate so that the view loads where WPF does not.
        private Delegate m_TextChangedHandlers;

        public event System.Windows.Controls.TextChangedEventHandler TextChanged
        {
            add { m_TextChangedHandlers = Delegate.Combine(m_TextChangedHandlers, value); }
            remove { m_TextChangedHandlers = Delegate.Remove(m_TextChangedHandlers, value); }
        }


        public string EditingText { get; set; }

        public event EventHandler DropDownOpened;
        public int GetItemIndex(string currentFont) { return default(int); }
    }
}
