// Stand-in for HncParameterSetModule.HncKeyEnum of the outside UI framework, used by Hword: constants the callers name.
namespace HncParameterSetModule
{
    public class HncKeyEnum
    {
        public const uint KEY_Paste_OLE_ICON_COORD_Y = 1u;
        public const uint KEY_Paste_OLE_ICON_COORD_X = 2u;
        public const uint KEY_Paste_OLE_ICON_COORD_MM = 3u;
        public const uint KEY_Paste_OLE_ICON_PATH = 4u;
        public const uint KEY_Paste_OLE_DRAW_ASPECT = 5u;
        public const uint KEY_Paste_SELECTED_OLE_TYPE = 6u;
        public const uint KEY_Paste_CLIPBOARD_FORMAT = 7u;
        public const uint KEY_Undo_DIRECTION = 8u;
        public const uint KEY_Undo_STEP = 9u;
        public const uint SET_COUNT_Undo = 10u;
        public const uint KEY_CH_Similar = 11u;
        public const uint KEY_CH_Divid_Han_Cap = 12u;
        public const uint KEY_CH_Special = 13u;
        public const uint KEY_StringSearch_STRING_MEDICAL_RECORD_MODE = 14u;
        public const uint KEY_StringSearch_SEARCH_ALL = 15u;
        public const uint KEY_StringSearch_Set2 = 16u;
        public const uint KEY_StringSearch_DefaultSet = 17u;
        public const uint KEY_StringSearch_Set = 18u;
        public const uint KEY_StringSearch_DIRECTION = 19u;
        public const uint KEY_StringSearch_WHOLE_WORD = 20u;
        public const uint KEY_StringSearch_MATCHCASE = 21u;
        public const uint KEY_StringSearch_REPLACE = 22u;
        public const uint KEY_StringSearch_STRING = 23u;
        public const uint KEY_MULTI_CHARACTERS_BRING_CONVERTED_CANDIDATE_HANJA = 24u;
        public const uint KEY_MULTI_CHARACTERS_HANGUL_CH_CONVERT = 25u;
        public const uint KEY_MULTI_CHARACTERS_BRING_BACK_CANDIDATE_HANJA = 26u;
        public const int SET_COUNT_MULTI_CHARACTERS_CH_CONVERT = 27;
        public const uint KEY_ch_ReplMode = 28u;
        public const uint KEY_Ch_Insert_Mode = 29u;
        public const uint KEY_Ch_Convert_Repl_Mode_Select = 30u;
        public const uint KEY_Ch_Convert_Repl_Mode = 31u;
        public const uint KEY_Ch_Convert_Select = 32u;
        public const uint KEY_Paste_COVERT_MIME_TYPE = 33u;
        public const uint KEY_ConvertHanja_Change_CType = 34u;
        public const uint KEY_ConvertHanja_NTH_Change = 35u;
        public const uint KEY_ConvertHanja_CURRENT_NTH = 36u;
        public const uint KEY_ConvertHanja_ConvertOption = 37u;
        public const uint KEY_ConvertSpecChar_Change_CType = 38u;
        public const uint KEY_ConvertSpecChar_OrginalText = 39u;
        public const int SET_COUNT_ConvertSpecChar = 40;
        public const uint KEY_ConvertHanja_Change = 41u;
        public const uint KEY_ConvertHanja_InitChange = 42u;
        public const uint KEY_ConvertHanja_OrginalText = 43u;
        public const int SET_COUNT_ConvertHanja = 44;
    }
}
