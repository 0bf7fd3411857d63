/*
 * Shows the picture color temperature in a number field. Item 607 of the Picture parameter set is
 * copied as an integer with no scaling, unlike the float-based neighbours that multiply by 100.
 */
using Hnc.Controls.Widgets;
using Hword.Util;
using Hnc.Controls.Panels;
using HncParameterSetModule;
using HwordAppModule;


namespace Hword.Updater.Picture
{
    /// <summary>
    /// 图片/图像/色温
    /// </summary>
    class PictureColorTemperatureUpdater : HwordUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            INumberEditable editable=widget as INumberEditable;
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null) { return; }

            HncParameterSet textPara = uiHelper.GetParameterSet(ParameterType.Picture, -1, -1);

            // The value is written only when item 605 exists; otherwise the field keeps its value.
            if (textPara.ItemExist(605))
            {
                editable.IsDontCare = false;
                editable.Value = textPara.GetInt(607);
            }
            else
            {
                editable.IsDontCare = false;
            }
        }
    }
}
