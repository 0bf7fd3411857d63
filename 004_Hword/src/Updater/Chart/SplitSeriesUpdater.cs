/*
 * Maps the stored pie split rule to a selector index. OnGetSelectedIndex reads CHART_SPLIT_RULE
 * from the CHART_DIALOG set and returns 0 for the position or auto rule, 1 for the value rule and
 * 2 for the percent rule.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Updater.Chart
{
    /// <summary>
    /// 分割系列更新器
    /// </summary>
    class SplitSeriesUpdater : HwordSelectEditableUpdater
    {
        /// <summary>
        /// 获取更新的选中索引
        /// </summary>
        protected override int OnGetSelectedIndex(string id)
        {
            // Returns -1 when no UI helper or parameter set is available.
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
                return -1;

            HncParameterSetModule.HncParameterSet pSet = uiHelper.GetParameterSet(ParameterType.CHART_DIALOG, -1, -1);
            if (pSet == null)
                return -1;

            // Stays 0 when the rule is missing or matches none of the branches, such as the custom
            // rule, so those cases select the position entry.
            int index = 0;
            if (pSet.ItemExist((int)ParmIndex.CHART_SPLIT_RULE))
            {
                int rule = pSet.GetInt((int)ParmIndex.CHART_SPLIT_RULE);
                if (rule == (int)ParmSplitRule.POSITION || rule == (int)ParmSplitRule.AUTO)    // 根据位置拆分
                {
                    index = 0;
                }
                else if (rule == (int)ParmSplitRule.PERCENT)    // 根据百分比拆分
                {
                    index = 2;
                }
                else if (rule == (int)ParmSplitRule.VALUE)    // 根据数值拆分
                {
                    index = 1;
                }
            }

            pSet.Dispose();
            pSet = null;

            return index;
        }
    }
}
