/*
 * Keeps the base updater's logic but, as the last step, disables the widget whenever the engine
 * reports an expired license.
 */
using static Hnc.Controls.AttrType;
using Hnc.Controls.Widgets;

namespace Hword.Updater.Launcher
{
    class LauncherNewDocumentUpdater : HwordUpdater
    {
        protected override void OnVisible(Widget widget)
        {
            base.OnVisible(widget);

            if (HwordApp.Instance.EngineProxy.IsLicenseExpired())
            {
                widget.IsEnabled = false;
            }
        }
    }
}
