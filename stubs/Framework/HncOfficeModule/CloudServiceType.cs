// Stand-in for HncOfficeModule.CloudServiceType of the native engine wrapper: a plain type that returns neutral values.
namespace HncOfficeModule
{
    public enum CloudServiceType
    {
        CLOUD_TYPE_DROPBOX,
        CLOUD_TYPE_GOOGLEDRIVE,
        CLOUD_TYPE_YANDEXDISK,
    }
}
