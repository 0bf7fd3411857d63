/*
 * Enables its command only while the active frame's current selection is a chart object; a missing
 * active frame, UI helper or marker disables it.
 */
using System.Windows;
using Hnc.Controls;
using System.Windows.Automation;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using HwordAppModule;

namespace Hword.Updater.Chart
{
    class ChartObjectPropertyDlgUpdater : HwordUpdater
    {
        protected override bool OnIsEnabled()
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return false;
            }

            // The helper is fetched from the frame's proxy only as a presence check and is not
            // used after this test.
            HwordUIHelper uiHelper = frame.FrameProxy.GetUIHelper();
            if (uiHelper == null)
            {
                return false;
            }

            if (frame.Marker == null)
            {
                return false;
            }

            HwordAppModule.SelectionType type = frame.Marker.GetSelectionType();
            if (type == SelectionType.selectionTypeChartObject)
            {
                return true;
            }

            return false;
        }
    }
}
