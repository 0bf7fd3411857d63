/*
 * Applies the format code of the category chosen in a selection control, taken from
 * NumberFormatManager, to the active chart element through ExcuteSet. It passes changeCategory as
 * true, so ExcuteSet leaves NumberFormatManager.DoAction unset.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Office;
using Hnc.Office.Util;


namespace Hword.Actor.Chart
{
    class FormatCategoryComboActor : HwordChartNumberFormatActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null)
            {
                return false;
            }

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return false;
            }

            ISelectEditable cbSender = args.Sender as ISelectEditable;
            if (cbSender == null)
            {
                return false;
            }

            return ExcuteSet(NumberFormatManager.GetSelectedCategoryFormatCode(cbSender.SelectedIndex), true);
        }
    }
}
