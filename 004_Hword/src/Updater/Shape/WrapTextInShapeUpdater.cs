/*
 * Syncs the wrap-text-in-shape checkbox with the selected drawing. It is disabled for picture
 * selections and straight lines; otherwise the drawing sub-set's wrap item decides the check
 * state, with value 0 checking the box and any other value clearing it. Missing widgets, helpers,
 * sets or items leave the box unchanged.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;
using HwordDefine;

namespace Hword.Updater.Shape
{
    class WrapTextInShapeUpdater : HwordUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            // Non-checkable widgets are skipped before any selection state is read.
            var checkbox = widget as ICheckable;
            if (checkbox == null)
                return;

            var f = HwordFrameManager.Instance.ActiveFrame;
            HwordMarkerProxy marker = f.Marker;
            HwordAppModule.SelectionType type = marker.GetSelectionType();

            // 包含图片 时 禁用控件
            if (type == SelectionType.SELECTION_TYPE_GRAPHIC ||
                type == SelectionType.SELECTION_TYPE_GRAPHIC_SELECTION)
            {
                checkbox.IsEnabled = false;
                return;
            }

            // 包含直线时 禁用控件
            if (marker.IsLineShapeType())
            {
                // Disabling through widget reaches the same object as checkbox, since checkbox is
                // widget cast to ICheckable.
                widget.IsEnabled = false;
                return;
            }

            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
                return;

            HncParameterSetModule.HncParameterSet images = uiHelper.GetParameterSet(HwordAppModule.ParameterType.PARA_TYPE_SELECT_RET);
            if (images == null)
                return;

            if (images.ItemExist((int)HwordCoreDef.RetrieveValue.SELECT_RETRIEVE_DRAWING_PARA))
            {
                HncParameterSetModule.HncParameterSet imageParaSet = images.GetItemSet((int)HwordCoreDef.RetrieveValue.SELECT_RETRIEVE_DRAWING_PARA);
                // When the item is absent, IsChecked keeps its previous state.
                if (imageParaSet.ItemExist((int)HwordCoreDef.DrawingPara.DRAWING_TEXT_WRAP_IN_SHAPE))
                {
                    int canWrap = imageParaSet.GetInt((int)HwordCoreDef.DrawingPara.DRAWING_TEXT_WRAP_IN_SHAPE);
                    // The mapping runs opposite to the auto-fit and no-rotation boxes: 0 checks
                    // the box, 1 clears it.
                    checkbox.IsChecked = canWrap == 0 ? true : false;
                }
                imageParaSet.Dispose();
                imageParaSet = null;
            }
            images.Dispose();
            images = null;

            return;
        }
    }
}
