// Stand-in for Hnc.Controls.Views.SaveOptionItem of the outside UI framework, used by Hword: constants the callers name.
namespace Hnc.Controls.Views
{
    public class SaveOptionItem
    {
        public const int OVERWRITE = 1;
        public const int FILE_HANDLE = 2;
        public const int DOCUMENT_PATH = 3;
        public const int PASSWORD = 4;
        public const int HRC_FILE = 5;
        public const int ALTTEXT = 6;
        public const int INFO_FILE = 7;
        public const int DOCUMENT_LINK = 8;
    }
}
