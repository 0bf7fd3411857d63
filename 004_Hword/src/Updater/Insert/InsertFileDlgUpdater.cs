/*
 * Disables the insert file button while the active frame is in OLE server mode; widgets that are
 * not Buttons are left alone.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hword.Updater;

namespace Hword.Updater.Insert
{
    class InsertFileDlgUpdater : HwordUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            Button button = widget as Button;
            if (button == null) {
                return;
            }

            // This only turns the button off; nothing here turns it back on.
            if (HwordApp.Instance.ActiveFrame.IsOleServerMode()) {
                button.IsEnabled = false;
            }
        }
    }
}
