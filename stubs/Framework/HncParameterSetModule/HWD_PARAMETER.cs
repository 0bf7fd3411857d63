// Stand-in for HncParameterSetModule.HWD_PARAMETER of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncParameterSetModule
{
    public class HWD_PARAMETER
    {
        public static int HWD_FIND_REPLACE_WITH_GAA_TA { get; set; }
        public static int HWD_FIND_REPLACE_FROM_TREATY_NO { get; set; }
        public static int HWD_FIND_REPLACE_WITH_CHAR_HANJA { get; set; }
        public static int HWD_FIND_REPLACE_ONLY_MADE_AMENDMENT { get; set; }
        public static int HWD_FIND_REPLACE_WITH_ROMA { get; set; }
        public static int HWD_FIND_REPLACE_WITH_AUTO_CORRECT { get; set; }
        public static int HWD_FIND_REPLACE_MATCH_CASE { get; set; }
        public static int HWD_FIND_REPLACE_MATCH_WHOLE_WORD { get; set; }
        public static int HWD_FIND_REPLACE_REPLACE_MODE { get; set; }
        public static int HWD_FIND_REPLACE_DIRECTION { get; set; }
        public static int HWD_FIND_REPLACE_TARGET { get; set; }
        public static int HWD_FIND_REPLACE_REPLACE_WITH { get; set; }
        public static int HWD_FIND_REPLACE_FIND_WHAT { get; set; }
        public static int HWD_TEXT_STRING { get; set; }
        public static int HWD_ZOOM_OPTION { get; set; }
        public static int HWD_ZOOM_RATE { get; set; }
        public static int HWD_ZOOM_MODE { get; set; }
        public static int HWD_PARAMSET_ZOOM { get; set; }
    }
}
