// Stand-in for HwordAppModule.CHwordEngineSiteProxy of the native engine wrapper, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public class CHwordEngineSiteProxy
    {
        public void NotifyDRMMessage(int arg0, string filePath) { }
        public uint DRMAuthenticate(string filePath) { return default(uint); }
        private readonly global::System.Collections.Generic.Dictionary<uint, object> m_Properties = new global::System.Collections.Generic.Dictionary<uint, object>();
        private readonly global::System.Collections.Generic.Dictionary<uint, global::HncParameterSetModule.HncParameterSet> m_ColorProperties = new global::System.Collections.Generic.Dictionary<uint, global::HncParameterSetModule.HncParameterSet>();
        private int m_MacroVisibility, m_SecurityLevel;
        public string GetProperty(int arg0) { return GetProperty((uint)arg0); }
        public string GetProperty(uint propertyId) { object v; return m_Properties.TryGetValue(propertyId, out v) && v != null ? v.ToString() : null; }
        /// <summary>A property never set leaves the caller's value as it was.</summary>
        public void GetProperty(int arg0, ref int openType) { GetProperty((uint)arg0, ref openType); }
        public void GetProperty(uint propertyId, ref bool value) { object v; if (m_Properties.TryGetValue(propertyId, out v)) value = global::System.Convert.ToBoolean(v); }
        public void GetProperty(uint propertyId, ref int value) { object v; if (m_Properties.TryGetValue(propertyId, out v)) value = global::System.Convert.ToInt32(v); }
        public void SetMacroVisibility(int macroVisibility) { m_MacroVisibility = macroVisibility; }
        public int GetSecurityLevel() { return m_SecurityLevel; }
        public void SetSecurityLevel(int security) { m_SecurityLevel = security; }
        public void SetProperty(uint propertyId, object value) { m_Properties[propertyId] = value; }
        public void Dispose() { }
        public void SaveAppState() { }
        public void LoadAppState() { }
        public void NotifyDocumentOpened(string arg0, global::System.IntPtr viewHandle) { }
        public void NotifyDocumentPreview(string filePath, object arg1) { }
        public void SetOnlineAutoSave(bool arg0) { }
        public void SetColorProperty(uint id, global::HncParameterSetModule.HncParameterSet set) { m_ColorProperties[id] = (global::HncParameterSetModule.HncParameterSet)global::HncParameterSetModule.HncParameterSet.CopyValue(set); }
        public void ResetFontCategoryList() { }
        public global::HncParameterSetModule.HncParameterSet GetColorProperty(uint pROPERTY_CELL_ALPHA) { global::HncParameterSetModule.HncParameterSet set; return m_ColorProperties.TryGetValue(pROPERTY_CELL_ALPHA, out set) ? set : null; }
        public int GetMacroVisibility() { return m_MacroVisibility; }
    }
}
