// Stand-in for HwordAppModule.CHwordEngineSiteProxy of the native engine wrapper, used by Hword: a plain type that keeps what is set on it (the font category table too) and returns neutral values.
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
        /// <summary>The font category table the engine keeps: each category's name and font names, as the last SetFontCategoryList wrote them.</summary>
        private readonly global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, string[]>> m_FontCategories = new global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, string[]>>();
        /// <summary>The built-in categories (named by the caller, in its order) as written, or at their defaults: the first (all fonts) holds the engine's font list, the installed fonts as HwordFrameProxy.GetFontList answers them; the stand-in knows no font's kind, so the others hold none. The user's categories follow.</summary>
        public global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, string[]>> GetFontCategoryList(global::System.Collections.Generic.IList<string> builtInNames)
        {
            var list = new global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, string[]>>();
            for (int i = 0; i < builtInNames.Count; i++) {
                int written = m_FontCategories.FindIndex(c => c.Key == builtInNames[i]);
                list.Add(written >= 0 ? m_FontCategories[written] : new global::System.Collections.Generic.KeyValuePair<string, string[]>(builtInNames[i], i == 0 ? new HwordFrameProxy().GetFontList() : new string[0]));
            }
            list.AddRange(m_FontCategories.FindAll(c => !builtInNames.Contains(c.Key)));
            return list;
        }
        public void SetFontCategoryList(global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, string[]>> categories) { m_FontCategories.Clear(); m_FontCategories.AddRange(categories); }
        /// <summary>The built-in categories go back to their defaults and the user's are dropped.</summary>
        public void ResetFontCategoryList() { m_FontCategories.Clear(); }
        public global::HncParameterSetModule.HncParameterSet GetColorProperty(uint pROPERTY_CELL_ALPHA) { global::HncParameterSetModule.HncParameterSet set; return m_ColorProperties.TryGetValue(pROPERTY_CELL_ALPHA, out set) ? set : null; }
        public int GetMacroVisibility() { return m_MacroVisibility; }
    }
}
