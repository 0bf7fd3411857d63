/*
 * Shows the picture brightness in a number field. Item 605 of the Picture parameter set is read as
 * a float and multiplied by 100, so 0.25 displays as 25.
 */
using Hnc.Controls.Widgets;
using Hword.Util;
using Hnc.Controls.Panels;
using HncParameterSetModule;
using HwordAppModule;

namespace Hword.Updater.Picture
{
    /// <summary>
    /// 图片/图像/亮度
    /// </summary>
    class PictureBrightnessUpdater : HwordUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            INumberEditable editable = widget as INumberEditable;
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null) { return; }

            HncParameterSet textPara = uiHelper.GetParameterSet(ParameterType.Picture, -1, -1);

            // When item 605 is absent, the value is left as it was.
            if (textPara.ItemExist(605))
            {
                editable.IsDontCare = false;
                editable.Value = textPara.GetFloat(605) * 100f;
            }
            else
            {
                editable.IsDontCare = false;
            }
        }
    }
}
