// Stand-in for HwordAppModule.HwordUIHelper of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public class HwordUIHelper
    {
        public bool StgOpenStorage(string dataSourcePath) { return default(bool); }
        public void SetUpdateStylePreset(bool arg0, bool arg1) { }
        public string GetStyleName(int styleIndex, bool arg1, bool arg2) { return default(string); }
        public bool DBConnectorOpen(string path, string arg1) { return default(bool); }
        public global::HncParameterSetModule.HncParameterSet GetRecentBrush(int index, bool arg1) { return default(global::HncParameterSetModule.HncParameterSet); }
        public global::HncParameterSetModule.HncParameterSet GetImageBrush(int arg0, string path) { return default(global::HncParameterSetModule.HncParameterSet); }
        public bool ContainsInnerShadow() { return default(bool); }
        public global::HncParameterSetModule.HncParameterSet GetParameterSet(global::HwordAppModule.ParameterType pICTURE_PARAMETER_SET) { return default(global::HncParameterSetModule.HncParameterSet); }
        public bool Is3DChart() { return default(bool); }
        public global::HncParameterSetModule.HncParameterSet GetParameterSet(global::HwordAppModule.ParameterType parameterType, int groupIndex, int itemIndex) { return default(global::HncParameterSetModule.HncParameterSet); }
        public int GetChartSeriesCount() { return default(int); }
    }
}
