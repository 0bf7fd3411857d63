// Stand-in for HncOfficeModule.CloudServiceType of the native engine wrapper: the cloud services of the network file dialog.
namespace HncOfficeModule
{
    public enum CloudServiceType
    {
        GoogleDrive,
    }
}
