// Stand-in for Hnc.Controls.Views.SaveOptionItem of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Views
{
    public class SaveOptionItem
    {
        public static int OVERWRITE { get; set; }
        public static int FILE_HANDLE { get; set; }
        public static int DOCUMENT_PATH { get; set; }
        public static int PASSWORD { get; set; }
        public static int HRC_FILE { get; set; }
        public static int ALTTEXT { get; set; }
        public static int INFO_FILE { get; set; }
        public static int DOCUMENT_LINK { get; set; }
    }
}
