using Hnc.Controls;
using Hnc.Office.Controls.Native;

namespace Hword.Actor.DicSearch
{
    class ExamSentenceActor : DicSearchActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null)
            {
                return false;
            }

            // Only the example-sentence bit of the view-style mask is flipped and the other bits
            // are kept. The search reruns so the results reflect the change.
            DicCtrlViewStyle style = (DicCtrlViewStyle)dicCtrl.DicManager.GetCheckState();
            if ((style & DicCtrlViewStyle.DicCtrlViewStylesExample) != DicCtrlViewStyle.DicCtrlViewStylesExample)
            {
                dicCtrl.DicManager.SetCheckState((int)(style | DicCtrlViewStyle.DicCtrlViewStylesExample));
            }
            else
            {
                dicCtrl.DicManager.SetCheckState((int)(style & ~DicCtrlViewStyle.DicCtrlViewStylesExample));
            }
            SearchKeyword(selectDicComboEditable.Text, searchWordCombo.EditingText);
            return true;
        }
    }
}
