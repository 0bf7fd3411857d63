using Hnc.Controls;
using Hnc.Office.Controls.Native;

namespace Hword.Actor.DicSearch
{
    class DerivativeActor : DicSearchActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null)
            {
                return false;
            }

            // Only the derivative bit of the view-style mask is flipped and the other filters are
            // kept. The current keyword is searched again so the list shows the new filter.
            DicCtrlViewStyle style = (DicCtrlViewStyle)dicCtrl.DicManager.GetCheckState();
            if ((style & DicCtrlViewStyle.DicCtrlViewStylesDerivative) != DicCtrlViewStyle.DicCtrlViewStylesDerivative)
            {
                dicCtrl.DicManager.SetCheckState((int)(style | DicCtrlViewStyle.DicCtrlViewStylesDerivative));
            }
            else
            {
                dicCtrl.DicManager.SetCheckState((int)(style & ~DicCtrlViewStyle.DicCtrlViewStylesDerivative));
            }
            SearchKeyword(selectDicComboEditable.Text, searchWordCombo.EditingText);
            return true;
        }
    }
}
