/*
 * Reports whether the horizontal absolute-position radio button is selected. It returns row 0 when
 * the selection's position type is -1 and its relative-from item is 0, and -1 otherwise; the
 * button stays enabled for every wrap type except inline-with-text.
 */
using HwordAppModule;
using HwordDefine;

namespace Hword.Updater.Shape
{
    class HorizontalAbsolutePositionRadioUpdater : HwordSelectEditableUpdater
    {
        /// <summary>
        /// Used only for the inline-text check in OnIsEnabled.
        /// </summary>
        ObjectLayoutUpdaterUtil layoutUpdaterUtil = new ObjectLayoutUpdaterUtil();

        protected override int OnGetSelectedIndex(string id)
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            HncParameterSetModule.HncParameterSet paraSet = uiHelper.GetParameterSet(ParameterType.PARA_TYPE_SELECT_RET);
            int index = -1;

            int horizontalPositionType = paraSet.GetInt((int)HwordCoreDef.RetrieveValue.SELECT_RETRIEVE_DRAWING_HORIZONTALPOSITIONTYPE);
            // Both tests must pass; a missing relative-from item or a value of 1 leaves the radio
            // unselected at -1.
            if (horizontalPositionType == -1 && paraSet.ItemExist((int)(HwordCoreDef.RetrieveValue.SELECT_RETRIEVE_DRAWING_HORIZONTALPOSITIONRELATIVE)))
            {
                int relativeFrom = paraSet.GetInt((int)(HwordCoreDef.RetrieveValue.SELECT_RETRIEVE_DRAWING_HORIZONTALPOSITIONRELATIVE));
                if (relativeFrom == 0)
                {
                    index = 0;
                }
            }

            paraSet.Dispose();
            paraSet = null;

            return index;
        }
        /// <summary>
        /// Unlike the absolute combo and spin, this does not read the position type, so the radio
        /// stays available while another positioning mode is active.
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
