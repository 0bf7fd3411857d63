/*
 * Drives the horizontal absolute-position combo box of a drawing's layout settings from the
 * current selection's retrieve parameter set. OnIsEnabled allows the combo only when the object is
 * not inline with text, the horizontal position type reads -1 and the relative-from item is 0.
 * OnGetSelectedIndex checks that gate first, then turns the stored horizontal relative-to anchor
 * into a combo row from 0 to 7.
 */
using HwordAppModule;
using HwordDefine;

namespace Hword.Updater.Shape
{
    class HorizontalAbsolutePositionComboUpdater : HwordSelectEditableUpdater
    {
        /// <summary>
        /// Helper for the inline-text check that opens OnIsEnabled; every updater class here holds
        /// its own instance.
        /// </summary>
        ObjectLayoutUpdaterUtil layoutUpdaterUtil = new ObjectLayoutUpdaterUtil();

        /// <summary>
        /// Returns -1 while the combo is disabled or when the relative-to item is absent; otherwise
        /// returns the row for the stored anchor.
        /// </summary>
        protected override int OnGetSelectedIndex(string id)
        {
            if (!OnIsEnabled())
                return -1;

            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            HncParameterSetModule.HncParameterSet paraSet = uiHelper.GetParameterSet(ParameterType.PARA_TYPE_SELECT_RET);
            int index = -1;

            if (paraSet.ItemExist((int)HwordCoreDef.RetrieveValue.SELECT_RETRIEVE_DRAWING_HORIZONTALRELATIVETO))
            {
                index = paraSet.GetInt((int)HwordCoreDef.RetrieveValue.SELECT_RETRIEVE_DRAWING_HORIZONTALRELATIVETO);

                // Anchors map to rows in the order margin, page, column, text, then left, right,
                // inside and outside margin, so ANCHOR_COLUMN gives 2 and ANCHOR_MARGIN_OUTSIDE
                // gives 7.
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
                    // An anchor not listed above leaves index as the raw value read from the set.
                    default:
                        break;
                }
            }

            // The set is released once index holds a plain int, so nothing is read from it
            // afterwards.
            paraSet.Dispose();
            paraSet = null;

            return index;
        }
        /// <summary>
        /// Enabled only for a non-inline object whose position type is -1 with relative-from 0;
        /// relative-from 1 is the case the relative-position updaters enable on.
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

            int horizontalPositionType = paraSet.GetInt((int)HwordCoreDef.RetrieveValue.SELECT_RETRIEVE_DRAWING_HORIZONTALPOSITIONTYPE);
            // ItemExist guards the second read, so a missing relative-from item leaves enable
            // false.
            if (horizontalPositionType == -1 && paraSet.ItemExist((int)(HwordCoreDef.RetrieveValue.SELECT_RETRIEVE_DRAWING_HORIZONTALPOSITIONRELATIVE)))
            {
                int relativeFrom = paraSet.GetInt((int)(HwordCoreDef.RetrieveValue.SELECT_RETRIEVE_DRAWING_HORIZONTALPOSITIONRELATIVE));
                if (relativeFrom == 0)
                {
                    enable = true;
                }
            }

            paraSet.Dispose();
            paraSet = null;

            return enable;
        }
    }
}
