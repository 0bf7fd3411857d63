/*
 * Always returns -1 as the selected index, whatever the id or the chart selection.
 */
using Hnc.Controls.Widgets;
using Hword;
using Hword.Updater;
using HwordAppModule;

namespace Hword.Updater.Chart
{
    internal class InsertChartListUpdater : HwordSelectEditableUpdater
    {
        protected override int OnGetSelectedIndex(string id)
        {
            return -1;
        }
    }
}
