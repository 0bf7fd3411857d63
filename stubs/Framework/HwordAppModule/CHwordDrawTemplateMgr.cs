// Stand-in for HwordAppModule.CHwordDrawTemplateMgr of the native engine wrapper, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public class CHwordDrawTemplateMgr
    {
        public string GetItemValueStr(string userSectionName, int i) { return default(string); }
        public string GetItemIdStr(string userSectionName, int i) { return default(string); }
        public sbyte GetItemIdCount(string userSectionName) { return default(sbyte); }
        public bool LoadItem(string selString, int clipartType) { return default(bool); }
        public string GetCategoryValueStr(string sysSectionName, int i) { return default(string); }
        public string GetCategoryIdStr(string userSectionName, int i) { return default(string); }
        public int GetCategoryIdCount(string userSectionName) { return default(int); }
        public bool LoadCategory() { return default(bool); }
        public void SetSectionName(string sysSectionName, string userSectionName) { }
        public void SetPath(string systemDir, string userDir) { }
        public void Dispose() { }
    }
}
