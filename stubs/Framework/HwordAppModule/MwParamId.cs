// Stand-in for HwordAppModule.MwParamId of the native engine wrapper, used by Hword: ids and values the callers name; the numbers are free (no caller compares them with a literal).
namespace HwordAppModule
{
    public static class MwParamId
    {
        public const int DlgInsertTableDlgId_IDC_Column_Count = 1;
        public const int DlgInsertTableDlgId_IDC_Row_Count = 2;
        public const int DlgInsertTableDlgId_AutofitType = 3;
        public const int DlgPictureCompressDlgId_PictureCompressSizePercent = 4;
        public const int DlgPictureCompressDlgId_CompressChecked = 5;
        public const int DlgPictureCompressDlgId_IDC_Original_Print = 6;
        public const int SetPictureClearer_Sharpness = 7;
        public const int SetPictureClearer_Color = 8;
        public const int IDSetPictureRecolotColorSet = 9;
        public const int SetPictureClearer_Brightness = 10;
        public const int SetPictureClearer_Contrast = 11;
        public const int SetPictureThemeColor_Type = 12;
        public const int SetPictureCrop_Left = 13;
        public const int SetPictureCrop_Top = 14;
        public const int SetPictureCrop_Right = 15;
        public const int SetPictureCrop_Bottom = 16;
        public const int SETLOCKASPECTRATIO_LOCKASPECTRATIO = 17;
    }
}
