// Stand-in for HwordAppModule.CHwordEngineSiteProxy of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public class CHwordEngineSiteProxy
    {
        public void NotifyDRMMessage(int arg0, string filePath) { }
        public uint DRMAuthenticate(string filePath) { return default(uint); }
        public string GetProperty(int arg0) { return default(string); }
        public string GetProperty(uint propertyId) { return default(string); }
        public void GetProperty(int arg0, ref int openType) { }
        public void GetProperty(uint propertyId, ref bool value) { }
        public void GetProperty(uint propertyId, ref int value) { }
        public void SetMacroVisibility(int macroVisibility) { }
        public int GetSecurityLevel() { return default(int); }
        public void SetSecurityLevel(int security) { }
        public void SetProperty(uint propertyId, object value) { }
        public void Dispose() { }
        public void SaveAppState() { }
        public void LoadAppState() { }
        public void NotifyDocumentOpened(string arg0, global::System.IntPtr viewHandle) { }
        public void NotifyDocumentPreview(string filePath, object arg1) { }
        public void SetOnlineAutoSave(bool arg0) { }
        public void SetColorProperty(uint arg0, global::HncParameterSetModule.HncParameterSet parameterSet) { }
    }
}
