/*
 * Syncs the shape text auto-fit checkbox with the selected drawing. Pictures and straight lines
 * disable it; otherwise, when the selection parameter set holds a drawing sub-set with the
 * auto-fit item, the box is checked for value 1 and cleared for any other value. If the widget is
 * not checkable or a helper or set is missing, the method returns without further changes.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;
using HwordDefine;

namespace Hword.Updater.Shape
{
    class ShapeTextAutoFitUpdater : HwordUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            // Widgets that do not implement ICheckable are ignored.
            var checkbox = widget as ICheckable;
            if(checkbox == null)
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

            // The auto-fit flag sits in the nested drawing sub-set, fetched with GetItemSet and
            // disposed before the outer set.
            if (images.ItemExist((int)HwordCoreDef.RetrieveValue.SELECT_RETRIEVE_DRAWING_PARA))
            {
                HncParameterSetModule.HncParameterSet imageParaSet = images.GetItemSet((int)HwordCoreDef.RetrieveValue.SELECT_RETRIEVE_DRAWING_PARA);
                // When the item is absent, IsChecked keeps whatever state it had.
                if (imageParaSet.ItemExist((int)HwordCoreDef.DrawingPara.DRAWING_TEXT_AUTO_FIT))
                {
                    int noFit = imageParaSet.GetInt((int)HwordCoreDef.DrawingPara.DRAWING_TEXT_AUTO_FIT);
                    checkbox.IsChecked = noFit == 1 ? true : false;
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
