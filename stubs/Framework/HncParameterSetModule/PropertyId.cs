// Stand-in for HncParameterSetModule.PropertyId of the outside UI framework, used by Hword: constants the callers name.
namespace HncParameterSetModule
{
    public class PropertyId
    {
        public const int SHAPE_FILL_PROP_BACK_COLOR = 1;
        public const int SHAPE_FILL_PROP_FORE_COLOR = 2;
        public const int SHADOWS_PROP_FORECOLOR = 3;
        public const int LINE_ALL_PROP_COLOR = 4;
        public const int SHAPE_COMMON_PROP_TEXT_OUTLINE = 5;
        public const int CHAR_FILL_PROP_FORE_COLOR = 6;
        public const int GRADIENTFILL_PROP_GRADIENTSTOPS_ARR = 7;
        public const int TRANSLUCENTBRUSH_PROP_ALPHARATIO = 8;
        public const int TRANSLUCENTBRUSH_PROP_COLOR = 13;
        public const int TRANSLUCENTBRUSH_PROP_UNIT = 9;
        public const int GRADIENTFILL_PROP_TILE_MODE = 10;
        public const int GRADIENTFILL_PROP_PATHGRADIENT_TYPE = 11;
        public const int GRADIENTFILL_PROP_LINEARGRADIENT_ANGLE = 12;
        public const int WDOC_PROP_ZOOM_PAGENUM = 14;
        public const int WDOC_PROP_ZOOM_SCALE = 15;
        public const int WDOC_PROP_ZOOM_TYPE = 16;
        public const int WCMD_PROP_PASTE_FROM_CLIPBOARD = 17;
    }
}
