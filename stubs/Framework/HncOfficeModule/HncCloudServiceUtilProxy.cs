// Stand-in for HncOfficeModule.HncCloudServiceUtilProxy of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncOfficeModule
{
    public class HncCloudServiceUtilProxy
    {
        public void Logout() { }
        public object GetAccountId() { return default(object); }
        public bool IsExistItem(object currentWebFilePath) { return default(bool); }
        public bool FindSession() { return default(bool); }
        public bool InitProtocolModule() { return default(bool); }
        public HncCloudServiceUtilProxy() { }
        public HncCloudServiceUtilProxy(global::HncOfficeModule.CloudServiceType serviceType) { }
        public void Dispose() { }
    }
}
