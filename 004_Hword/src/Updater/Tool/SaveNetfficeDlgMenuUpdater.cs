/*
 * Keeps the Netffice save menu button current. Its caption comes from one of two string resources,
 * depending on whether a custom Netffice setup is detected. It is disabled in OLE server mode and
 * hidden under the LightSize option.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncOfficeModule;
using Hnc.Controls.Views;

namespace Hword.Updater.Tool
{
    class SaveNetfficeDlgMenuUpdater : HwordUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            Button button = widget as Button;
            if (button == null) {
                return;
            }

            // A new proxy is created on each update just to ask the custom check.
            NetfficeUtilProxy netfficeProxy = new NetfficeUtilProxy();
            if (netfficeProxy.IsCustomNetffice()) {
                button.Caption = HwordApp.ControlEngine.StringManager.GetString("IDS_NETFFICE_EDU");
            } else {
                button.Caption = HwordApp.ControlEngine.StringManager.GetString("IDS_NetfficeDlg");
            }

            //OLE서버 상태일 시에는 閧린 滌후陋H陋
            //제有이 될 수 있어 막음
            if (HwordApp.Instance.ActiveFrame.IsOleServerMode()) {
                // The caption is set before this check, so it is updated even when the button ends
                // up disabled.
                button.IsEnabled = false;
            }
        }

        protected override void OnVisible(Widget widget)
        {
            base.OnVisible(widget);
            widget.Visibility = (widget.Engine.Framework.IsOption("LightSize")) ? AttrType.Visibility.None : AttrType.Visibility.Show;
        }
    }
}
