// Stand-in for HwordAppModule.CHwordEngineProxy of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public class CHwordEngineProxy
    {
        public bool CheckActionExecute(int actionId) { return default(bool); }
        public bool CheckActionExecute(string commandName) { return default(bool); }
        public int GetFileType(string filePath) { return default(int); }
        /// <summary>The licence check stays in force: the stand-in engine always answers expired.</summary>
        public bool IsLicenseExpired() { return true; }
        public bool CheckActionEnable(int actionId) { return default(bool); }
        public void FlushClipboard(global::HwordAppModule.HwordMarkerProxy arg0) { }
        public bool IsOverwriteMode() { return default(bool); }
        public int GetMacroSecurity() { return default(int); }
        public bool IsAvailableClipboard(uint arg0) { return default(bool); }
        public global::System.Collections.Generic.List<ClipboardData> GetClipboardDatas() { return default(global::System.Collections.Generic.List<ClipboardData>); }
    }
}
