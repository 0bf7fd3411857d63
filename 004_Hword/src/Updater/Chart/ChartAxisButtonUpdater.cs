/*
 * Shows the axis button while its first child has default visibility and hides it otherwise,
 * replacing the enabled-based rule of ChartVisibleUpdater.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hword;
using Hword.Updater.Chart;
using HwordAppModule;

namespace Hword.Updater.Chart
{
	internal class ChartAxisButtonUpdater : ChartVisibleUpdater
	{
        protected override void OnVisible(Hnc.Controls.Widgets.Widget widget)
		{
			Button btn = widget as Button;
			if (btn == null)
			{
                return;
			}
			// Non-buttons and buttons with no children keep their current visibility.
			int itemCount = btn.Children.Count;
			if (itemCount == 0)
			{
				return;
			}
			int selectedIndex = 0;
			if (btn.Children[selectedIndex].Visibility == AttrType.Visibility.Visibility_Default)
			{
				widget.Visibility = AttrType.Visibility.Visibility_Default;
			}
			else
			{
				widget.Visibility = AttrType.Visibility.Visibility_Hidden;
			}
		}
	}
}
