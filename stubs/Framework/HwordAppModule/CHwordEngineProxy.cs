// Stand-in for HwordAppModule.CHwordEngineProxy of the native engine wrapper, used by Hword: it keeps what is set on it and otherwise returns neutral values.
// It holds no DRM-protected document, so its per-action DRM permission allows every action.
namespace HwordAppModule
{
    public class CHwordEngineProxy
    {
        public bool CheckActionExecute(int actionId) { return true; }
        public bool CheckActionExecute(string commandName) { return true; }
        public int GetFileType(string filePath) { return default(int); }
        /// <summary>The licence check stays in force: the stand-in engine always answers expired.</summary>
        public bool IsLicenseExpired() { return true; }
        public bool CheckActionEnable(int actionId) { return true; }
        public void FlushClipboard(global::HwordAppModule.HwordMarkerProxy arg0) { }
        public bool IsOverwriteMode() { return default(bool); }
        public int GetMacroSecurity() { return default(int); }
        public bool IsAvailableClipboard(uint arg0) { return default(bool); }
        public global::System.Collections.Generic.List<ClipboardData> GetClipboardDatas() { return default(global::System.Collections.Generic.List<ClipboardData>); }
    }
}
