// Stand-in for HncParameterSetModule.HncParameterArray of the outside UI framework, used by Hword and Hwp.Dlg: a working replacement (see the class comment), with only the members the callers use.
using System;
using System.Collections.Generic;

namespace HncParameterSetModule
{
    // Working replacement: an indexed array of values or item sets.
    public class HncParameterArray : IDisposable
    {
        private readonly List<object> m_Items = new List<object>();

        public HncParameterArray(int arrayId)
        {
            m_ArrayID = arrayId;
        }

        private int m_ArrayID;

        public int GetCount()
        {
            return m_Items.Count;
        }

        private object Get(int index)
        {
            return (index >= 0 && index < m_Items.Count) ? m_Items[index] : null;
        }

        private void Put(int index, object value)
        {
            while (m_Items.Count <= index)
                m_Items.Add(null);
            m_Items[index] = value;
        }

        public void Add(object value)
        {
            m_Items.Add(value);
        }

        public void SetItemSet(int index, HncParameterSet set)
        {
            Put(index, set);
        }

        public HncParameterSet GetItemSet(int index)
        {
            return Get(index) as HncParameterSet;
        }

        public void SetString(int index, string value)
        {
            Put(index, value);
        }

        public string GetString(int index)
        {
            return Get(index) as string;
        }

        public void SetInt(int index, int value)
        {
            Put(index, value);
        }

        public int GetInt(int index)
        {
            object v = Get(index);
            return v == null ? 0 : (v is uint ? unchecked((int)(uint)v) : Convert.ToInt32(v));
        }

        /// <summary>The element read as unsigned, handed back in an int (the bits of GetInt).</summary>
        public int GetUInt(int index)
        {
            return GetInt(index);
        }

        internal HncParameterArray Copy()
        {
            HncParameterArray copy = new HncParameterArray(m_ArrayID);
            foreach (object v in m_Items)
                copy.m_Items.Add(HncParameterSet.CopyValue(v));
            return copy;
        }

        public void Dispose()
        {
        }

        public void SetCount(int count)
        {
            while (m_Items.Count < count)
                m_Items.Add(null);
            if (m_Items.Count > count)
                m_Items.RemoveRange(count, m_Items.Count - count);
        }

        public void SetInt(int index, int type, int value)
        {
            Put(index, value);
        }
        public HncParameterArray() : this(0) { }
        /// <summary>The array at index i (one added with Add or set there); null for any other element.</summary>
        public global::HncParameterSetModule.HncParameterArray GetItemArray(int i) { return Get(i) as HncParameterArray; }
    }
}
