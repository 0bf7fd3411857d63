// Stand-in for HncParameterSetModule.HWD_PARAMETER of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncParameterSetModule
{
    public class HWD_PARAMETER
    {
        public const int HWD_FIND_REPLACE_WITH_GAA_TA = 1;
        public const int HWD_FIND_REPLACE_FROM_TREATY_NO = 2;
        public const int HWD_FIND_REPLACE_WITH_CHAR_HANJA = 3;
        public const int HWD_FIND_REPLACE_ONLY_MADE_AMENDMENT = 4;
        public const int HWD_FIND_REPLACE_WITH_ROMA = 5;
        public const int HWD_FIND_REPLACE_WITH_AUTO_CORRECT = 6;
        public const int HWD_FIND_REPLACE_MATCH_CASE = 7;
        public const int HWD_FIND_REPLACE_MATCH_WHOLE_WORD = 8;
        public const int HWD_FIND_REPLACE_REPLACE_MODE = 9;
        public const int HWD_FIND_REPLACE_DIRECTION = 10;
        public const int HWD_FIND_REPLACE_TARGET = 11;
        public const int HWD_FIND_REPLACE_REPLACE_WITH = 12;
        public const int HWD_FIND_REPLACE_FIND_WHAT = 13;
        public const int HWD_TEXT_STRING = 14;
        public const int HWD_ZOOM_OPTION = 15;
        public const int HWD_ZOOM_RATE = 16;
        public const int HWD_ZOOM_MODE = 17;
        public const int HWD_PARAMSET_ZOOM = 18;
    }
}
