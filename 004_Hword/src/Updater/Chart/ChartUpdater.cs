/*
 * Declares only an empty constructor, so all behaviour comes from HwordUpdater.
 */
using Hnc.Controls.Widgets;
using Hword;

namespace Hword.Updater.Chart
{
	internal class ChartUpdater : Hword.Updater.HwordUpdater
	{
        public ChartUpdater()
        {
        }
	}
}
