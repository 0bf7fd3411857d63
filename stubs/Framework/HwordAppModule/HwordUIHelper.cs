// Stand-in for HwordAppModule.HwordUIHelper of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public class HwordUIHelper
    {
        public bool StgOpenStorage(string dataSourcePath) { return default(bool); }
        public void SetUpdateStylePreset(bool arg0, bool arg1) { }
        public string GetStyleName(int styleIndex, bool arg1, bool arg2) { return default(string); }
        public bool DBConnectorOpen(string path, string arg1) { return default(bool); }
        public string GetPathToAbsolute(string szPath) { return default(string); }
        public global::HncParameterSetModule.HncParameterSet GetParameterSet(global::HwordAppModule.ParameterType type, int groupIndex, int itemIndex) { return default(global::HncParameterSetModule.HncParameterSet); }
        public void SetUserInfo(global::HwordAppModule.UserInfo userInfo_Name, string text) { }
        public uint GetDefualtUnit() { return default(uint); }
        public string GetUserInfo(global::HwordAppModule.UserInfo userInfo_Name) { return default(string); }
        public string GetItemName(int arg0, int groupIndex, int itemIndex) { return default(string); }
    }
}
