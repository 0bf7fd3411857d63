// Stand-in for HwordAppModule.FindReplace of the native engine wrapper, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public class FindReplace
    {
        public bool IsFindItem() { return default(bool); }
        public bool IsInLastFindItem() { return default(bool); }
        public bool IsAllFindItemVisited() { return default(bool); }
        public void GotoFoundRange(int index) { }
        public string GetFoundRangeString(int i) { return default(string); }
        public int GetFoundRangeCount() { return default(int); }
        public void UpdateFoundRangeIndex() { }
        public void EnumFoundRange() { }
        public global::System.Collections.Generic.List<int> GetFindRange() { return default(global::System.Collections.Generic.List<int>); }
        public int GetReplaceCount() { return default(int); }
        public bool IsInFirstFindItem() { return default(bool); }
    }
}
