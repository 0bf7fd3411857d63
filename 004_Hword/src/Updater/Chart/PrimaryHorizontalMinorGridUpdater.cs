/*
 * Inherits everything from ChartVisibleUpdater: hidden while disabled, shown while enabled.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hword;
using Hword.Updater;
using Hword.Updater.Chart;
using HwordAppModule;

namespace Hword.Updater.Chart
{
	internal class PrimaryHorizontalMinorGridUpdater : ChartVisibleUpdater
	{
	}
}
