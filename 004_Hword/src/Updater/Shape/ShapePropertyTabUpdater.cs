/*
 * Decides which pages of the object-properties Tab are visible and which page is selected, based
 * on what is selected. OnUpdate hides every page and reads the existence flags. It then takes the
 * first matching branch in this order: shape or text box, picture that is not a watermark, chart,
 * embedded object, and otherwise the text box and shape pages. Each helper shows its own pages and
 * moves the selection off a page that is now hidden. A static flag makes the first ForcedUpdate
 * run a full update once for all instances, and a read-only document disables the whole tab.
 */
using Hnc.Controls.Widgets;
using static Hnc.Controls.AttrType;
using Hword;
using Hwd = HwordAppModule;
using Hncc = Hnc.Controls;
using HncParameterSetModule;
using Hwu = Hword.Util;

namespace Hword.Updater.Shape
{
    class ShapePropertyTabUpdater : HwordUpdater
    {
        /// <summary>
        /// The flag is static, so it is shared by every instance; after the first forced update,
        /// later forced updates only enable the widget.
        /// </summary>
        private static bool isTabInit = false;

        #region override
        /// <summary>
        /// 在获取焦点时调用此方法
        /// </summary>
        /// <param name="widget"></param>
        protected override void ForcedUpdate(Widget widget)
        {
            if (!isTabInit)
            {
                OnUpdate(widget, -1);
                isTabInit = true;
            }
            widget.IsEnabled = true;
        }

        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null)
                return;

            Tab objectPropertyTab = widget as Tab;
            if (objectPropertyTab == null)
                return;

            //先隐藏全部面板
            for (int i = 0; i < objectPropertyTab.Children.Count; i++)
            {
                // Because everything starts hidden, each branch below only has to turn on its own
                // pages.
                objectPropertyTab.Children[i].Visibility = Hncc.AttrType.Visibility.Hidden;
            }

            // If the helper or marker is missing, the method returns with every page left hidden.
            Hwd.HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
                return;

            HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
            Hwd.HwordMarkerProxy marker = activeFrame.Marker;
            if (marker == null)
                return;

            Hwd.SelectionType selType = marker.GetSelectionType();
            bool isWaterMark = marker.IsWaterMark();
            bool isInTextBox = marker.HasTextboxInSeletedShape();

            // Each existence flag counts as present only when it equals 1.
            HncParameterSet option = uiHelper.GetParameterSet(HwordAppModule.ParameterType.HP_ParameterExistence);
            int isPicExist = option.GetInt((int)Hwd.ParameterGroupExistence.PGE_PictureExist);
            int isShpExist = option.GetInt((int)Hwd.ParameterGroupExistence.PGE_ShapeExist);
            int isChtExist = option.GetInt((int)Hwd.ParameterGroupExistence.PGE_ChartExist);
            int isEmbededObjectExist = option.GetInt((int)Hwd.ParameterGroupExistence.PGE_EmbeddedObjectExist);

            // A shape, or a selection inside a text box, takes priority even when a picture or
            // chart flag is also set.
            if (isShpExist == 1 || isInTextBox)
            {
                SetShapeTabVisibility(objectPropertyTab, isInTextBox);

                //in math container
                if (marker.IsInMathContainer() || marker.IsOnlyMathSelection())
                {
                    // Inside a math container, pages 0, 1, 3 and 4 are hidden again and page 2 is
                    // selected without checking whether it is visible.
                    objectPropertyTab.Children[0].Visibility = Hncc.AttrType.Visibility.Hidden;
                    objectPropertyTab.Children[1].Visibility = Hncc.AttrType.Visibility.Hidden;
                    objectPropertyTab.Children[3].Visibility = Hncc.AttrType.Visibility.Hidden;
                    objectPropertyTab.Children[4].Visibility = Hncc.AttrType.Visibility.Hidden;
                    objectPropertyTab.SelectedIndex = 2;
                }
            }

            else if (isPicExist == 1 && !isWaterMark)
            {
                // A watermark picture skips this branch and falls through to the chart,
                // embedded-object and default checks.
                SetPictureTabVisibility(objectPropertyTab);
            }

            else if (isChtExist == 1)
            {
                SetChartTabVisibility(objectPropertyTab);
            }

            else if (isEmbededObjectExist == 1)
            {
                SetEmbedeedObjectTabVisibility(objectPropertyTab);
            }

            //用于附件形状的处理
            else
            {
                //在没有图形对象的情况下，显示文本框和形状
                objectPropertyTab.Children[2].Visibility = Hncc.AttrType.Visibility.Visible;
                // The selection check runs before the math check, so page 3 is hidden only after
                // the current page has been judged visible.
                objectPropertyTab.Children[3].Visibility = Hncc.AttrType.Visibility.Visible;
                int curIndex = objectPropertyTab.SelectedIndex;
                //////如果之前选择的是图形对象的面板，切换到文本框与形状
                if (objectPropertyTab.Children[curIndex].Visibility != Hncc.AttrType.Visibility.Visible)
                {
                    objectPropertyTab.SelectedIndex = 2;
                }

                //in math container
                if (marker.IsInMathContainer() || marker.IsOnlyMathSelection())
                {
                    objectPropertyTab.Children[3].Visibility = Hncc.AttrType.Visibility.Hidden;
                }
            }

            //当前文档是否是保护文档（保护状态）
            bool isProtectMode = activeFrame.Document.GetReadOnlyMode();

            //是否使控件无效
            objectPropertyTab.IsEnabled = !isProtectMode;

            // The existence set is fetched after the early returns above, so it is disposed only
            // on this path.
            option.Dispose();
            option = null;
        }
        #endregion

        #region private function
        /// <summary>
        /// 显示为图形，文本框，形状的面板
        /// </summary>
        /// <param name="objectPropertyTab">授权面板，IDC_objectPropertiesTab</param>
        /// <param name="isInTextBox">是否选择的是图形对象里面的内容</param>
        /// <returns>当前显示的面板窗口索引</returns>
        private int SetShapeTabVisibility(Tab objectPropertyTab, bool isInTextBox)
        {
            objectPropertyTab.Children[0].Visibility = Hncc.AttrType.Visibility.Visible;
            objectPropertyTab.Children[1].Visibility = Hncc.AttrType.Visibility.Visible;
            if (isInTextBox)
            {
                objectPropertyTab.Children[2].Visibility = Hncc.AttrType.Visibility.Visible;
                objectPropertyTab.Children[3].Visibility = Hncc.AttrType.Visibility.Visible;
            }

            objectPropertyTab.Children[4].Visibility = Hncc.AttrType.Visibility.Visible;
            int curIndex = objectPropertyTab.SelectedIndex;
            if (objectPropertyTab.Children[curIndex].Visibility != Hncc.AttrType.Visibility.Visible)
            {
                objectPropertyTab.SelectedIndex = 0;
            }

            return 1;
        }

        /// <summary>
        /// Only page 0 is shown, and a hidden current page falls back to page 0.
        /// </summary>
        private int SetEmbedeedObjectTabVisibility(Tab objectPropertyTab)
        {
            objectPropertyTab.Children[0].Visibility = Hncc.AttrType.Visibility.Visible;
            int curIndex = objectPropertyTab.SelectedIndex;
            if (objectPropertyTab.Children[curIndex].Visibility != Hncc.AttrType.Visibility.Visible)
            {
                objectPropertyTab.SelectedIndex = 0;
            }
            return 1;
        }

        /// <summary>
        /// Pages 0, 1, 4 and 5 are shown, and a hidden current page falls back to page 0.
        /// </summary>
        private int SetPictureTabVisibility(Tab objectPropertyTab)
        {
            objectPropertyTab.Children[0].Visibility = Hncc.AttrType.Visibility.Visible;
            objectPropertyTab.Children[1].Visibility = Hncc.AttrType.Visibility.Visible;
            objectPropertyTab.Children[4].Visibility = Hncc.AttrType.Visibility.Visible;
            objectPropertyTab.Children[5].Visibility = Hncc.AttrType.Visibility.Visible;
            int curIndex = objectPropertyTab.SelectedIndex;
            if (objectPropertyTab.Children[curIndex].Visibility != Hncc.AttrType.Visibility.Visible)
            {
                objectPropertyTab.SelectedIndex = 0;
            }
            return 1;
        }

        /// <summary>
        /// Maps the chart form to a single chart page, after hiding page 6 and every page above it.
        /// For example, form 1 gives page 10, 13 or 22 gives 7, 9 or 18 gives 8, 150 gives 6, 1500
        /// gives 9, 20000 gives 12 and 37000 gives 13. A form such as 50 gives 0, so no extra page
        /// is shown. Returns -1 if the marker or helper is missing; pages 0 and 1 may already be
        /// shown at that point.
        /// </summary>
        private int SetChartTabVisibility(Tab objectPropertyTab)
        {
            HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
            Hwd.HwordMarkerProxy marker = activeFrame.Marker;
            if (marker == null)
                return -1;

            objectPropertyTab.Children[0].Visibility = Hncc.AttrType.Visibility.Visible;
            objectPropertyTab.Children[1].Visibility = Hncc.AttrType.Visibility.Visible;
            for (int i = 6; i < objectPropertyTab.Children.Count; i++)
            {
                objectPropertyTab.Children[i].Visibility = Hncc.AttrType.Visibility.Hidden;
            }
            int selectedChartForm = marker.GetSelectedChartForm();
            int index = 0;
            switch (selectedChartForm)
            {
                case 1:
                    //bar chart
                    index = 10;
                    break;
                case 13:
                case 22:
                    //pie chart
                    index = 7;
                    break;
                case 9:
                case 18:
                    //line chart
                    index = 8;
                    break;
                default:
                    //ekXYBubble
                    if (selectedChartForm >= 100 && selectedChartForm < 360)
                    {
                        index = 6;
                    }
                    //ekPyramid
                    else if (selectedChartForm >= 1000 && selectedChartForm < 10000)
                    {
                        index = 9;
                    }
                    //ekRadar
                    else if (selectedChartForm >= 10000 && selectedChartForm < 36000)
                    {
                        index = 12;
                    }
                    //ekSurface
                    else if (selectedChartForm >= 36000 && selectedChartForm < 40000)
                    {
                        index = 13;
                    }
                    break;
            }

            Hwd.HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
                return -1;

            // For these two forms, obtaining the series parameter set overrides the page with page
            // 7, the same page used for pie forms.
            if (selectedChartForm == (int)Hwd.ChartForm.cExplodedPieChart
                || selectedChartForm == (int)Hwd.ChartForm.cDstackedLineChart)
            {
                HncParameterSet hp = uiHelper.GetParameterSet(Hwd.ParameterType.Ti_ChartSeriesParameterSet);
                if (hp != null)
                {
                    index = 7;
                    hp.Dispose();
                    hp = null;
                }
            }

            // An index of 0 means no chart-specific page; page 0 is already visible.
            if (index != 0)
            {
                //当前图表类型
                objectPropertyTab.Children[index].Visibility = Hncc.AttrType.Visibility.Visible;
            }
            //图表中的文本框
            if (IsChartTextEnabled(selectedChartForm))
            {
                // Page 4 is shown only for forms that IsChartTextEnabled accepts.
                objectPropertyTab.Children[4].Visibility = Hncc.AttrType.Visibility.Visible;
            }
            //默认面板
            int curIndex = objectPropertyTab.SelectedIndex;
            // A hidden current page moves to the chart page, or to page 0 when no chart page was
            // chosen.
            if (objectPropertyTab.Children[curIndex].Visibility != Hncc.AttrType.Visibility.Visible)
            {
                //需要与AOTabCtrl中的GetTabIndex(AO_TabSelect type)->SetTabIndex(int index)一致
                //目前的版本为当前图表类型
                objectPropertyTab.SelectedIndex = index;
            }

            return 1;
        }

        /// <summary>
        /// 是否显示图表中的文本框
        /// </summary>
        /// <param name="selectedChartForm"></param>
        /// <returns></returns>
        private bool IsChartTextEnabled(int selectedChartForm)
        {
            switch (selectedChartForm)
            {
                //柱状图
                case (int)Hwd.ChartForm.cFormBarBase:
                case (int)Hwd.ChartForm.cClusteredBarChart:
                case (int)Hwd.ChartForm.cStackedBarChart:
                case (int)Hwd.ChartForm.cPercentStackedBarChart:

                //饼状图
                case (int)Hwd.ChartForm.cFormPieBase:
                case (int)Hwd.ChartForm.cPieChart:

                //折线图
                case (int)Hwd.ChartForm.cFormLineChart:
                case (int)Hwd.ChartForm.cLineChart:
                case (int)Hwd.ChartForm.cLineChartMarkers:
                case (int)Hwd.ChartForm.cStackedLineChart:
                case (int)Hwd.ChartForm.cStackedLineChartMarkers:
                case (int)Hwd.ChartForm.cPercentStackedLineChart:
                case (int)Hwd.ChartForm.cPercentStackedLineChartMarkers:

                //XY散点图
                case (int)Hwd.ChartForm.cFormXYBase:
                    return true;
                default:
                    break;
            }

            //ekPyramid 1000 - 10000
            if (selectedChartForm >= 1000 && selectedChartForm < 10000)
            {
                return true;
            }

            //ekStockPrice金融股价 40000 - 75700
            if (selectedChartForm >= 40000 && selectedChartForm < 75700)
            {
                return true;
            }
            //气泡、雷达等不显示图表文本框
            return false;
        }
        #endregion
    }//<class name="ShapePropertyTabUpdater">
}//<namespace name="Hword.Updater.Shape">
