/*
 * Reapplies NumberFormatManager's current format string through ExcuteSet. The sender is never
 * read, and ExcuteSet checks the frame.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Office;
using Hnc.Office.Util;

namespace Hword.Actor.Chart
{
    class FormatDecimalPlaceEditActor : HwordChartNumberFormatActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null)
            {
                return false;
            }

            return ExcuteSet(NumberFormatManager.GetFormatString());
        }
    }
}
