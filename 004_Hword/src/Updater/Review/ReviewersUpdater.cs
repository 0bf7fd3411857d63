/*
 * Checks each reviewer menu item whose caption the marker reports as a checked author, and
 * unchecks the rest.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;



namespace Hword.Updater.Review
{
    class ReviewersUpdater : HwordUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            MenuItemBase mitem = widget as MenuItemBase;
            if (mitem == null) return;

            if (HwordApp.Marker == null) return;

            string caption = mitem.Caption;
            mitem.IsChecked = HwordApp.Marker.IsCheckedAuthor(caption);
        }
    }
}
