/*
 * Picks the relative-to row for a book-layout horizontal position. It reuses the book-layout gate,
 * so it is enabled only for non-inline objects with position type 3 or 4 and otherwise reports -1.
 * Only two anchors have rows here: margin maps to 0 and page to 1.
 */
using HwordAppModule;
using HwordDefine;

namespace Hword.Updater.Shape
{
    class HorizontalBookLayoutRelativeToUpdater : HwordSelectEditableUpdater
    {
        ObjectLayoutUpdaterUtil layoutUpdaterUtil = new ObjectLayoutUpdaterUtil();

        protected override int OnGetSelectedIndex(string id)
        {
            // Re-running the gate means a disabled list reports no selection even if a relative-to
            // value is stored.
            if (!OnIsEnabled())
                return -1;

            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            HncParameterSetModule.HncParameterSet paraSet = uiHelper.GetParameterSet(ParameterType.PARA_TYPE_SELECT_RET);
            int index = -1;

            if (paraSet.ItemExist((int)HwordCoreDef.RetrieveValue.SELECT_RETRIEVE_DRAWING_HORIZONTALRELATIVETO))
            {
                index = paraSet.GetInt((int)HwordCoreDef.RetrieveValue.SELECT_RETRIEVE_DRAWING_HORIZONTALRELATIVETO);

                // ANCHOR_PAGE gives 1; a column, text or specific-margin anchor keeps its raw enum
                // value as the index.
                switch ((HwordCoreDef.AnchorValue)index)
                {
                    case HwordCoreDef.AnchorValue.ANCHOR_MARGIN:
                        index = 0;
                        break;
                    case HwordCoreDef.AnchorValue.ANCHOR_PAGE:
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
        /// Same test as HorizontalBookLayoutComboUpdater.OnIsEnabled, so the type combo and this
        /// list switch on and off together.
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
