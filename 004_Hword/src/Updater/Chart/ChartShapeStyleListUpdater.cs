/*
 * Drives an owner-drawn list of a fixed 30 chart shape style thumbnails at 54×54, with group and
 * selection taken from the base defaults.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using HwordAppModule;

namespace Hword.Updater.Chart
{
    internal class ChartShapeStyleListUpdater : HwordListOwnerDrawUpdater
    {
        public ChartShapeStyleListUpdater()
        {
            ImageWidth = 54;
            ImageHeight = 54;
        }
        
        protected override int OnGetItemCount(string id)
        {
            return 30;
        }

        protected override void ForcedUpdate(Widget widget)
        {
            // A forced update runs the ordinary list update.
            base.OnUpdate(widget, -1);
        }
    }
}
