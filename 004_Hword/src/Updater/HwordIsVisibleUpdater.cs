/*
 * Base updater that shows a widget when IsVisible returns true and collapses it otherwise. The
 * default IsVisible returns true, and subclasses override it.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hword.Updater
{
    class HwordIsVisibleUpdater : HwordUpdater
    {
        public virtual bool IsVisible(Widget widget)
        {
            return true;
        }

        protected override void OnVisible(Widget widget)
        {
            widget.Visibility = IsVisible(widget) ? AttrType.Visibility.Visible : AttrType.Visibility.Collapsed;
        }
    }
}
