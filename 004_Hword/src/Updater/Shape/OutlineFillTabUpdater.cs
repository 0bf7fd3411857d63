/*
 * Selects and reveals the tab page that matches the current outline fill type. For charts, the
 * page index comes from the UI helper's chart pen brush type, with 7 mapped onto page 3. For other
 * selections, it comes from item 557 of the draw parameter set, and the automatic-color page is
 * hidden. The chosen page is made visible before it becomes the selected tab.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;
using HncParameterSetModule;
using Hnc.Controls.Views;

namespace Hword.Updater.Shape
{
    class OutlineFillTabUpdater : HwordUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            if(widget == null)
            {
                return;
            }
            Tab tab = widget as Tab;
            if (tab == null)
            {
                return;
            }
            // Searches only the tab's direct children, because the second argument is false.
            // Without this item nothing is updated.
            TabItem autoClr = tab.Find("IDC_AutoColorTabItem", false) as TabItem;
            if (autoClr == null)
            {
                return;
            }
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return;
            }
            // Fetched before the selection check so that the single Dispose at the end covers both
            // branches.
            HncParameterSet drawParameterSet = uiHelper.GetParameterSet(HwordAppModule.ParameterType.pmtDrawParameterSet, -1, -1);
            HwordFrame framework = HwordFrameManager.Instance.ActiveFrame;
            HwordMarkerProxy mark = framework.Marker;
            HwordAppModule.SelectionType enumSelType = mark.GetSelectionType();
            // Page 0 is used when item 557 is absent.
            int nActiveIndex = 0;
            switch(enumSelType)
            {
                case HwordAppModule.SelectionType.stChart:
                    nActiveIndex = uiHelper.GetChartPenBrushType();
                    // Brush type 7 selects page 3. Every other brush type is used directly as the
                    // page index.
                    if (nActiveIndex == 7)
                    {
                        nActiveIndex = 3;
                    }
                    break;
                default:
                    if (drawParameterSet.ItemExist(557))
                    {
                        nActiveIndex = drawParameterSet.GetInt(557);
                    }
                    autoClr.Visibility = Hnc.Controls.AttrType.Visibility.Hide; //图元不显示自动色
                    break;
            }
            // The page is made visible first, so a page hidden on an earlier update can still be
            // selected.
            tab.Children[nActiveIndex].Visibility = Hnc.Controls.AttrType.Visibility.Visible;
            tab.SelectedIndex = nActiveIndex;
            drawParameterSet.Dispose();
            drawParameterSet = null;
        }
    }
}
