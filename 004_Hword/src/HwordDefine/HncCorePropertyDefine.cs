namespace HwordDefine
{
    /// <summary>
    /// Ids of the core engine's colour property set and its items, used to build colour parameter
    /// sets for the engine.
    /// </summary>
    public static class HncCorePropertyDefine
    {
        /// <summary>Set id of a colour.</summary>
        public const int HE_COLOR = 0x0C01;

        public const int XFCOLOR_PROP_STYLE = 0x0001;
        public const int XFCOLOR_PROP_MATCH_PALETTE = 0x0002;

        /// <summary>Item type of a 32-bit enum value.</summary>
        public const int ATTR_Enum32 = 5;

        public enum XfColorStyle
        {
            XCOLOR_NORMAL,
            XCOLOR_WHITE,
        }

        public enum XfMatchPaletteType
        {
            MATCH_PALETTE_NONE,
            MATCH_PALETTE_HSV,
        }
    }
}
