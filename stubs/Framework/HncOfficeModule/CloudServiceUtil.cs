// Stand-in for HncOfficeModule.CloudServiceUtil of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace HncOfficeModule
{
    public class CloudServiceUtil
    {
        public static void SignInCloudService(global::Hnc.Controls.Engine controlEngine, global::HncOfficeModule.CloudServiceType serviceType) { }
        public static bool CheckInternetConnected(global::Hnc.Controls.Engine controlEngine, global::HncOfficeModule.HncCloudServiceUtilProxy util) { return default(bool); }
    }
}
