namespace Hword.Define
{
    /// <summary>
    /// Item ids of the former Define class that the full/half width conversion still names: the
    /// dialog item of each conversion and its engine item (512 + the dialog item).
    /// </summary>
    public static class Define
    {
        public const int FifParameterSetFullHalfWidthConvertDlg_FullToHalfEng = 0;
        public const int FifParameterSetFullHalfWidthConvertDlg_FullToHalfKatakana = 1;
        public const int FifParameterSetFullHalfWidthConvertDlg_HalfToFullHangul = 2;
        public const int FifParameterSetFullHalfWidthConvertDlg_FullToHalfNumber = 3;
        public const int FifParameterSetFullHalfWidthConvertDlg_HalfToFullKatakana = 4;
        public const int FifParameterSetFullHalfWidthConvertDlg_HalfToFullNumber = 5;

        public const int FifParameterSetConvertWidthDlg_FullToHalfEng = 512;
        public const int FifParameterSetConvertWidthDlg_FullToHalfKatakana = 513;
        public const int FifParameterSetConvertWidthDlg_HalfToFullHangul = 514;
        public const int FifParameterSetConvertWidthDlg_FullToHalfNumber = 515;
        public const int FifParameterSetConvertWidthDlg_HalfToFullKatakana = 516;
        public const int FifParameterSetConvertWidthDlg_HalfToFullNumber = 517;
    }
}
