/*
 * Keeps an end-of-line arrow style list and the drop-down button that hosts it in step with the
 * current selection. OnGetSelectedIndex reads item 563 from the active frame's draw parameter set
 * and remaps it to a list position. OnIsEnabled asks the action manager whether the LINEEND_ARROW
 * command is active. The button subclass finds the list inside the button, writes both results
 * into it, and then copies the chosen item's image onto the button. When a chart is selected
 * nothing is read, and the index stays -1.
 */
using System.Collections.Generic;

using Hnc.Controls.Widgets;
using HwordAppModule;
using HncParameterSetModule;
namespace Hword.Updater.Shape
{
    class ArrowStyleEndUpdater : HwordSelectEditableUpdater
    {
        /// <summary>
        /// Returns -1 when there is no UI helper or when a chart is selected, so the list shows no
        /// selection. Otherwise the stored value goes through the fixed remap below.
        /// </summary>
        protected override int OnGetSelectedIndex(string id)
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return -1;
            }
            int nArrow = -1;
            HwordFrame framework = HwordFrameManager.Instance.ActiveFrame;
            HwordMarkerProxy markerprox = framework.Marker;
            HwordAppModule.SelectionType emSelType = markerprox.GetSelectionType();
            switch (emSelType)
            {
                case HwordAppModule.SelectionType.stChart:
                    break;
                default:
                    HncParameterSet drawParameter = uiHelper.GetParameterSet(HwordAppModule.ParameterType.pmtDrawParameterSet, -1, -1);
                    // If item 563 is absent, nArrow keeps its -1 default.
                    if (drawParameter.ItemExist(563))
                    {
                        nArrow = drawParameter.GetUInt(563);
                        // Maps stored values to list positions: 0 stays 0, 1 to 4 each move up one
                        // to 2 to 5, and 5 moves to position 1. For example, a stored 3 selects
                        // index 4. Values outside 0 to 5 match no case and pass through unchanged.
                        switch (nArrow)
                        {

                            case 0:
                                nArrow = 0;
                                break;
                            case 1:
                                nArrow = 2;
                                break;
                            case 2:
                                nArrow = 3;
                                break;
                            case 3:
                                nArrow = 4;
                                break;
                            case 4:
                                nArrow = 5;
                                break;
                            case 5:
                                nArrow = 1;
                                break;
                        }
                    }
                    // The set is disposed on every non-chart path, whether or not item 563 was
                    // present.
                    drawParameter.Dispose();
                    drawParameter = null;
                    break;
            }
            return nArrow;
        }
        /// <summary>
        /// Only bIsActive is returned. The visibility flag that UpdateAction fills in is not used
        /// here.
        /// </summary>
        protected override bool OnIsEnabled()
        {
            //FormatBox控件更新可用状态
            bool bIsActive = false;
            bool bIsVisible = false;
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            HwordActionManager.GetInstance().UpdateAction(frame.Marker, frame.ActiveView.GetViewProxy(), frame.Document, (int)HwordCmdEnv.NonCharts.LINEEND_ARROW, ref bIsActive, ref bIsVisible);
            return bIsActive;
        }
    }
    class ArrowStyleEndButtonUpdater : ArrowStyleEndUpdater
    {
        /// <summary>
        /// Always shows the first list item's image, whatever the list currently has selected.
        /// </summary>
        protected override void ForcedUpdate(Widget widget)
        {
            Button btn = widget as Button;
            if (btn == null)
            {
                return;
            }
            // Searches the button's subtree for the end-style list. If the list is not found, the
            // update stops.
            List listLineStyle = btn.Find("IDC_LineEndStyleList", true) as List;
            if (listLineStyle == null)
            {
                return;
            }
            btn.Image = listLineStyle.GetItemAt(0).Image;
        }
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null)
            {
                return;
            }
            Button btn = widget as Button;
            if (btn == null)
            {
                return;
            }
            List listLineStyle = btn.Find("IDC_LineEndStyleList", true) as List;
            if (listLineStyle == null)
            {
                return;
            }
            // Enabled state and index are written to the list before the image is picked, because
            // the enabled branch reads SelectedIndex back from the list.
            listLineStyle.IsEnabled = OnIsEnabled();
            listLineStyle.SelectedIndex = OnGetSelectedIndex("");
            // Tests the button widget's own enabled flag, not the list's flag that was just set. A
            // disabled button shows the first item's image.
            if (!widget.IsEnabled)
            {
                btn.Image = listLineStyle.GetItemAt(0).Image;
            }
            else
            {
                // Uses whatever index the list holds after the assignment above.
                btn.Image = listLineStyle.GetItemAt(listLineStyle.SelectedIndex).Image;
            }
            
           
        }
    }
}
