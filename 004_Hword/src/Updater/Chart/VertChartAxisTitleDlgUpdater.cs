/*
 * Adds nothing to HwordUpdater, so all update behaviour comes from it.
 */
using Hnc.Controls.Widgets;
using Hword;
using Hword.Updater;
using HwordAppModule;

namespace Hword.Updater.Chart
{
	internal class VertChartAxisTitleDlgUpdater : HwordUpdater
	{
	}
}
