using Hnc.Controls;
using Hnc.Office.Controls.Native;


namespace Hword.Actor.DicSearch
{
    class DicIdiomActor : DicSearchActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null)
            {
                return false;
            }

            // Only the idiom bit of the view-style mask is flipped; the other filter bits are
            // kept. The search then reruns so the results match the new filter.
            DicCtrlViewStyle style = (DicCtrlViewStyle)dicCtrl.DicManager.GetCheckState();
            if ((style & DicCtrlViewStyle.DicCtrlViewStylesIdiom) != DicCtrlViewStyle.DicCtrlViewStylesIdiom)
            {
                dicCtrl.DicManager.SetCheckState((int)(style | DicCtrlViewStyle.DicCtrlViewStylesIdiom));
            }
            else
            {
                dicCtrl.DicManager.SetCheckState((int)(style & ~DicCtrlViewStyle.DicCtrlViewStylesIdiom));
            }
            SearchKeyword(selectDicComboEditable.Text, searchWordCombo.EditingText);
            return true;
        }
    }
}
