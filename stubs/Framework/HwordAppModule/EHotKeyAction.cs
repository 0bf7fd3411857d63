// Stand-in for HwordAppModule.EHotKeyAction of the native engine wrapper, used by Hword: ids and values the callers name; the numbers are free (no caller compares them with a literal).
namespace HwordAppModule
{
    public static class EHotKeyAction
    {
        public const uint SS_PICTURE_COMPRESS_SIZE_PERCENT = 1;
        public const uint SS_PICTURE_COMPRESS_IN_NEWWINDOW = 2;
        public const uint SS_PICTURE_COMPRESS_ORIGINAL_PRINT = 3;
    }
}
