// Stand-in for HncOfficeModule.HncCloudServiceUtilProxy of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace HncOfficeModule
{
    public class HncCloudServiceUtilProxy
    {
        public bool FindSession() { return default(bool); }
        public HncCloudServiceUtilProxy() { }
        public HncCloudServiceUtilProxy(object cLOUD_TYPE_YANDEXDISK) { }
        public void Dispose() { }
        public void Logout() { }
        public object GetAccountId() { return default(object); }
        public bool IsExistItem(object currentWebFilePath) { return default(bool); }
        public bool InitProtocolModule() { return default(bool); }
        public HncCloudServiceUtilProxy(global::HncOfficeModule.CloudServiceType serviceType) { }
    }
}
