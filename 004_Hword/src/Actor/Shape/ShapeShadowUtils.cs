/*
 * Sets one float shadow item on the active frame's selection. It builds set 32790 with item 40961
 * flagging whether the UI helper reports an inner shadow, then adds the caller's item. Action
 * 55123 runs for pictures and action 55620 for any other selection.
 */
using HncParameterSetModule;

namespace Hword.Actor.Shape
{
    class ShapeShadowUtils
    {
        /// <summary>
        /// itemId, type and n are passed straight to SetFloat; the inner-shadow flag is always
        /// written alongside them.
        /// </summary>
        public static bool ExcuteAction(HwordAppModule.HwordUIHelper uiHelper, int itemId, int type, float n)
        {
            HwordAppModule.HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;
            HwordAppModule.SelectionType marginType = marker.GetSelectionType();

            bool bRet = false;
            bool bInnerShadow = false;

            if (uiHelper.ContainsInnerShadow())
            {
                bInnerShadow = true;
            }

            HncParameterSet parameterSet = new HncParameterSet(32790);
            parameterSet.SetUInt(40961, 6, (bInnerShadow == true ? 1 : 0));
            parameterSet.SetFloat(itemId, type, n);


            if (marginType == HwordAppModule.SelectionType.ObjectPicture)
            {
                bRet = HwordFrameManager.Instance.ActiveFrame.ExecuteSetAction(55123, parameterSet);
            }
            else
            {
                bRet = HwordFrameManager.Instance.ActiveFrame.ExecuteSetAction(55620, parameterSet);
            }

            // The set is disposed after the action, whichever branch ran.
            parameterSet.Dispose();
            parameterSet = null;

            return bRet;
        } //ExcuteAction
    } //ShapeShadowUtils
}
