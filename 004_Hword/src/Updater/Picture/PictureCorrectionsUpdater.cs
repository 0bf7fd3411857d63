/*
 * Checks the one picture correction button that matches the current color mode. Item 603 of the
 * Picture parameter set selects IDC_Grayscale for 0, IDC_BlackOrWhite for 1 and IDC_Sephia for 2.
 */
using Hnc.Controls.Widgets;
using Hword.Util;
using Hnc.Controls.Panels;
using HncParameterSetModule;
using HwordAppModule;

namespace Hword.Updater.Picture
{
    class PictureCorrectionsUpdater : HwordUpdater
    {
        /// <summary>
        /// 更新内部数据及外部状态.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            Button itemBase = widget as Button;
            if (itemBase == null) { return; }

            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null) { return; }
            HncParameterSet imagePara = uiHelper.GetParameterSet(ParameterType.Picture, -1, -1);
            int grayType = imagePara.GetInt(603);
            // Cleared first so every button stays unchecked unless its id and the mode agree; for
            // example, IDC_Sephia stays unchecked when the mode is 1.
            itemBase.IsChecked = false;
            if (itemBase.Id == "IDC_Grayscale" && grayType == 0)
            {
                itemBase.IsChecked = true;
            }
            else if (itemBase.Id == "IDC_BlackOrWhite" && grayType == 1)
            {
                itemBase.IsChecked = true;
            }
            else if (itemBase.Id == "IDC_Sephia" && grayType == 2)
            {
                itemBase.IsChecked = true;
            }
        }
    }
}
