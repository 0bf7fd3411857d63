/*
 * Checks a paste option button whenever the last paste's MIME type was not plain text. This is the
 * opposite condition to the text-only updater.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;

using Hword;


namespace Hword.Updater.Edit
{
    class PasteSpecialOriginalUpdater : HwordFrameUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            Button button = widget as Button;
            // Widgets that are not buttons are left unchanged.
            if (button == null) return;
            
            button.IsChecked = !(HwordSmartTagManager.Inst.LastPasteMimeType == HwordDefine.MIME_TYPE.TEXT_PLAIN);
        }
    }
}
