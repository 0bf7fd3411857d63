/*
 * Whenever the widget is made visible, looks up three named separators in its parent menu. It
 * hides each one under the TFOffice option and shows it otherwise.
 */
using Hnc.Controls;
using static Hnc.Controls.AttrType;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;

namespace Hword.Updater.Review
{
    class DocStatisticsDlgUpdater : HwordUpdater
    {
        protected override void OnVisible(Widget widget)
        {
            // The widget's own visibility is left to the base class; only the separators are
            // changed here.
            base.OnVisible(widget);

            MenuItemBase parent = widget.Parent as MenuItemBase;
            // Without a menu parent there is nothing to search, so no separator changes.
            if (parent == null) return;

            // Each separator is looked up on its own, so a missing one is skipped without
            // affecting the other two.
            Widget separator = parent.Find("separator_DocStatistics", true) as Widget;
            if (separator != null)
            {
                separator.Visibility = widget.Engine.Framework.IsOption("TFOffice") ? Visibility.Collapsed : Visibility.Visible;
            }

            separator = parent.Find("separator_Translate", true) as Widget;
            if (separator != null)
            {
                separator.Visibility = widget.Engine.Framework.IsOption("TFOffice") ? Visibility.Collapsed : Visibility.Visible;
            }

            separator = parent.Find("separator_InsertMemo", true) as Widget;
            if (separator != null)
            {
                separator.Visibility = widget.Engine.Framework.IsOption("TFOffice") ? Visibility.Collapsed : Visibility.Visible;
            }
        }
    }
}
