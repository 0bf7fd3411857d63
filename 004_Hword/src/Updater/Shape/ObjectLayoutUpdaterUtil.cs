/*
 * Tells the layout updaters whether the selected drawing's text wrap type is inline-with-text,
 * which turns off each horizontal position control here. It reads the wrap type from a fresh
 * selection parameter set and disposes the set before returning.
 */
using HwordAppModule;
using HwordDefine;

namespace Hword.Updater.Shape
{
    class ObjectLayoutUpdaterUtil
    {
        public bool IsWrapeTypeInLineText()
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            HncParameterSetModule.HncParameterSet paraSet = uiHelper.GetParameterSet(ParameterType.PARA_TYPE_SELECT_RET);
            bool ret = false;
            int textWrapType = paraSet.GetUInt((int)HwordCoreDef.RetrieveValue.SELECT_RETRIEVE_DRAWING_TEXTWRAPTYPE);
            // Only the inline wrap type yields true; every other wrap type leaves ret false.
            if (textWrapType == (int)HwordCoreDef.DrawingWrapType.DRAWING_WRAP_INLINE)
            {
                ret =true;
            }

            paraSet.Dispose();
            paraSet = null;

            return ret;
        }
    }
}
