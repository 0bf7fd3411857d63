/*
 * Reapplies the format string that NumberFormatManager builds each time this actor runs. The
 * sender is never read, and ExcuteSet does the active-frame check.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Office;
using Hnc.Office.Util;


namespace Hword.Actor.Chart
{
    /// <summary>
    /// 数字格式逗号
    /// </summary>
    class FormatCommaCheckActor : HwordChartNumberFormatActor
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
