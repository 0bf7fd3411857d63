/*
 * Hides the social service button when the LightSize framework option is set, and shows it
 * otherwise.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;

namespace Hword.Updater.Tool
{
    class SNSServiceButtonUpdater : HwordUpdater
    {
        protected override void OnVisible(Widget widget)
        {
            base.OnVisible(widget);
            widget.Visibility = (widget.Engine.Framework.IsOption("LightSize")) ? AttrType.Visibility.None : AttrType.Visibility.Show;
        }
    }
}
