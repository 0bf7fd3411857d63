// Stand-in for HncParameterSetModule.TextToTableDlgItem of the outside UI framework, used by Hword: constants the callers name.
namespace HncParameterSetModule
{
    public class TextToTableDlgItem
    {
        public const int TEXT_PADDING = 6;
        public const int UNDERVALUE = 5;
        public const int AUTOFIT_CONTENTS = 3;
        public const int FIXED_VALUE = 4;
        public const int TYPE_COLUMN = 2;
        public const int ROW_NUMBER = 0;
        public const int TEXT_SEPERATOR = 7;
    }
}
