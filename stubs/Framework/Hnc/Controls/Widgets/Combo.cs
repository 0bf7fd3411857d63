// Stand-in for Hnc.Controls.Widgets.Combo of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;
using Hnc.Controls.Views;

namespace Hnc.Controls.Widgets
{
    public class Combo : Widget, ITextEditable, ISelectEditable
    {
        public Combo(Engine engine) : base(engine)
        {
        }

        private readonly DataSource m_ItemsSource = new DataSource();

        public DataSource ItemsSource
        {
            get { return m_ItemsSource; }
            set { m_ItemsSource.Clear(); foreach (Data data in value) m_ItemsSource.Add(data); }
        }

        public int ItemsCount
        {
            get { return m_ItemsSource.Count; }
        }

        public int SelectedIndex { get; set; } = -1;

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

        public void SetNoneEditableText(Data data)
        {
        }

        public event EventHandler DropDownOpened;

        public Combo(Engine engine, DataSource source) : this(engine)
        {
            DataSource = source;
        }

        public DataSource DataSource { get; set; }

        public Hnc.Controls.Native.ComboItemStyle Style { get; set; }

        public bool IsMenuStyle { get; set; }

        public bool IsNumeric { get; set; }

        public bool FixedPopupWidth { get; set; }

        public Data GetSelectedItem()
        {
            return GetItemAt(SelectedIndex);
        }

        /// <summary>The index of the item with the caption, or -1.</summary>
        public int GetItemIndex(string caption)
        {
            for (int i = 0; i < ItemsCount; ++i)
                if (GetItemAt(i) != null && GetItemAt(i).Caption == caption)
                    return i;
            return -1;
        }

        public int FindString(string text)
        {
            return GetItemIndex(text);
        }
        public void InsertItem(int arg0, object arg1) { }
        public void AddItem(object arg0) { }
        public event global::System.EventHandler BindCommanding;
        public bool IsEventLock { get; set; }
        public event global::System.Windows.RoutedEventHandler EditGotFocused { add { m_EditGotFocusedHandlers = System.Delegate.Combine(m_EditGotFocusedHandlers, value); } remove { m_EditGotFocusedHandlers = System.Delegate.Remove(m_EditGotFocusedHandlers, value); } }
        private System.Delegate m_EditGotFocusedHandlers;
        public event global::System.Windows.RoutedEventHandler EditLostFocused { add { m_EditLostFocusedHandlers = System.Delegate.Combine(m_EditLostFocusedHandlers, value); } remove { m_EditLostFocusedHandlers = System.Delegate.Remove(m_EditLostFocusedHandlers, value); } }
        private System.Delegate m_EditLostFocusedHandlers;
        private readonly System.Collections.Generic.Dictionary<int, int> m_ItemData = new System.Collections.Generic.Dictionary<int, int>();
        public int GetItemData(int i) { int data; return m_ItemData.TryGetValue(i, out data) ? data : 0; }
        public void SetItemData(int index, System.Enum data) { m_ItemData[index] = System.Convert.ToInt32(data); }
        public double MinWidth { get; set; }
        public void BindSelect(global::HncParameterSetModule.HncParameterSet set, int arg1, int arg2) { }
        public bool IsDropDownOpen { get; set; }
        public bool IsEditing { get; set; }
    }
}
