// Stand-in for HncParameterSetModule.HncParameterArray of the native engine wrapper. Working
// replacement: a fixed number of item sets by index.
using System;

namespace HncParameterSetModule
{
    public class HncParameterArray : IDisposable
    {
        private HncParameterSet[] sets;

        public HncParameterArray() : this(0) { }
        public HncParameterArray(int count) { sets = new HncParameterSet[count < 0 ? 0 : count]; }

        public int GetCount() { return sets.Length; }
        public void SetItemSet(int i, HncParameterSet set) { sets[i] = set; }
        public HncParameterSet GetItemSet(int i) { return i >= 0 && i < sets.Length ? sets[i] : null; }
        public void Dispose() { sets = new HncParameterSet[0]; }
        public string GetString(int i) { return default(string); }
    }
}
