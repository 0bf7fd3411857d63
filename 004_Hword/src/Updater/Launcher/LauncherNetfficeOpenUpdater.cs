/*
 * Shows the widget exactly when NetfficeUtil.IsVisibleDramezaSpace approves the widget's framework
 * and collapses it otherwise; enabled state comes unchanged from the base updater.
 */
using static Hnc.Controls.AttrType;
using Hnc.Controls.Widgets;
using Hnc.Office.Util;

namespace Hword.Updater.Launcher
{
    class LauncherNetfficeOpenUpdater : HwordUpdater
    {
        protected override void OnVisible(Widget widget)
        {
            base.OnVisible(widget);

            widget.Visibility = !NetfficeUtil.IsVisibleDramezaSpace(widget.Engine.Framework) ? Visibility.Collapsed : Visibility.Visible;
        }
    }   
}
