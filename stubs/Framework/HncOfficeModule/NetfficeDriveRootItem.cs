// Stand-in for HncOfficeModule.NetfficeDriveRootItem of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncOfficeModule
{
    public class NetfficeDriveRootItem
    {
        public global::HncOfficeModule.UrlPath GetUrlPath() { return default(global::HncOfficeModule.UrlPath); }
    }
}
