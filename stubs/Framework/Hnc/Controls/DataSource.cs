// Stand-in for Hnc.Controls.DataSource of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;

namespace Hnc.Controls
{
    public class DataSource : IDisposable, System.Collections.Generic.IEnumerable<Data>
    {
        public void Dispose()
        {
        }

        private readonly System.Collections.Generic.List<Data> m_Items = new System.Collections.Generic.List<Data>();

        public string ImageSource { get; set; }

        public double ItemHeight { get; set; }

        public double ItemWidth { get; set; }

        public int Count
        {
            get { return m_Items.Count; }
        }

        public void Add(Data data)
        {
            m_Items.Add(data);
        }

        public void Insert(int index, Data data)
        {
            m_Items.Insert(index, data);
        }

        public void RemoveAt(int index)
        {
            m_Items.RemoveAt(index);
        }

        public void Clear()
        {
            m_Items.Clear();
        }

        public Data GetAt(int index)
        {
            return index >= 0 && index < m_Items.Count ? m_Items[index] : null;
        }

        public Image GetImage(int index)
        {
            Data data = GetAt(index);
            return data == null ? null : data.Image;
        }

        public void Sort(System.Collections.Generic.IComparer<Data> comparer)
        {
            m_Items.Sort(comparer);
        }

        public DataSource()
        {
        }

        public DataSource(Engine engine)
        {
        }

        public System.Collections.Generic.IEnumerator<Data> GetEnumerator()
        {
            return m_Items.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return m_Items.GetEnumerator();
        }
        public void RemoveRef(int j) { }
        public int RefCount { get; set; }
        public string Name { get; set; }
        public void Add(string caption) { m_Items.Add(new Data(caption)); }
    }
}
