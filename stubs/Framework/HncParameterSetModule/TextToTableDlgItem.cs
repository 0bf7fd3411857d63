// Stand-in for HncParameterSetModule.TextToTableDlgItem of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncParameterSetModule
{
    public class TextToTableDlgItem
    {
        public static int TEXT_PADDING { get; set; }
        public static int UNDERVALUE { get; set; }
        public static int AUTOFIT_CONTENTS { get; set; }
        public static int FIXED_VALUE { get; set; }
        public static int TYPE_COLUMN { get; set; }
        public static int ROW_NUMBER { get; set; }
        public static int TEXT_SEPERATOR { get; set; }
    }
}
