// Stand-in for Hnc.Controls.Native.LauncherBodyType of the outside UI framework, used by Hword: an enum of the values the callers name.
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
