/*
 * Disables the widget when the license has expired and collapses it when either the
 * DisableOnlineService or the TFOffice option is on, otherwise making it visible. This runs after
 * the base enabled-state logic, so the license disable takes precedence.
 */
using static Hnc.Controls.AttrType;
using Hnc.Controls.Widgets;

namespace Hword.Updater.Launcher
{
    class LauncherContentsDownloadUpdater : HwordUpdater
    {
        protected override void OnVisible(Widget widget)
        {
            base.OnVisible(widget);

            if( HwordApp.Instance.EngineProxy.IsLicenseExpired() )
            {
                widget.IsEnabled = false;
            }

            widget.Visibility = widget.Engine.Framework.IsOption("DisableOnlineService") || widget.Engine.Framework.IsOption("TFOffice") ? Visibility.Collapsed : Visibility.Visible;
        }
    }   
}
