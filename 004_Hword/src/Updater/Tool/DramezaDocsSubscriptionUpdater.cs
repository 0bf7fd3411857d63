/*
 * Shows the widget when the engine reports the ad view as shown and collapses it otherwise. The
 * sibling separator then gets the same visibility.
 */
using Hnc.Controls;
using Hnc.Controls.Manager;
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Updater.Tool
{
    class DramezaDocsSubscriptionUpdater : HwordUpdater
    {
        protected override void OnVisible(Widget widget)
        {
            // Runs first; when the widget and engine are present, the visibility set below
            // replaces whatever the base call chose.
            base.OnVisible(widget);

            if (widget == null || widget.Engine == null)
                return;

            // 편집기 도구탭에 광고버전 정보가 보여졌는지를 얻어옴
            if (widget.Engine.IsShowAdView == true)
            {
                widget.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
            }
            else
            {
                widget.Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
            }

            // If the parent has no separator with this id, only the widget itself changes.
            Hnc.Controls.Views.IView dramezaDocsSubscriptionSeparator = widget.Parent.Find("IDC_DramezaDocsSubscriptionSeparator", false);
            if (dramezaDocsSubscriptionSeparator != null)
            {
                dramezaDocsSubscriptionSeparator.Visibility = widget.Visibility;
            }
        }
    }
}
