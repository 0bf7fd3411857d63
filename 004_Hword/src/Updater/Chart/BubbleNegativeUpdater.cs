/*
 * Decides the check state of the bubble negative-value option from the CHART_DIALOG parameter set.
 * OnIsChecked reads CHART_BUBBLE_NEGATIVE and reports checked unless that item is present and
 * equals 0.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Updater.Chart
{
    /// <summary>
    /// 气泡负值气泡更新器
    /// </summary>
    class BubbleNegativeUpdater : HwordCheckableUpdater
    {
        protected override bool OnIsChecked()
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
                return false;

            HncParameterSetModule.HncParameterSet pSet = uiHelper.GetParameterSet(ParameterType.CHART_DIALOG, -1, -1);
            if (pSet == null)
                return false;

            // Defaults to checked, so a missing item or any nonzero value gives true and only an
            // explicit 0 clears it.
            bool isChecked = true;
            if (pSet.ItemExist((int)ParmIndex.CHART_BUBBLE_NEGATIVE))    // 气泡负值
            {
                if (pSet.GetUInt((int)ParmIndex.CHART_BUBBLE_NEGATIVE) == 0)
                {
                    isChecked = false;
                }
            }

            pSet.Dispose();
            pSet = null;

            return isChecked;
        }

    }
}
