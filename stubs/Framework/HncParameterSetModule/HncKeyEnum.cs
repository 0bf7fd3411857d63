// Stand-in for HncParameterSetModule.HncKeyEnum of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncParameterSetModule
{
    public class HncKeyEnum
    {
        public static uint KEY_Paste_OLE_ICON_COORD_Y { get; set; }
        public static uint KEY_Paste_OLE_ICON_COORD_X { get; set; }
        public static uint KEY_Paste_OLE_ICON_COORD_MM { get; set; }
        public static uint KEY_Paste_OLE_ICON_PATH { get; set; }
        public static uint KEY_Paste_OLE_DRAW_ASPECT { get; set; }
        public static uint KEY_Paste_SELECTED_OLE_TYPE { get; set; }
        public static uint KEY_Paste_CLIPBOARD_FORMAT { get; set; }
        public static uint KEY_Undo_DIRECTION { get; set; }
        public static uint KEY_Undo_STEP { get; set; }
        public static uint SET_COUNT_Undo { get; set; }
        public static uint KEY_CH_Similar { get; set; }
        public static uint KEY_CH_Divid_Han_Cap { get; set; }
        public static uint KEY_CH_Special { get; set; }
        public static uint KEY_StringSearch_STRING_MEDICAL_RECORD_MODE { get; set; }
        public static uint KEY_StringSearch_SEARCH_ALL { get; set; }
        public static uint KEY_StringSearch_Set2 { get; set; }
        public static uint KEY_StringSearch_DefaultSet { get; set; }
        public static uint KEY_StringSearch_Set { get; set; }
        public static uint KEY_StringSearch_DIRECTION { get; set; }
        public static uint KEY_StringSearch_WHOLE_WORD { get; set; }
        public static uint KEY_StringSearch_MATCHCASE { get; set; }
        public static uint KEY_StringSearch_REPLACE { get; set; }
        public static uint KEY_StringSearch_STRING { get; set; }
        public static uint KEY_MULTI_CHARACTERS_BRING_CONVERTED_CANDIDATE_HANJA { get; set; }
        public static uint KEY_MULTI_CHARACTERS_HANGUL_CH_CONVERT { get; set; }
        public static uint KEY_MULTI_CHARACTERS_BRING_BACK_CANDIDATE_HANJA { get; set; }
        public static int SET_COUNT_MULTI_CHARACTERS_CH_CONVERT { get; set; }
        public static uint KEY_ch_ReplMode { get; set; }
        public static uint KEY_Ch_Insert_Mode { get; set; }
        public static uint KEY_Ch_Convert_Repl_Mode_Select { get; set; }
        public static uint KEY_Ch_Convert_Repl_Mode { get; set; }
        public static uint KEY_Ch_Convert_Select { get; set; }
        public static uint KEY_Paste_COVERT_MIME_TYPE { get; set; }
        public static uint KEY_ConvertHanja_Change_CType { get; set; }
        public static uint KEY_ConvertHanja_NTH_Change { get; set; }
        public static uint KEY_ConvertHanja_CURRENT_NTH { get; set; }
        public static uint KEY_ConvertHanja_ConvertOption { get; set; }
        public static uint KEY_ConvertSpecChar_Change_CType { get; set; }
        public static uint KEY_ConvertSpecChar_OrginalText { get; set; }
        public static int SET_COUNT_ConvertSpecChar { get; set; }
        public static uint KEY_ConvertHanja_Change { get; set; }
        public static uint KEY_ConvertHanja_InitChange { get; set; }
        public static uint KEY_ConvertHanja_OrginalText { get; set; }
        public static int SET_COUNT_ConvertHanja { get; set; }
    }
}
