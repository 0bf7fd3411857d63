/*
 * Checks a paste option button only when the last paste's MIME type was plain text. Widgets other
 * than buttons are left untouched.
 */
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;

using Hword;


namespace Hword.Updater.Edit
{
    class PasteSpecialTextOnlyUpdater : HwordFrameUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            Button button = widget as Button;
            if (button == null) return;

            button.IsChecked = (HwordSmartTagManager.Inst.LastPasteMimeType == HwordDefine.MIME_TYPE.TEXT_PLAIN);
        }
    }
}
