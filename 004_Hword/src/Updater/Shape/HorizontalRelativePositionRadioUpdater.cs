/*
 * Reports whether the horizontal relative-position radio is selected: row 0 when the position type
 * is -1 and relative-from is 1, and -1 otherwise. It differs from the absolute-position radio only
 * in that relative-from value, and it is enabled unless the object is inline.
 */
using HwordAppModule;
using HwordDefine;

namespace Hword.Updater.Shape
{
    class HorizontalRelativePositionRadioUpdater : HwordSelectEditableUpdater
    {
        /// <summary>
        /// Used only by OnIsEnabled for the inline-text check.
        /// </summary>
        ObjectLayoutUpdaterUtil layoutUpdaterUtil = new ObjectLayoutUpdaterUtil();

        protected override int OnGetSelectedIndex(string id)
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            HncParameterSetModule.HncParameterSet paraSet = uiHelper.GetParameterSet(ParameterType.PARA_TYPE_SELECT_RET);
            int index = -1;

            int horizontalPositionType = paraSet.GetInt((int)HwordCoreDef.RetrieveValue.SELECT_RETRIEVE_DRAWING_HORIZONTALPOSITIONTYPE);
            // ItemExist guards the second read; relative-from 0 means the absolute radio is the
            // selected one instead.
            if (horizontalPositionType == -1 && paraSet.ItemExist((int)(HwordCoreDef.RetrieveValue.SELECT_RETRIEVE_DRAWING_HORIZONTALPOSITIONRELATIVE)))
            {
                int relativeFrom = paraSet.GetInt((int)(HwordCoreDef.RetrieveValue.SELECT_RETRIEVE_DRAWING_HORIZONTALPOSITIONRELATIVE));
                if (relativeFrom == 1)
                {
                    index = 0;
                }
            }

            paraSet.Dispose();
            paraSet = null;

            return index;
        }
        /// <summary>
        /// Position type is not consulted, so the radio stays available in every non-inline mode.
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
