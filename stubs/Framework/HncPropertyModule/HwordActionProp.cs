// Stand-in for HncPropertyModule.HwordActionProp of the native engine wrapper, used by Hword: ids and values the callers name; the numbers are free (no caller compares them with a literal).
namespace HncPropertyModule
{
    public static class HwordActionProp
    {
        public const int IDP_SHAPE_INSERT = 1;
        public const int IDP_WORKSPACE_PATTERN = 2;
        public const int IDP_LWORKSPACE_SET_PATTERN_VALUE = 3;
        public const int IDP_GWORKSPACE_PATTERN_VALUE = 4;
        public const int IDP_GFILL_PATTERN_FORE_COLOR = 5;
        public const int IDP_GFILL_PATTERN_BACK_COLOR = 6;
        public const int IDP_GWORKSPACE_GRADIENT_TYPE = 7;
        public const int IDP_GWORKSPACE_GRADIENT_DIRECTION = 8;
        public const int IDP_LWORKSPACE_SET_PATTERN_PICTURE_FILL_NAME = 9;
        public const int IDP_PICTURE_FILL_NAME = 10;
        public const int IDP_WORKSPACE_CHECK_AUTHOR = 11;
        public const int IDP_LCHECK_AUTHOR_NAME = 12;
    }
}
