/*
 * Drives the horizontal fitness combo, whose rows match the selection's horizontal position types
 * 0, 1 and 2. OnIsEnabled allows it only for a non-inline object with one of those types.
 * OnGetSelectedIndex returns -1 while disabled and otherwise passes the stored type straight
 * through as the row.
 */
using HwordAppModule;
using HwordDefine;

namespace Hword.Updater.Shape
{
    class HorizontalFitnessComboUpdater : HwordSelectEditableUpdater
    {
        ObjectLayoutUpdaterUtil layoutUpdaterUtil = new ObjectLayoutUpdaterUtil();

        protected override int OnGetSelectedIndex(string id)
        {
            if (!OnIsEnabled())
                return -1;

            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            HncParameterSetModule.HncParameterSet paraSet = uiHelper.GetParameterSet(ParameterType.PARA_TYPE_SELECT_RET);
            int index = -1;

            if (paraSet.ItemExist((int)HwordCoreDef.RetrieveValue.SELECT_RETRIEVE_DRAWING_HORIZONTALPOSITIONTYPE))
            {
                // No remapping is done: with the gate passed, type 1 is simply row 1.
                index = paraSet.GetInt((int)HwordCoreDef.RetrieveValue.SELECT_RETRIEVE_DRAWING_HORIZONTALPOSITIONTYPE);
            }

            paraSet.Dispose();
            paraSet = null;

            return index;
        }
        protected override bool OnIsEnabled()
        {
            if (layoutUpdaterUtil.IsWrapeTypeInLineText())
            {
                return false;
            }
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            HncParameterSetModule.HncParameterSet paraSet = uiHelper.GetParameterSet(ParameterType.PARA_TYPE_SELECT_RET);
            bool enable = false;

            // Types 3 and 4 (book layout) and -1 (absolute or relative position) disable this
            // combo.
            int horizotalPositionType = paraSet.GetInt((int)HwordCoreDef.RetrieveValue.SELECT_RETRIEVE_DRAWING_HORIZONTALPOSITIONTYPE);
            if (horizotalPositionType == 0 ||
                horizotalPositionType == 1 ||
                horizotalPositionType == 2)
            {
                enable = true;
            }

            paraSet.Dispose();
            paraSet = null;

            return enable;
        }
    }
}
