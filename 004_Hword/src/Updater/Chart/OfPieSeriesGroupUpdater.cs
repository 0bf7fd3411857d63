/*
 * Shows the pie-of-pie split controls and chooses which of them are visible, based on the
 * CHART_DIALOG parameter set. OnUpdate reads the series type and the split rule; if the widget is
 * not a Grid, nothing on it changes. For any type other than PIEOFPIE the whole grid is collapsed.
 * For PIEOFPIE the grid is shown, and each child is shown or collapsed by its Id according to the
 * rule.
 */
using Hnc.Controls;
using Hnc.Controls.Panels;
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Updater.Chart
{
    /// <summary>
    /// 饼图整组更新器
    /// </summary>
    class OfPieSeriesGroupUpdater : HwordUpdater
    {
        /// <summary>
        /// The constructor is empty; the class keeps no state between updates.
        /// </summary>
        public OfPieSeriesGroupUpdater()
        {

        }

        /// <summary>
        /// 更新时响应
        /// <param name="widget">要更新的窗口小部件</param>
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null)
                return;

            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
                return;

            HncParameterSetModule.HncParameterSet pSet = uiHelper.GetParameterSet(ParameterType.CHART_DIALOG, -1, -1);
            if (pSet == null)
                return;

            bool isOfPie = false;
            // Defaults to 0 when CHART_SPLIT_RULE is missing; the child loop then compares 0
            // against the ParmSplitRule values, just as it would a stored rule.
            int rule = 0;
            if (pSet.ItemExist((int)ParmIndex.CHART_SERIES_TYPE))
            {
                int type = pSet.GetInt((int)ParmIndex.CHART_SERIES_TYPE);
                if (type == (int)ChartType.PIEOFPIE)
                {
                    isOfPie = true;
                }
            }
            if (pSet.ItemExist((int)ParmIndex.CHART_SPLIT_RULE))
            {
                rule = pSet.GetInt((int)ParmIndex.CHART_SPLIT_RULE);
            }

            // A widget that is not a Grid is left untouched, including its visibility, but the set
            // is still disposed.
            Grid grid = widget as Grid;
            if (grid != null)
            {
                if (!isOfPie)
                {
                    widget.Visibility = AttrType.Visibility.Collapsed;
                }
                else
                {
                    widget.Visibility = AttrType.Visibility.Visible;
                    // A child whose Id is not named in the matching branch keeps its current
                    // visibility, and a rule that matches no branch changes no child.
                    foreach (Widget child in grid.Children)
                    {
                        // Position and auto rules share one layout: IDC_SplitLabel1 and
                        // IDC_SplitEdit1 are visible, and the value and percent controls are
                        // collapsed.
                        if (rule == (int)ParmSplitRule.POSITION || rule == (int)ParmSplitRule.AUTO)    // 根据位置拆分
                        {
                            if (child.Id == "IDC_SplitLabel1" || child.Id == "IDC_SplitEdit1")
                            {
                                child.Visibility = AttrType.Visibility.Visible;
                            }
                            else if (child.Id == "IDC_SplitLabel2" || child.Id == "IDC_SplitEdit2" || child.Id == "IDC_SplitLabel3" || child.Id == "IDC_SplitSpin")
                            {
                                child.Visibility = AttrType.Visibility.Collapsed;
                            }
                        }
                        else if (rule == (int)ParmSplitRule.CUSTOM)
                        {
                            // The custom rule collapses every child, including children whose Ids
                            // are not listed in the other branches.
                            child.Visibility = AttrType.Visibility.Collapsed;
                        }
                        else if (rule == (int)ParmSplitRule.PERCENT)    // 根据百分比拆分
                        {
                            // The percent rule shows IDC_SplitLabel3 and IDC_SplitSpin, and
                            // collapses the position and value controls.
                            if (child.Id == "IDC_SplitLabel3" || child.Id == "IDC_SplitSpin")
                            {
                                child.Visibility = AttrType.Visibility.Visible;
                            }
                            else if (child.Id == "IDC_SplitLabel1" || child.Id == "IDC_SplitEdit1" || child.Id == "IDC_SplitLabel2" || child.Id == "IDC_SplitEdit2")
                            {
                                child.Visibility = AttrType.Visibility.Collapsed;
                            }
                        }
                        else if (rule == (int)ParmSplitRule.VALUE)    // 根据数值拆分
                        {
                            // The value rule shows IDC_SplitLabel2 and IDC_SplitEdit2, and
                            // collapses the position and percent controls.
                            if (child.Id == "IDC_SplitLabel2" || child.Id == "IDC_SplitEdit2")
                            {
                                child.Visibility = AttrType.Visibility.Visible;
                            }
                            else if (child.Id == "IDC_SplitLabel1" || child.Id == "IDC_SplitEdit1" || child.Id == "IDC_SplitLabel3" || child.Id == "IDC_SplitSpin")
                            {
                                child.Visibility = AttrType.Visibility.Collapsed;
                            }
                        }
                    }
                }
            }

            pSet.Dispose();
            pSet = null;
        }
    }
}
