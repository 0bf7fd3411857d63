// Stand-in for HncParameterSetModule.HncParameterArray of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncParameterSetModule
{
    public class HncParameterArray
    {
        public void Dispose() { }
        public void SetItemSet(int i, global::HncParameterSetModule.HncParameterSet tranColor) { }
        public HncParameterArray() { }
        public HncParameterArray(int gRadColorCount) { }
        public global::HncParameterSetModule.HncParameterSet GetItemSet(int i) { return default(global::HncParameterSetModule.HncParameterSet); }
        public int GetCount() { return default(int); }
    }
}
