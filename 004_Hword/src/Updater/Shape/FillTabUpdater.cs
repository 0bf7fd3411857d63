/*
 * Sets up a fill-type Tab for the current selection by choosing which page is selected and which
 * pages are shown. A chart selection takes its page from the chart brush type, with a few values
 * remapped. Any other selection takes the shape fill type index and hides the auto-color page.
 * Pages 2 to 4 are hidden while an embedded object exists. OnIsEnabled turns the tab off for line
 * shapes.
 */
using static Hnc.Controls.AttrType;
using Hnc.Controls.Widgets;
using Hwd = HwordAppModule;
using Hword;
using Hword.Util;
using HncParameterSetModule;

namespace Hword.Updater.Shape
{
    class FillTabUpdater : HwordUpdater
    {
        #region override
        /// <summary>
        /// Returns without changing the tab if the widget is not a Tab, if there is no UI helper,
        /// or if either named page is missing; these checks happen before any visibility is
        /// touched.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null)
                return;

            Tab tab = widget as Tab;
            if (tab == null)
                return;

            Hwd.HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
                return;

            HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
            Hwd.HwordMarkerProxy marker = activeFrame.Marker;
            Hwd.SelectionType type = marker.GetSelectionType();

            int index = -1;

            TabItem tabAutoColor = tab.Find("IDC_AutoColorTabItem", false) as TabItem;
            if (tabAutoColor == null)
            {
                return;
            }

            TabItem tabFillImage = tab.Find("IDC_FillImageTabItem", false) as TabItem;
            if (tabFillImage == null)
            {
                return;
            }

            // These are reset on every update because the default branch below hides the
            // auto-color page, and it must come back when a chart is selected later.
            tabAutoColor.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
            tabFillImage.IsEnabled = true;

            switch (type)
            {
                case Hwd.SelectionType.ekSelectChart:
                    index = uiHelper.GetChartBrushType(false);

                    // Brush types 3 and 4 swap pages and type 7 maps to page 5, so a brush type of
                    // 3 selects page 4; any other value is used as the page index unchanged.
                    if (index == 3)
                    {
                        index = 4;
                    }
                    else if (index == 4)
                    {
                        index = 3;
                    }
                    //Hwd.Convert图套图与网格图的区别
                    else if (index == 7)
                    {
                        index = 5;
                    }
                    break;
                default:
                    index = uiHelper.GetShapeFillTypeIndex();
                    tabAutoColor.Visibility = Hnc.Controls.AttrType.Visibility.Hidden;
                    break;
            }

            // A PGE_EmbeddedObjectExist value of exactly 1 hides pages 2, 3 and 4 by position; any
            // other value shows them.
            HncParameterSet option = uiHelper.GetParameterSet(Hwd.ParameterType.HP_ParameterExistence);
            int isShpExist = option.GetInt((int)Hwd.ParameterGroupExistence.PGE_EmbeddedObjectExist);
            if (isShpExist == 1)
            {
                tab.GetAt(2).Visibility = Hnc.Controls.AttrType.Visibility.Hidden;
                tab.GetAt(3).Visibility = Hnc.Controls.AttrType.Visibility.Hidden;
                tab.GetAt(4).Visibility = Hnc.Controls.AttrType.Visibility.Hidden;
            }
            else
            {
                tab.GetAt(2).Visibility = Hnc.Controls.AttrType.Visibility.Visible;
                tab.GetAt(3).Visibility = Hnc.Controls.AttrType.Visibility.Visible;
                tab.GetAt(4).Visibility = Hnc.Controls.AttrType.Visibility.Visible;
            }
            // The page is selected only after the visibility of every page has been set for this
            // selection.
            tab.SelectedIndex = index;

            option.Dispose();
            option = null;
        }

        /// <summary>
        /// Returns false when the marker is null or the marker reports a line shape, and true for
        /// any other selection.
        /// </summary>
        protected override bool OnIsEnabled()
        {
            HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
            Hwd.HwordMarkerProxy marker = activeFrame.Marker;
            if (marker == null)
                return false;

            return marker.IsLineShapeType() ? false : true;
        }
        #endregion
    }//<class name="FillTabUpdater">
}//namespace Hword.Updater.Shape
