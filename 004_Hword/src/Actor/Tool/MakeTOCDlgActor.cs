/*
 * Moves table-of-contents dialog values between a dialog parameter set and the engine set. The
 * converter links dialog items 0 to 4 with engine items 513, 514, 516, 517 and 515 in both
 * directions. Property 134 on the engine site stores and supplies item 3's value.
 */
using Hnc.Controls.Manager;
using Hnc.Office.Dlg;
using HncParameterSetModule;

namespace Hword.Actor.Tool
{
    internal class MakeTOCDlgActor : HwordDlgActor
    {
        protected override IParameterSetConverter OnCreateParameterSetConverter()
        {
            ParameterSetConverter it = new ParameterSetConverter(0, SetId);
            it.Add(0, 4, 513, 4, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
            it.Add(1, 4, 514, 4, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
            it.Add(2, 4, 516, 4, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
            it.Add(3, 4, 517, 4, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
            it.Add(4, 4, 515, 4, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);   
            return it;
        }
        protected override void OnUpdateDlgSet(HncParameterSetModule.HncParameterSet dlgSet)
        {
            // Items 0, 1, 2 and 4 always start at 1. Item 3 takes property 134, or 3, the starting
            // value passed by reference, if GetProperty leaves it unchanged.
            dlgSet.SetInt(0, 4, 1);
            dlgSet.SetInt(1, 4, 1);
            dlgSet.SetInt(2, 4, 1);
            dlgSet.SetInt(4, 4, 1);
            int getValue = 3;
            HwordApp.Instance.EngineSiteProxy.GetProperty(134u, ref getValue);
            dlgSet.SetInt(3, 4, getValue);
        }

        protected override void OnUpdateEngineSet(HncParameterSetModule.HncParameterSet engineSet)
        {
            engineSet.SetInt(512, 4, 1);
            // The raw value is saved to property 134 before the engine gets it minus one, so a
            // dialog value of 3 is stored as 3 and written to item 517 as 2.
            int getValue = engineSet.GetInt(517);
            HwordApp.Instance.EngineSiteProxy.SetProperty(134u, getValue);
            engineSet.SetInt(517, 4, getValue - 1);
        }
    }
}
