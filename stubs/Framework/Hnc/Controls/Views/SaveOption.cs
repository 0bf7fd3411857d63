// Stand-in for Hnc.Controls.Views.SaveOption of the outside UI framework, used by Hword: constants the callers name.
namespace Hnc.Controls.Views
{
    public class SaveOption
    {
        public const int OPT_CHAGNEOVERWRITE = 1;
        public const int OPT_USE_COPYHANDLE = 2;
        public const int OPT_CONDOCNAMELINK = 3;
        public const int OPT_PASSWORD = 4;
        public const int OPT_HRC_FILE = 5;
        public const int OPT_INVALID_PICTURE = 6;
        public const int OPT_INFO_FILE = 7;
        public const int OPT_FILE_LINK = 8;
    }
}
