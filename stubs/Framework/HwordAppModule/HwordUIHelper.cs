// Stand-in for HwordAppModule.HwordUIHelper of the native engine wrapper, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    /// <summary>
    /// Two kinds of state are kept, and every other member ignores its arguments, leaves ref
    /// arguments and passed lists untouched, and returns false, zero, null or a default pair. User
    /// info goes into a dictionary keyed by the boxed enum. The enum overload of GetUserInfo
    /// forwards to the object overload, which matches by type and value and returns null for a null
    /// or unset key. Recent brushes live in two lists chosen by arg1. After SetRecentBrush(a,
    /// false) then SetRecentBrush(b, false), GetRecentBrush gives b at index 0 and a at 1, and null
    /// at 2, at a negative index, or at (0, true).
    /// </summary>
    public class HwordUIHelper
    {
        public bool StgOpenStorage(string dataSourcePath) { return default(bool); }
        public void SetUpdateStylePreset(bool arg0, bool arg1) { }
        public string GetStyleName(int styleIndex, bool arg1, bool arg2) { return default(string); }
        public bool DBConnectorOpen(string path, string arg1) { return default(bool); }
        public string GetPathToAbsolute(string szPath) { return default(string); }
        public global::HncParameterSetModule.HncParameterSet GetParameterSet(global::HwordAppModule.ParameterType type, int groupIndex, int itemIndex) { return default(global::HncParameterSetModule.HncParameterSet); }
        private readonly global::System.Collections.Generic.Dictionary<object, string> m_UserInfo = new global::System.Collections.Generic.Dictionary<object, string>();
        public void SetUserInfo(global::HwordAppModule.UserInfo userInfo_Name, string text) { m_UserInfo[userInfo_Name] = text; }
        public uint GetDefualtUnit() { return default(uint); }
        public string GetUserInfo(global::HwordAppModule.UserInfo userInfo_Name) { return GetUserInfo((object)userInfo_Name); }
        public string GetItemName(int arg0, int groupIndex, int itemIndex) { return default(string); }
        public string GetShapeName(int type) { return default(string); }
        public global::System.Collections.Generic.KeyValuePair<int, int> GetCurrentAddShapeUIIndex() { return default(global::System.Collections.Generic.KeyValuePair<int, int>); }
        public int GetThicknessIndex() { return default(int); }
        public int GetChartThicknessIndex() { return default(int); }
        public int GetChartPenBrushType() { return default(int); }
        public bool Is3DChartPenEnable() { return default(bool); }
        public global::System.Collections.Generic.KeyValuePair<int, bool> GetChartGradientBrushIndex() { return default(global::System.Collections.Generic.KeyValuePair<int, bool>); }
        public int GetShapeBevelIndex() { return default(int); }
        public int GetChartBrushType(bool arg0) { return default(int); }
        public int GetGradientGroupType() { return default(int); }
        public int GetChartGradientGroupType() { return default(int); }
        public int GetDashStyleIndex() { return default(int); }
        public int GetChartDashStyleIndex() { return default(int); }
        public int GetShapeFillTypeIndex() { return default(int); }
        public int GetArrowInfoIndex() { return default(int); }
        public int GetChartArrowInfoIndex() { return default(int); }
        public int GetShapeFillAlphaValue() { return default(int); }
        public global::System.Collections.Generic.KeyValuePair<bool, float> GetValue(int actionID) { return default(global::System.Collections.Generic.KeyValuePair<bool, float>); }
        public int GetSelectedItemIndex(int actionID, int arg1) { return default(int); }
        public int GetItemCount(int actionID, int arg1) { return default(int); }
        public bool IsEnableChartBrush() { return default(bool); }
        public int GetChartShapeGlowIndex() { return default(int); }
        public int GetShapeGlowIndex() { return default(int); }
        public int GetShapeLineAlphaValue() { return default(int); }
        public int GetShapeReflectionIndex() { return default(int); }
        public global::System.Collections.Generic.KeyValuePair<int, int> GetShapeShadowIndex() { return default(global::System.Collections.Generic.KeyValuePair<int, int>); }
        public bool ContainsInnerShadow() { return default(bool); }
        public global::System.Collections.Generic.KeyValuePair<int, int> GetChartShapeShadowIndex() { return default(global::System.Collections.Generic.KeyValuePair<int, int>); }
        public int GetShapeSoftEdgeIndex() { return default(int); }
        public int GetChartShapeSoftEdgeIndex() { return default(int); }
        private readonly global::System.Collections.Generic.List<global::HncParameterSetModule.HncParameterSet>[] m_RecentBrushes = { new global::System.Collections.Generic.List<global::HncParameterSetModule.HncParameterSet>(), new global::System.Collections.Generic.List<global::HncParameterSetModule.HncParameterSet>() };
        /// <summary>The newest brush comes first; the flag keeps line brushes apart from fill brushes.</summary>
        public void SetRecentBrush(global::HncParameterSetModule.HncParameterSet brush, bool arg1) { m_RecentBrushes[arg1 ? 1 : 0].Insert(0, brush); }
        public int GetTextFillTypeIndex() { return default(int); }
        public global::System.Collections.Generic.KeyValuePair<int, int> GetSelctionIndex(int arg0) { return default(global::System.Collections.Generic.KeyValuePair<int, int>); }
        public global::HncParameterSetModule.HncParameterSet GetParameterSet(global::HwordAppModule.ParameterType type) { return default(global::HncParameterSetModule.HncParameterSet); }
        public global::HncParameterSetModule.HncParameterSet GetParameterSet(object setTrendline, int arg1) { return default(global::HncParameterSetModule.HncParameterSet); }
        public bool GetTrendlineErrData() { return default(bool); }
        public bool GetChartSeriesColorIndex(ref int groupIndex, ref int selectedIndex) { return default(bool); }
        public int GetChartStyleCount() { return default(int); }
        public global::System.Collections.Generic.Dictionary<int, string> GetChartFormsIndex() { return default(global::System.Collections.Generic.Dictionary<int, string>); }
        public int GetChartLayoutGroupIndex() { return default(int); }
        public int GetChartLayoutCount() { return default(int); }
        public bool IsChartDataEnable() { return default(bool); }
        public int GetChartSeriesCount() { return default(int); }
        public string GetDisplayStyleName(int styleIndex, bool bUsingCurWriteLayout) { return default(string); }
        public int GetCurrentUnderlineIndex() { return default(int); }
        public double GetCurrentFontSize() { return default(double); }
        public bool IsSafeFont(string name, object cS_CT_HANGEUL) { return default(bool); }
        public string GetCurrentFont() { return default(string); }
        public int GetLocalStyleIndex(int startPara, bool bUsingCurWriteLayout) { return default(int); }
        public int GetThemePresetItemCount(object thm_Font_PSID, int arg1) { return default(int); }
        public int GetCurThemeLibraryIndex(object font) { return default(int); }
        public bool LoadThemeLibrary(object font) { return default(bool); }
        public global::System.Collections.Generic.KeyValuePair<int, int> GetChangeChartIndex() { return default(global::System.Collections.Generic.KeyValuePair<int, int>); }
        public int GetMathPresetItemCount(int arg0, int groupIndex) { return default(int); }
        public void GetUndoRedoItem(bool arg0, global::System.Collections.Generic.List<string> undoRedoList) { }
        public bool Is3DChart() { return default(bool); }
        public int GetChartCategoryCount() { return default(int); }
        public int GetChartTextDirection() { return default(int); }
        public global::HncParameterSetModule.HncParameterSet GetParameterSet(object pRM_TABLE_BORDERCOLOR, int arg1, int arg2) { return default(global::HncParameterSetModule.HncParameterSet); }
        public int GetCurTableStyleIndex(int groupIndex) { return default(int); }
        public string GetDateString(string arg0) { return default(string); }
        public string GetUserInfo(object uSER_TITLE) { string text; return uSER_TITLE != null && m_UserInfo.TryGetValue(uSER_TITLE, out text) ? text : null; }
        public global::HncParameterSetModule.HncParameterSet GetImageBrush(int arg0, string path) { return default(global::HncParameterSetModule.HncParameterSet); }
        public void SerializePrintSettingData(global::HncParameterSetModule.HncParameterSet _ParameterSrt, bool arg1) { }
        public string[] GetProductFolderInfo() { return default(string[]); }
        public string[] GetProductInfo() { return default(string[]); }
        public global::HncParameterSetModule.HncParameterSet GetRecentBrush(int index, bool arg1) { var list = m_RecentBrushes[arg1 ? 1 : 0]; return index >= 0 && index < list.Count ? list[index] : null; }
    }
}
