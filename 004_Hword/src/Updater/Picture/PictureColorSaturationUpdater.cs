/*
 * Shows the picture saturation in a number field, taking item 606 of the Picture parameter set
 * times 100, so 0.5 displays as 50.
 */
using Hnc.Controls.Widgets;
using Hword.Util;
using Hnc.Controls.Panels;
using HncParameterSetModule;
using HwordAppModule;


namespace Hword.Updater.Picture
{
    /// <summary>
    /// 图片/图像/饱和度
    /// </summary>
    class PictureColorSaturationUpdater : HwordUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            INumberEditable editable=widget as INumberEditable;
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null) { return; }

            HncParameterSet textPara = uiHelper.GetParameterSet(ParameterType.Picture, -1, -1);

            // The value is written only when item 605 exists; otherwise the field keeps its
            // previous value.
            if (textPara.ItemExist(605))
            {
                editable.IsDontCare = false;
                editable.Value = textPara.GetFloat(606) * 100f;
            }
            else
            {
                editable.IsDontCare = false;
            }
        }
    }
}
