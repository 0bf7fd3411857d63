/*
 * Chooses the relative-to row for a fitness horizontal position. OnIsEnabled requires a non-inline
 * object whose position type is 0, 1 or 2, and returns false when no parameter set comes back.
 * OnGetSelectedIndex returns -1 when disabled or when the relative-to item is missing; otherwise
 * it maps the anchor to one of eight rows with the same table as the absolute-position combo.
 */
using HwordAppModule;
using HwordDefine;

namespace Hword.Updater.Shape
{
    class HorizontalFitnessRelativeToUpdater : HwordSelectEditableUpdater
    {
        /// <summary>
        /// Provides the inline-text check that opens OnIsEnabled.
        /// </summary>
        ObjectLayoutUpdaterUtil layoutUpdaterUtil = new ObjectLayoutUpdaterUtil();

        protected override int OnGetSelectedIndex(string id)
        {
            // Checking the gate first keeps a book-layout or absolute selection from showing a
            // fitness anchor.
            if (!OnIsEnabled())
                return -1;

            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            HncParameterSetModule.HncParameterSet paraSet = uiHelper.GetParameterSet(ParameterType.PARA_TYPE_SELECT_RET);
            int index = -1;

            if (paraSet.ItemExist((int)HwordCoreDef.RetrieveValue.SELECT_RETRIEVE_DRAWING_HORIZONTALRELATIVETO))
            {
                index = paraSet.GetInt((int)HwordCoreDef.RetrieveValue.SELECT_RETRIEVE_DRAWING_HORIZONTALRELATIVETO);

                // Rows follow margin, page, column, text, then left, right, inside and outside
                // margin, so ANCHOR_TEXT gives 3 and ANCHOR_MARGIN_LEFT gives 4.
                switch ((HwordCoreDef.AnchorValue)index)
                {
                    case HwordCoreDef.AnchorValue.ANCHOR_MARGIN:
                        index = 0;
                        break;
                    case HwordCoreDef.AnchorValue.ANCHOR_PAGE:
                        index = 1;
                        break;
                    case HwordCoreDef.AnchorValue.ANCHOR_COLUMN:
                        index = 2;
                        break;
                    case HwordCoreDef.AnchorValue.ANCHOR_TEXT:
                        index = 3;
                        break;
                    case HwordCoreDef.AnchorValue.ANCHOR_MARGIN_LEFT:
                        index = 4;
                        break;
                    case HwordCoreDef.AnchorValue.ANCHOR_MARGIN_RIGHT:
                        index = 5;
                        break;
                    case HwordCoreDef.AnchorValue.ANCHOR_MARGIN_INSIDE:
                        index = 6;
                        break;
                    case HwordCoreDef.AnchorValue.ANCHOR_MARGIN_OUTSIDE:
                        index = 7;
                        break;
                    // Any other anchor value is returned unchanged as the index.
                    default:
                        break;
                }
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
            // A null set disables the list before anything is read or disposed.
            if (paraSet == null)
            {
                return false;
            }
            bool enable = false;

            int horizotalPositionType = paraSet.GetInt((int)HwordCoreDef.RetrieveValue.SELECT_RETRIEVE_DRAWING_HORIZONTALPOSITIONTYPE);
            // Types 3 and 4 belong to the book-layout controls and -1 to the position controls, so
            // they disable this list.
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
