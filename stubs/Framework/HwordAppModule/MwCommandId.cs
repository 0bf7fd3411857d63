// Stand-in for HwordAppModule.MwCommandId of the native engine wrapper, used by Hword: ids and values the callers name; the numbers are free (no caller compares them with a literal).
namespace HwordAppModule
{
    public static class MwCommandId
    {
        public const int SetPictureClearer = 1;
        public const int SetPictureThemeColor = 2;
    }
}
