// Stand-in for HwordAppModule.CHwordLabelTemplateMgr of the native engine wrapper, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public class CHwordLabelTemplateMgr
    {
        public string GetItemValueStrForIndex(string section, int arg1) { return default(string); }
        public string GetItemValueStrForName(string section, string item) { return default(string); }
        public string GetItemIdStr(string sectionName, int i) { return default(string); }
        public int GetItemIdCount(string sectionName) { return default(int); }
        public bool LoadItem(string category) { return false; }
        public bool LoadCategory() { return default(bool); }
        public void SetCategoryIniName(string arg0) { }
        public void SetSectionName(string sectionName, string arg1) { }
        public void SetPath(string commonpath, string userpath) { }
        public string GetCategoryIdStr(string sectionName, int i) { return default(string); }
        public int GetCategoryIdCount(string sectionName) { return default(int); }
    }
}
