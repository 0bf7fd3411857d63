// Stand-in for HwordAppModule.EActionId of the native engine wrapper, used by Hword: ids and values the callers name; the numbers are free (no caller compares them with a literal).
namespace HwordAppModule
{
    public enum EActionId
    {
        SetRemoveCol,
        SetRemoveRow,
        RemoveTable,
        SetInsertTable,
        IDSetPictureOtherColor,
        IDSetPictureBrightness,
        IDSetPictureContrast,
    }
}
