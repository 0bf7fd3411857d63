/*
 * Adds a visibility rule to HwordCheckableUpdater's checked handling: the widget shows while
 * enabled and hides while disabled. A null widget is ignored.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hword;
using Hword.Updater;
using HwordAppModule;

namespace Hword.Updater.Chart
{
	internal class ChartVisibleUpdater : HwordCheckableUpdater
	{
		protected override void OnVisible(Widget widget)
		{
			if (widget == null)
			{
				return;
			}
			if (widget.IsEnabled)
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
