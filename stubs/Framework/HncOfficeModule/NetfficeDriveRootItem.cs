// Stand-in for HncOfficeModule.NetfficeDriveRootItem of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace HncOfficeModule
{
    public class NetfficeDriveRootItem
    {
        public global::HncOfficeModule.UrlPath GetUrlPath() { return default(global::HncOfficeModule.UrlPath); }
    }
}
