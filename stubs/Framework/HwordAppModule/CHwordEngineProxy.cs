// Stand-in for HwordAppModule.CHwordEngineProxy of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public class CHwordEngineProxy
    {
        public bool CheckActionExecute(string actionId) { return default(bool); }
        public int GetFileType(string filePath) { return default(int); }
        public bool IsLicenseExpired() { return default(bool); }
        public bool CheckActionEnable(int actionId) { return default(bool); }
        public void FlushClipboard(global::HwordAppModule.HwordMarkerProxy arg0) { }
    }
}
