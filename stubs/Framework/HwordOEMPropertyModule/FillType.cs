// Stand-in for HwordOEMPropertyModule.FillType of the native engine wrapper, used by Hword: ids and values the callers name; the numbers are free (no caller compares them with a literal).
namespace HwordOEMPropertyModule
{
    public enum FillType
    {
        PATTERN,
        FILL_TEXTURE,
        FILL_PICTURE,
        PICTURE,
        TEXTURE,
    }
}
