/*
 * Reports the fitness horizontal radio as selected (row 0) when the position type is 0, 1 or 2 and
 * unselected (-1) otherwise. It stays enabled unless the object is inline with text.
 */
using HwordAppModule;
using HwordDefine;

namespace Hword.Updater.Shape
{
    class HorizontalFitnessRadioUpdater : HwordSelectEditableUpdater
    {
        ObjectLayoutUpdaterUtil layoutUpdaterUtil = new ObjectLayoutUpdaterUtil();

        protected override int OnGetSelectedIndex(string id)
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            HncParameterSetModule.HncParameterSet paraSet = uiHelper.GetParameterSet(ParameterType.PARA_TYPE_SELECT_RET);
            int index = -1;

            int horizotalPositionType = paraSet.GetInt((int)HwordCoreDef.RetrieveValue.SELECT_RETRIEVE_DRAWING_HORIZONTALPOSITIONTYPE);
            // All three fitness types select the same single row; the fitness combo distinguishes
            // among them.
            if (horizotalPositionType == 0 ||
                horizotalPositionType == 1 ||
                horizotalPositionType == 2)
            {
                index = 0;
            }

            paraSet.Dispose();
            paraSet = null;

            return index;
        }
        /// <summary>
        /// Does not read the position type, so it stays enabled in every non-inline mode.
        /// </summary>
        protected override bool OnIsEnabled()
        {
            if (layoutUpdaterUtil.IsWrapeTypeInLineText())
            {
                return false;
            }

            return true;
        }
    }
}
