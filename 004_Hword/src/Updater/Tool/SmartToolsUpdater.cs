/*
 * Disables the smart tools button when the active frame runs as an OLE server; other widget types
 * and other modes are left unchanged.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;

namespace Hword.Updater.Tool
{   
    class SmartToolsUpdater : HwordUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            Button button = widget as Button;
            if (button == null) {
                return;
            }

            //OLE서버 상태일 시에는 閧린 滌후陋H陋
            //제有이 될 수 있어 막음
            if (HwordApp.Instance.ActiveFrame.IsOleServerMode()) {
                button.IsEnabled = false;
            }
        }
    }
}
