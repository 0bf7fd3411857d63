/*
 * Supplies the top text margin of the selected text box or shape to a number control. OnIsEnable
 * disables it for pictures and for straight lines. OnGetValue reads the top margin from the
 * drawing sub-set of the selection parameter set and returns (true, margin) through
 * ConvertTwipToEmu, or (false, 0) when the UI helper, the sub-set or the item is missing.
 */
using HwordAppModule;
using HwordDefine;
using System.Collections.Generic;
using System.Linq;

namespace Hword.Updater.Shape
{
    class TextBoxMarginTopUpdater : HwordNumberEditableUpdater
    {
        /// <summary>
        /// Only the selection kind and line shapes are tested; the wrap type does not affect this
        /// control.
        /// </summary>
        protected override bool OnIsEnable()
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            HwordMarkerProxy marker = frame.Marker;
            HwordAppModule.SelectionType type = marker.GetSelectionType();

            // 包含图片 或者 选择了图片时 禁用控件
            if (type == SelectionType.SELECTION_TYPE_GRAPHIC ||
                type == SelectionType.SELECTION_TYPE_GRAPHIC_SELECTION)
            {
                return false;
            }

            // 包含直线时 禁用控件
            if (marker.IsLineShapeType())
            {
                return false;
            }

            return true;
        }

        protected override KeyValuePair<bool, float> OnGetValue()
        {
            // (false, 0) is what Last() returns unless the top margin is found and added under key
            // true, which happens at most once.
            Dictionary<bool, float> dic = new Dictionary<bool, float>();
            dic.Add(false, 0f);

            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
                return dic.Last();

            HncParameterSetModule.HncParameterSet paraSet = uiHelper.GetParameterSet(ParameterType.PARA_TYPE_SELECT_RET);

            // The top margin is read from the nested drawing sub-set, which is disposed ahead of
            // the outer set.
            if (paraSet.ItemExist((int)HwordCoreDef.RetrieveValue.SELECT_RETRIEVE_DRAWING_PARA))
            {
                HncParameterSetModule.HncParameterSet imageParaSet = paraSet.GetItemSet((int)HwordCoreDef.RetrieveValue.SELECT_RETRIEVE_DRAWING_PARA);
                if (imageParaSet.ItemExist((int)HwordCoreDef.DrawingPara.DRAWING_TEXT_MARGIN_TOP))
                {
                    float left = imageParaSet.GetFloat((int)HwordCoreDef.DrawingPara.DRAWING_TEXT_MARGIN_TOP);
                    dic.Add(true, Util.HwordUnitConverter.ConvertTwipToEmu(left));
                }
                imageParaSet.Dispose();
                imageParaSet = null;
            }

            paraSet.Dispose();
            paraSet = null;

            return dic.Last();
        }
    }
}
