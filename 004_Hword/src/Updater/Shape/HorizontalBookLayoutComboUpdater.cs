/*
 * Selects the row of the book-layout horizontal combo, which applies when the selection's
 * horizontal position type is 3 or 4. OnIsEnabled allows the combo only for those two types on a
 * non-inline object. OnGetSelectedIndex returns -1 while disabled and otherwise maps type 3 to row
 * 0 and type 4 to row 1.
 */
using HwordAppModule;
using HwordDefine;

namespace Hword.Updater.Shape
{
    class HorizontalBookLayoutComboUpdater : HwordSelectEditableUpdater
    {
        ObjectLayoutUpdaterUtil layoutUpdaterUtil = new ObjectLayoutUpdaterUtil();

        protected override int OnGetSelectedIndex(string id)
        {
            // A disabled combo reports no selection even if a position type is stored.
            if (!OnIsEnabled())
                return -1;

            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            HncParameterSetModule.HncParameterSet paraSet = uiHelper.GetParameterSet(ParameterType.PARA_TYPE_SELECT_RET);
            int index = -1;

            if (paraSet.ItemExist((int)HwordCoreDef.RetrieveValue.SELECT_RETRIEVE_DRAWING_HORIZONTALPOSITIONTYPE))
            {
                index = paraSet.GetInt((int)HwordCoreDef.RetrieveValue.SELECT_RETRIEVE_DRAWING_HORIZONTALPOSITIONTYPE);
                // Type 3 becomes row 0 and type 4 row 1; any other value would pass through the
                // default branch unchanged.
                switch (index)
                {
                    case 3:
                        index = 0;
                        break;
                    case 4:
                        index = 1;
                        break;
                    default:
                        break;
                }
            }

            paraSet.Dispose();
            paraSet = null;

            return index;
        }
        /// <summary>
        /// Only position types 3 and 4 enable the combo; types 0 to 2 are the ones the fitness
        /// updaters enable on, and -1 the absolute and relative ones.
        /// </summary>
        protected override bool OnIsEnabled()
        {
            if (layoutUpdaterUtil.IsWrapeTypeInLineText())
            {
                return false;
            }
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            HncParameterSetModule.HncParameterSet paraSet = uiHelper.GetParameterSet(ParameterType.PARA_TYPE_SELECT_RET);
            bool enable = false;

            int horizotalPositionType = paraSet.GetInt((int)HwordCoreDef.RetrieveValue.SELECT_RETRIEVE_DRAWING_HORIZONTALPOSITIONTYPE);
            if (horizotalPositionType == 3 ||
                horizotalPositionType == 4)
            {
                enable = true;
            }

            paraSet.Dispose();
            paraSet = null;

            return enable;
        }
    }
}
