/*
 * Adds no behavior of its own to HwordUpdater; the constructor is empty.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Updater.Chart
{
    class ChangeChartRowColUpdater : HwordUpdater
    {
        public ChangeChartRowColUpdater()
        {

        }
    }
}
