/* ----------------------------------------------------------------------------
 | RemovePageDlgActor.cs
 | - 쪽 지우기
 |-----------------------------------------------------------------------------*/
using Hnc.Office.Dlg;
using HwordDefine;
using Hword.Dlg;

namespace Hword.Actor.Page
{
    /// <summary>
    /// Page removal dialog actor: it gives the dialog the document's total page count and maps
    /// three items.
    /// </summary>
    class RemovePageDlgActor : HwordDlgActor
    {
        protected override bool OnInit(HwordCommand command)
        {
            bool result = base.OnInit(command);

            RemovePageDlg dlg = Dlg as RemovePageDlg;

            // The page count is read once, after the base init, and stored in the dialog as a
            // plain number.
            dlg.TotalPageNumber = HwordApp.Marker.GetTotalPage();

            return result;
        }

        protected override IParameterSetConverter OnCreateParameterSetConverter()
        {
            Hnc.Office.Dlg.ParameterSetConverter converter = new Hnc.Office.Dlg.ParameterSetConverter(0, this.SetId);
            // Dialog and engine ids are the same here (0, 1 and 2), unlike the other dialog actors
            // in this folder, which map to ids from 512.
            converter.Add(0, 4, 0, 4, false);
            converter.Add(1, 4, 1, 4, false);
            converter.Add(2, 4, 2, 4, false);
            return converter;
        }
    }
}
