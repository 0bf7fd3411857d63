/* ----------------------------------------------------------------------------
 | LineNumberOptionDlgActor.cs
 | - 줄 번호 위치
 |-----------------------------------------------------------------------------*/
using Hnc.Office.Dlg;
using HncParameterSetModule;
using Hword.Dlg;
using HwordDefine;

namespace Hword.Actor.Page
{
    /// <summary>
    /// Line number option dialog actor: four mapped items, with dialog item 0 shown one higher than
    /// engine item 513.
    /// </summary>
    class LineNumberOptionDlgActor : HwordDlgActor
    {
        protected override IParameterSetConverter OnCreateParameterSetConverter()
        {
            Hnc.Office.Dlg.ParameterSetConverter converter = new Hnc.Office.Dlg.ParameterSetConverter(0, this.SetId);
            // Dialog 0 pairs with engine 513, so the two update hooks adjust exactly these ids.
            converter.Add(0, 4, 513, 4, false);
            converter.Add(1, 4, 514, 4, false);
            converter.Add(2, 4, 512, 4, false);
            converter.Add(3, 4, 515, 4, false);
            return converter;
        }

        protected override void OnUpdateDlgSet(HncParameterSet dlgSet)
        {
            int number = 0;
            if (dlgSet.ItemExist(number))
            {
                // Adding 1 here and subtracting 1 in OnUpdateEngineSet give a round trip: engine 0
                // shows as 1 and is sent back as 0.
                dlgSet.SetInt(number, 4, dlgSet.GetInt(number) + 1);
            }
        }

        protected override void OnUpdateEngineSet(HncParameterSet engineSet)
        {
            int number = 513;
            engineSet.SetInt(number, 4, engineSet.GetInt(number) - 1);
        }
    }
}
