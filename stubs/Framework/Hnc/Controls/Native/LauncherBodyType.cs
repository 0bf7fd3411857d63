// Stand-in for Hnc.Controls.Native.LauncherBodyType of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Native
{
    public enum LauncherBodyType
    {
        Expire,
        LB_NETOFFICE,
        LB_RECENT,
        LB_NEW,
        BodyType4,
        BodyType2,
        BodyType1,
        LB_VIEWALL,
        BodyType3,
        DownloadContents,
        SaveDocument,
        OpenDocument,
        NewDocument,
    }
}
