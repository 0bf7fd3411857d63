// Stand-in for HncOfficeModule.CloudServiceType of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncOfficeModule
{
    public class CloudServiceType
    {
        public static global::HncOfficeModule.CloudServiceType GoogleDrive { get; set; }
        public static global::HncOfficeModule.CloudServiceType Dropbox { get; set; }
        public static global::HncOfficeModule.CloudServiceType YandexDisk { get; set; }
        public static global::HncOfficeModule.CloudServiceType YANDEX { get; set; }
    }
}
