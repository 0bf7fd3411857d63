/*
 * Shows the data-label button only while its first child has default visibility, instead of
 * following the enabled state as ChartVisibleUpdater does.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hword;
using Hword.Updater.Chart;
using HwordAppModule;

namespace Hword.Updater.Chart
{
	internal class ChartDataLabelButtonUpdater : ChartVisibleUpdater
	{
		protected override void OnVisible(Widget widget)
		{
			Button btn = widget as Button;
			if (btn == null)
			{
                return;
			}
			// Non-buttons and empty buttons keep their visibility.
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
