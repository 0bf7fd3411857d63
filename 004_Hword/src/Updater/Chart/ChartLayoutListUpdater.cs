/*
 * Drives an owner-drawn list of 68×50 chart layout thumbnails whose item count and group index
 * come from the UI helper. Drawing is queued at its own dispatcher priority, and no item is ever
 * reported as selected.
 */
using System.Windows.Threading;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using HwordAppModule;

namespace Hword.Updater.Chart
{
    internal class ChartLayoutListUpdater : HwordListOwnerDrawUpdater
    {
        public ChartLayoutListUpdater()
        {
            ImageWidth = 68;
            ImageHeight = 50;
        }

        protected override DispatcherPriority GetDispatcherPriority()
        {
            // ContextIdle is a lower WPF dispatcher priority than the base Background, so these
            // thumbnails draw after work queued at Background.
            return DispatcherPriority.ContextIdle;
        }

        protected override int OnGetItemCount(string id)
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return 0;
            }
            return uiHelper.GetChartLayoutCount();
        }

        protected override int OnGetGroupIndex(string id)
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return 0;
            }
            return uiHelper.GetChartLayoutGroupIndex();
        }

        protected override int OnGetSelectedIndex(string id)
        {
            // Not has SelectIndex
            return -1;
        }
    }
}
