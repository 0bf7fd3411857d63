/*
 * Shows the picture contrast in a number field. Item 608 of the Picture parameter set is read as a
 * float and scaled by 100, so 0.4 displays as 40.
 */
using Hnc.Controls.Widgets;
using Hword.Util;
using Hnc.Controls.Panels;
using HncParameterSetModule;
using HwordAppModule;


namespace Hword.Updater.Picture
{
    /// <summary>
    /// 图片/图像/对比度
    /// </summary>
    class PictureContrastUpdater : HwordUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            INumberEditable editable = widget as INumberEditable;
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null) { return; }

            HncParameterSet textPara = uiHelper.GetParameterSet(ParameterType.Picture, -1, -1);

            // The value is written only when item 605 exists; in both branches the field is marked
            // as not don't-care.
            if (textPara.ItemExist(605))
            {
                editable.IsDontCare = false;
                editable.Value = textPara.GetFloat(608) * 100f;
            }
            else
            {
                editable.IsDontCare = false;
            }
        }
    }
}
