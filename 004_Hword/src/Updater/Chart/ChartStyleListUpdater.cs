/*
 * Drives an owner-drawn list of chart style thumbnails, all in group 0, with the count taken from
 * the UI helper and the selection from the active frame's marker. ApplyDPI makes the base request
 * bitmaps at the 70×55 size converted to pixels.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using HwordAppModule;

namespace Hword.Updater.Chart
{
    internal class ChartStyleListUpdater : HwordListOwnerDrawUpdater
    {
        public ChartStyleListUpdater()
        {
            ImageWidth = 70;
            ImageHeight = 55;

            ApplyDPI = true;
        }

        protected override int OnGetItemCount(string id)
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return 0;
            }
            return uiHelper.GetChartStyleCount();
        }

        protected override int OnGetGroupIndex(string id)
        {
            return 0;
        }

        protected override int OnGetSelectedIndex(string id)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return -1;
            }

            HwordMarkerProxy markerProxy = frame.Marker;
            if (markerProxy == null)
            {
                return -1;
            }

            // A missing frame or marker gives -1 in place of the marker's style index.
            return markerProxy.GetChartStyleIndex();
        }

        protected override void ForcedUpdate(Widget widget)
        {
            // Forced updates take the same path as a normal list update.
            base.OnUpdate(widget, -1);
        }
    }
}
