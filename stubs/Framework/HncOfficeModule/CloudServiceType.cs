// Stand-in for HncOfficeModule.CloudServiceType of the outside UI framework, used by Hword: the cloud services of the network file dialog.
namespace HncOfficeModule
{
    public enum CloudServiceType
    {
        GoogleDrive,
        CLOUD_TYPE_DROPBOX,
        CLOUD_TYPE_GOOGLEDRIVE,
        CLOUD_TYPE_YANDEXDISK,
        Dropbox,
        YandexDisk,
        YANDEX,
    }
}
