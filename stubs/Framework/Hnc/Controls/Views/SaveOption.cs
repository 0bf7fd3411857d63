// Stand-in for Hnc.Controls.Views.SaveOption of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Views
{
    public class SaveOption
    {
        public static int OPT_CHAGNEOVERWRITE { get; set; }
        public static int OPT_USE_COPYHANDLE { get; set; }
        public static int OPT_CONDOCNAMELINK { get; set; }
        public static int OPT_PASSWORD { get; set; }
        public static int OPT_HRC_FILE { get; set; }
        public static int OPT_INVALID_PICTURE { get; set; }
        public static int OPT_INFO_FILE { get; set; }
        public static int OPT_FILE_LINK { get; set; }
    }
}
