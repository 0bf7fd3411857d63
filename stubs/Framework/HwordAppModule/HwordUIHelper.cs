// Stand-in for HwordAppModule.HwordUIHelper of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public class HwordUIHelper
    {
        public bool StgOpenStorage(string dataSourcePath) { return default(bool); }
        public void SetUpdateStylePreset(bool arg0, bool arg1) { }
        public string GetStyleName(int styleIndex, bool arg1, bool arg2) { return default(string); }
        public bool DBConnectorOpen(string path, string arg1) { return default(bool); }
        public string GetDisplayStyleName(int styleIndex, bool arg1) { return default(string); }
        public int GetLocalStyleIndex(int styleId, bool isDocStyle) { return default(int); }
        public string GetDateString(string arg0) { return default(string); }
        public string GetUserInfo(object uSER_TITLE) { return default(string); }
        public global::HncParameterSetModule.HncParameterSet GetImageBrush(int arg0, string path) { return default(global::HncParameterSetModule.HncParameterSet); }
        public int GetCurrentUnderlineIndex() { return default(int); }
        public void SerializePrintSettingData(global::HncParameterSetModule.HncParameterSet _ParameterSrt, bool arg1) { }
        public string[] GetProductFolderInfo() { return default(string[]); }
        public string[] GetProductInfo() { return default(string[]); }
        public global::HncParameterSetModule.HncParameterSet GetParameterSet(object parameterType, int groupIndex, int itemIndex) { return default(global::HncParameterSetModule.HncParameterSet); }
    }
}
