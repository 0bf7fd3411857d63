/*
 * Decides which of two gradient preset lists, bright and dark, a linear fill popup shows and what
 * their separators say. GetGradientGroupType asks the UI helper for a group code, using the chart
 * variant when a chart is selected. OnUpdate maps that code onto the visibility of the four child
 * widgets. When the number of visible groups changes, the enclosing popup is told to remeasure its
 * height.
 */
using Hnc.Controls.Widgets;
using Hnc.Controls.Manager;
using Hword.Util;
using Hnc.Controls.Panels;
using Hnc.Controls.Views;
using Hnc.Controls.Native;
using System.Windows;
using HwordAppModule;

namespace Hword.Updater.Shape
{
    internal class FillGradationLinearUpdater : HwordUpdater
    {
        /// <summary>
        /// Group codes returned by the UI helper and compared as ints in OnUpdate; None is also the
        /// fallback when there is no frame or helper.
        /// </summary>
        protected enum GroupType
        {
            None = 0,
            EqualGradientStop = 1,
            SolidBrush = 2,
            BrightOnly = 3,
            DarkOnly = 4
        }

        /// <summary>
        /// Returns the group code for the current selection: the chart-specific query for chart
        /// selections and the general query for everything else. The -1 start value is always
        /// overwritten by one of the two branches.
        /// </summary>
        protected virtual int GetGradientGroupType()
        {
            HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;

            if (activeFrame == null)
                return (int)GroupType.None;

            HwordUIHelper uiHelper = activeFrame.FrameProxy.GetUIHelper();

            if (uiHelper == null)
                return (int)GroupType.None;

            HwordAppModule.HwordMarkerProxy markerProxy = activeFrame.Marker;
            
            HwordAppModule.SelectionType selectionType = markerProxy.GetSelectionType();

            int groupType = -1;

            switch (selectionType)
            {
                    case HwordAppModule.SelectionType.ST_Chart:
                        groupType = uiHelper.GetChartGradientGroupType();
                        break;
                    default:
                        groupType = uiHelper.GetGradientGroupType();
                        break;
            }

            return groupType;
        }
    
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null)
                return;

            Linear linear = widget as Linear;

            if (linear == null)
                return;

            // All four children must be found; if any is missing the update stops without touching
            // visibility or captions.
            int groupType = GetGradientGroupType();

            Separator darkSeparator = linear.Find("IDC_DarkSeparator", true) as Separator;
            if (darkSeparator == null)
                return;
            List darkList = linear.Find("IDC_Dark", true) as List;
            if (darkList == null)
                return;

            Separator brightSeparator = linear.Find("IDC_BrightSeparator", true) as Separator;
            if (brightSeparator == null)
                return;
            List brightList = linear.Find("IDC_Bright", true) as List;
            if (brightList == null)
                return;

            // Visibility is read before any change so each branch can tell whether the popup's
            // layout is about to grow or shrink.
            bool isDarkVisible = false;
            bool isBrightVisible = false;

            if (darkSeparator.Visibility == Hnc.Controls.AttrType.Visibility.Visible)
                isDarkVisible = true;
            if (brightSeparator.Visibility == Hnc.Controls.AttrType.Visibility.Visible)
                isBrightVisible = true;
            
            // Single-group case: only the bright list stays. For example, with code 3 and both
            // groups visible, the popup is remeasured, the dark separator and list are hidden, and
            // the bright separator takes the single gradation caption.
            if (groupType == (int)GroupType.EqualGradientStop || groupType == (int)GroupType.BrightOnly)
            {
                // Remeasuring happens only when going from two visible groups to one; if just one
                // group was visible before, no remeasure is requested.
                if (isDarkVisible)
                {
                    if (isBrightVisible)
                    {
                        PopupBorder popup = Hnc.Controls.Util.FindParent<PopupBorder>((DependencyObject)linear.GetNativeImpl());
                        if (popup != null)
                        {
                            popup.ResetHeightMeasure();
                        }
                    }
                }

                if (isDarkVisible)
                {
                    darkSeparator.Visibility = Hnc.Controls.AttrType.Visibility.Hide;
                    darkList.Visibility = Hnc.Controls.AttrType.Visibility.Hide;
                }

                if (isBrightVisible == false)
                {
                    brightSeparator.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
                    brightList.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
                }

                brightSeparator.Caption = HwordApp.StringManager.GetString("IDS_Gradation", false);
            }
            else if (groupType == (int)GroupType.DarkOnly)
            {
                // Mirror of the branch above: only the dark list stays, and its separator gets the
                // single gradation caption.
                if (isDarkVisible)
                {
                    if (isBrightVisible)
                    {
                        PopupBorder popup = Hnc.Controls.Util.FindParent<PopupBorder>((DependencyObject)linear.GetNativeImpl());
                        if (popup != null)
                        {
                            popup.ResetHeightMeasure();
                        }
                    }
                }

                if (isDarkVisible == false)
                {
                    darkSeparator.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
                    darkList.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
                }

                if (isBrightVisible)
                {
                    brightSeparator.Visibility = Hnc.Controls.AttrType.Visibility.Hide;
                    brightList.Visibility = Hnc.Controls.AttrType.Visibility.Hide;
                }
                
                darkSeparator.Caption = HwordApp.StringManager.GetString("IDS_Gradation", false);
            }
            else
            {
                // Any other code, including None and SolidBrush, shows both groups; the popup is
                // remeasured when exactly one group was visible, since the layout grows from one
                // group to two.
                if ((isDarkVisible && !isBrightVisible) || (!isDarkVisible && isBrightVisible))
                {
                    PopupBorder popup = Hnc.Controls.Util.FindParent<PopupBorder>((DependencyObject)linear.GetNativeImpl());
                    if (popup != null)
                    {
                        popup.ResetHeightMeasure();
                    }
                }

                if (isDarkVisible == false)
                {
                    darkSeparator.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
                    darkList.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
                }

                if (isBrightVisible == false)
                {
                    brightSeparator.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
                    brightList.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
                }

                // Both separators get their own captions back, replacing the shared caption set by
                // the single-group branches.
                brightSeparator.Caption = HwordApp.StringManager.GetString("IDS_FillGradationBrightList", false);
                darkSeparator.Caption = HwordApp.StringManager.GetString("IDS_FillGradationDarkList", false);
            }
        }
    }
}
