// Stand-in for HncParameterSetModule.HncParameterSet of the outside UI framework, used by Hword and Hwp.Dlg: a working replacement (see the class comment), with only the members the callers use.
using System;
using System.Collections.Generic;

namespace HncParameterSetModule
{
    // Working replacement: typed items by id, nested item sets and arrays, clone, merge, remove.
    public class HncParameterSet : IDisposable
    {
        private readonly Dictionary<int, KeyValuePair<int, object>> m_Items = new Dictionary<int, KeyValuePair<int, object>>();

        public HncParameterSet(int setId)
        {
            m_SetID = setId;
        }

        private int m_SetID;

        public int GetSetID()
        {
            return m_SetID;
        }

        public bool ItemExist(int id)
        {
            return m_Items.ContainsKey(id);
        }

        public int GetItemCount()
        {
            return m_Items.Count;
        }

        public void RemoveItem(int id)
        {
            m_Items.Remove(id);
        }

        public void RemoveAll()
        {
            m_Items.Clear();
        }

        private object Get(int id)
        {
            KeyValuePair<int, object> item;
            return m_Items.TryGetValue(id, out item) ? item.Value : null;
        }

        private void Put(int id, int type, object value)
        {
            m_Items[id] = new KeyValuePair<int, object>(type, value);
        }

        public int GetItemType(int id)
        {
            KeyValuePair<int, object> item;
            return m_Items.TryGetValue(id, out item) ? item.Key : 0;
        }

        public void SetInt(int id, int type, int value)
        {
            Put(id, type, value);
        }

        public void SetInt(int id, int value)
        {
            Put(id, 5, value);
        }

        public int GetInt(int id)
        {
            object v = Get(id);
            return v == null ? 0 : Convert.ToInt32(v is uint ? (object)unchecked((int)(uint)v) : v);
        }

        /// <summary>Stores the value as an unsigned 32-bit item (callers pass int or uint).</summary>
        public void SetUInt(int id, long type, long value)
        {
            Put(id, (int)type, unchecked((uint)value));
        }

        /// <summary>The item read as unsigned, handed back in an int (the bits of GetInt).</summary>
        public int GetUInt(int id)
        {
            return GetInt(id);
        }

        public void SetDouble(int id, int type, double value)
        {
            Put(id, type, value);
        }

        public double GetDouble(int id)
        {
            object v = Get(id);
            return v == null ? 0.0 : Convert.ToDouble(v);
        }

        public void SetString(int id, string value)
        {
            Put(id, 1, value);
        }

        public string GetString(int id)
        {
            return Get(id) as string;
        }

        public void SetPointer(int id, IntPtr value)
        {
            Put(id, 2, value);
        }

        public IntPtr GetPointer(int id)
        {
            object v = Get(id);
            return v == null ? IntPtr.Zero : (IntPtr)v;
        }

        public void SetItemSet(int id, HncParameterSet value)
        {
            Put(id, 3, value);
        }

        public HncParameterSet GetItemSet(int id)
        {
            return Get(id) as HncParameterSet;
        }

        public void SetItemArray(int id, HncParameterArray value)
        {
            Put(id, 4, value);
        }

        public HncParameterArray GetItemArray(int id)
        {
            return Get(id) as HncParameterArray;
        }

        /// <summary>Copies every item into target (item sets and arrays deeply); target keeps items this set lacks.</summary>
        public void Clone(HncParameterSet target)
        {
            foreach (var pair in m_Items)
                target.m_Items[pair.Key] = new KeyValuePair<int, object>(pair.Value.Key, CopyValue(pair.Value.Value));
        }

        /// <summary>Copies the items of source into this set, replacing items with the same id.</summary>
        public void Merge(HncParameterSet source)
        {
            if (source != null)
                source.Clone(this);
        }

        internal static object CopyValue(object value)
        {
            HncParameterSet set = value as HncParameterSet;
            if (set != null)
            {
                HncParameterSet copy = new HncParameterSet(set.m_SetID);
                set.Clone(copy);
                return copy;
            }
            HncParameterArray array = value as HncParameterArray;
            if (array != null)
                return array.Copy();
            return value;
        }

        public void Dispose()
        {
        }

        /// <summary>Copies item id (with the given type) into target under targetId; nothing when the item is missing.</summary>
        public void CopyItem(int id, HncParameterSet target, int targetId, int targetType)
        {
            KeyValuePair<int, object> item;
            if (m_Items.TryGetValue(id, out item))
                target.m_Items[targetId] = new KeyValuePair<int, object>(targetType, CopyValue(item.Value));
        }

        public const int Vt_I4 = 5;

        public int GetInt(uint id)
        {
            return GetInt((int)id);
        }

        public void SetInt(uint id, int type, int value)
        {
            SetInt((int)id, type, value);
        }

        public string GetString(uint id)
        {
            return GetString((int)id);
        }

        public void SetString(uint id, string value)
        {
            SetString((int)id, value);
        }

        public bool ItemExist(uint id)
        {
            return ItemExist((int)id);
        }

        public void SetPointer(int id, int type, IntPtr value)
        {
            Put(id, type, value);
        }

        /// <summary>Empties the set and gives it the set id.</summary>
        public void RemoveAll(int setId)
        {
            m_Items.Clear();
            m_SetID = setId;
        }

        public HncParameterSet() : this(0) { }

        public void SetUInt(int id, int type, uint value)
        {
            SetUInt(id, (long)type, (long)value);
        }

        public void SetUInt(int id, int type, int value)
        {
            SetUInt(id, (long)type, (long)value);
        }

        public void SetFloat(int id, int type, float value)
        {
            Put(id, type, value);
        }

        public float GetFloat(int id)
        {
            object v = Get(id);
            return v == null ? 0f : Convert.ToSingle(v);
        }
        /// <summary>
        /// Reads this set as a colour set: item 0 the colour type (0 RGB with red in the low byte,
        /// 2 scheme, 3 system; any other, such as 12 automatic, gives null), item 1 the value, item
        /// 2 an array of effect sets (item 1 the effect type plus 500, item 0 its value).
        /// </summary>
        public global::Hnc.Controls.Widgets.ColorInfo ToColorInfo()
        {
            global::Hnc.Controls.Widgets.ColorEffect effect = null;
            HncParameterArray effects = GetItemArray(2);
            if (effects != null && effects.GetCount() > 0)
            {
                effect = new global::Hnc.Controls.Widgets.ColorEffect();
                for (int i = 0; i < effects.GetCount(); i++)
                {
                    HncParameterSet effectSet = effects.GetItemSet(i);
                    if (effectSet != null)
                        effect.Add((global::Hnc.Controls.Widgets.ColorEffectType)(effectSet.GetUInt(1) - 500), effectSet.GetFloat(0));
                }
            }
            uint value = (uint)GetUInt(1);
            switch (GetInt(0))
            {
                case 0:
                    return new global::Hnc.Controls.Widgets.ColorInfo(direct: global::System.Windows.Media.Color.FromRgb((byte)(value & 0xff), (byte)((value >> 8) & 0xff), (byte)((value >> 16) & 0xff)), effect: effect);
                case 2:
                case 3:
                    return new global::Hnc.Controls.Widgets.ColorInfo(colorSchemeStyle: (global::Hnc.Controls.Widgets.ColorSchemeStyle)value, effect: effect);
            }
            return null;
        }
        /// <summary>Keeps only the items that differ from the other set (nested sets item by item).</summary>
        public void GetDifference(global::HncParameterSetModule.HncParameterSet other)
        {
            if (other == null) return;
            foreach (int id in new List<int>(m_Items.Keys))
            {
                if (!other.m_Items.ContainsKey(id)) continue;
                object mine = Get(id), theirs = other.Get(id);
                HncParameterSet mineSet = mine as HncParameterSet, theirSet = theirs as HncParameterSet;
                if (mineSet != null && theirSet != null)
                {
                    mineSet.GetDifference(theirSet);
                    if (mineSet.GetItemCount() == 0) m_Items.Remove(id);
                }
                else if (Equals(mine, theirs))
                {
                    m_Items.Remove(id);
                }
            }
        }

        public float GetFloat(uint id)
        {
            return GetFloat((int)id);
        }

        public void SetInt(uint id, uint type, int value)
        {
            SetInt((int)id, (int)type, value);
        }

        public void SetInt(int id, uint type, int value)
        {
            SetInt(id, (int)type, value);
        }

        public HncParameterSet(uint setId) : this((int)setId) { }

        public void RemoveItem(uint id) { RemoveItem((int)id); }

        public void SetUInt(uint id, long type, long value) { SetUInt((int)id, type, value); }

        public int GetUInt(uint id) { return GetUInt((int)id); }

        public void SetItemSet(uint id, HncParameterSet value) { SetItemSet((int)id, value); }

        public HncParameterSet GetItemSet(uint id) { return GetItemSet((int)id); }
        public const int InitialValue = (int)global::HncParameterSetModule.ParamType.InitialValue;

        public enum ParamType
        {
            SubItemSet = global::HncParameterSetModule.ParamType.SubItemSet,
            InitialValue = global::HncParameterSetModule.ParamType.InitialValue,
            UInt = global::HncParameterSetModule.ParamType.UInt,
        }

        public void SetFloat(int id, uint type, float value)
        {
            Put(id, (int)type, value);
        }

        public enum ParamLineJoinType
        {
            RoundJoin,
            BeveledJoin,
        }

        public enum ParamQueryKey
        {
            AP_BRUSH_GRADIENT_ANGLE,
        }

        public void SetItemArray(uint id, HncParameterArray value)
        {
            SetItemArray((int)id, value);
        }
        public void SetInt(uint id, uint type, uint value)
        {
            SetInt((int)id, (int)type, unchecked((int)value));
        }
    }
}
