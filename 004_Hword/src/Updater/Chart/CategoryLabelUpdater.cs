/*
 * Reports the check state of the category option. OnIsChecked reads CHART_LABEL from the
 * CHART_DIALOG set and reports checked unless that item exists and equals 0.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Updater.Chart
{
    class CategoryLabelUpdater : HwordCheckableUpdater
    {
        protected override bool OnIsChecked()
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
                return false;

            HncParameterSetModule.HncParameterSet pSet = uiHelper.GetParameterSet(ParameterType.CHART_DIALOG, -1, -1);
            if (pSet == null)
                return false;

            // A missing helper or set gives false, but a set without CHART_LABEL gives true.
            bool isChecked = true;
            if (pSet.ItemExist((int)ParmIndex.CHART_LABEL))    // 类别名称
            {
                if (pSet.GetUInt((int)ParmIndex.CHART_LABEL) == 0)    // 类别名称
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
