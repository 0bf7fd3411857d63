// Stand-in for HncParameterSetModule.HncParameterSet of the native engine wrapper. Working
// replacement: typed items by item id (numbers, floats, strings, item sets and item arrays), with
// merge and remove; a missing item reads as 0, 0.0, null.
using System;
using System.Collections.Generic;

namespace HncParameterSetModule
{
    public class HncParameterSet : IDisposable
    {
        private readonly Dictionary<int, object> items = new Dictionary<int, object>();
        private readonly int setId;

        public HncParameterSet() { }
        public HncParameterSet(int setId) { this.setId = setId; }

        public bool ItemExist(int id) { return items.ContainsKey(id); }
        public void RemoveItem(int id) { items.Remove(id); }

        public void SetInt(int id, int type, int value) { items[id] = value; }
        public void SetInt(int id, int value) { items[id] = value; }
        public void SetUInt(int id, int type, uint value) { items[id] = value; }
        public void SetUInt(int id, int type, int value) { items[id] = unchecked((uint)value); }
        public void SetFloat(int id, int type, float value) { items[id] = value; }
        public void SetString(int id, string value) { items[id] = value; }
        public void SetItemSet(int id, HncParameterSet set) { items[id] = set; }
        public void SetItemArray(int id, HncParameterArray array) { items[id] = array; }

        public int GetInt(int id) { return unchecked((int)Number(id)); }
        /// <summary>An unsigned item comes back in the int's bits, as the engine hands it over.</summary>
        public int GetUInt(int id) { return unchecked((int)(uint)Number(id)); }
        public float GetFloat(int id) { object v; return items.TryGetValue(id, out v) && v is float ? (float)v : (float)Number(id); }
        public string GetString(int id) { object v; return items.TryGetValue(id, out v) ? v as string : null; }
        public HncParameterSet GetItemSet(int id) { object v; return items.TryGetValue(id, out v) ? v as HncParameterSet : null; }
        public HncParameterArray GetItemArray(int id) { object v; return items.TryGetValue(id, out v) ? v as HncParameterArray : null; }

        /// <summary>Copies every item of the other set into this one; items of the same id are replaced.</summary>
        public void Merge(HncParameterSet set)
        {
            if (set == null)
                return;
            foreach (KeyValuePair<int, object> item in set.items)
                items[item.Key] = item.Value;
        }

        public void Dispose() { items.Clear(); }

        private long Number(int id)
        {
            object v;
            if (!items.TryGetValue(id, out v) || v == null)
                return 0;
            if (v is int) return (int)v;
            if (v is uint) return (uint)v;
            if (v is float) return (long)(float)v;
            return 0;
        }
    }
}
