/*
 * Selects an entry in an editable selector from the CHART_DIALOG parameter set. OnGetSelectedIndex
 * returns the stored CHART_RATIO integer directly as the index.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Updater.Chart
{
    /// <summary>
    /// 气泡大小更新器
    /// </summary>
    class BubbleSizeUpdater : HwordSelectEditableUpdater
    {
        /// <summary>
        /// 获取更新的选中索引
        /// </summary>
        protected override int OnGetSelectedIndex(string id)
        {
            // Returns -1 when no UI helper or parameter set is available, and 0 when the set has
            // no CHART_RATIO item.
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
                return -1;

            HncParameterSetModule.HncParameterSet pSet = uiHelper.GetParameterSet(ParameterType.CHART_DIALOG, -1, -1);
            if (pSet == null)
                return -1;

            int index = 0;
            if (pSet.ItemExist((int)ParmIndex.CHART_RATIO))    // 气泡大小
            {
                index = pSet.GetInt((int)ParmIndex.CHART_RATIO);
            }

            pSet.Dispose();
            pSet = null;

            return index;
        }
    }
}
