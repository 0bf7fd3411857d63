// Stand-in for HwordAppModule.ActionIndex of the native engine wrapper, used by Hword: ids and values the callers name; the numbers are free (no caller compares them with a literal).
namespace HwordAppModule
{
    public enum ActionIndex
    {
        ActionIndex_SetObjectLine,
        ActionIndex_SetObjectLineGradient,
        ActionIndex_SetObjectSizeLock,
        ActionIndex_SetObjectLineWidth,
        ActionIndex_ObjectLineJoin,
        ActionIndex_SetObjectLineAlpha,
        ActionIndex_MoveObjectWithText,
        ActionIndex_SetObjectLineCapType,
        ActionIndex_SetObjectFillGradient,
        ActionIndex_GradientFillModifyDomain,
        ActionIndex_SetObjectBrush,
        ActionIndex_SetObjectFillGradientAngle,
        ActionIndex_InsertCaption,
        ActionIndex_SetObjectFillAlpha,
    }
}
