/*
 * Hides a widget whenever it becomes visible under the TFOffice option, and shows it otherwise.
 */
using Hnc.Controls;
using static Hnc.Controls.AttrType;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;

namespace Hword.Updater.Review
{
    class HanjaDictionaryDlgUpdater : HwordUpdater
    {
        protected override void OnVisible(Widget widget)
        {
            base.OnVisible(widget);
            widget.Visibility = widget.Engine.Framework.IsOption("TFOffice") ? Visibility.Collapsed : Visibility.Visible;
        }
    }
}
