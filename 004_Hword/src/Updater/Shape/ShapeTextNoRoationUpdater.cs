/*
 * Syncs the shape text no-rotation checkbox with the selected drawing. Picture selections and
 * straight lines disable it; otherwise the no-rotation item inside the drawing sub-set of the
 * selection parameter set decides the check state. A non-checkable widget, a missing UI helper or
 * a missing parameter set ends the method with the box untouched.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;
using HwordDefine;

namespace Hword.Updater.Shape
{
    class ShapeTextNoRoationUpdater : HwordUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            // Only widgets implementing ICheckable are handled; others return at once.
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
                checkbox.IsEnabled = false;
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
                // An absent item leaves IsChecked as it was; value 1 checks the box and 0 or
                // anything else clears it.
                if (imageParaSet.ItemExist((int)HwordCoreDef.DrawingPara.DRAWING_TEXT_NO_ROTATION))
                {
                    int noRotate = imageParaSet.GetInt((int)HwordCoreDef.DrawingPara.DRAWING_TEXT_NO_ROTATION);
                    checkbox.IsChecked = noRotate == 1 ? true : false;
                }
                // The inner set is disposed first, then the outer set it was taken from.
                imageParaSet.Dispose();
                imageParaSet = null;
            }
            images.Dispose();
            images = null;

            return;
        }
    }
}
