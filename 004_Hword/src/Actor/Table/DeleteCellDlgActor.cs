/*
 * Runs a dialog that pairs dialog item 0 with engine item 512. It resets the dialog to choice 0
 * each time, and it raises the chosen value by one before it reaches the engine.
 */
using Hnc.Office.Dlg;
using HwordDefine;
using HncParameterSetModule;

namespace Hword.Actor.Table
{
    class DeleteCellDlgActor : HwordDlgActor
    {
        protected override IParameterSetConverter OnCreateParameterSetConverter()
        {
            ParameterSetConverter converter = new ParameterSetConverter(0, SetId);
            converter.Add(0, 5, 512, 5, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.All);
            return converter;
        }

        protected override void OnUpdateDlgSet(HncParameterSet dlgSet)
        {
            dlgSet.SetInt(0, 5, 0);
        }

        protected override void OnUpdateEngineSet(HncParameterSet engineSet)
        {
            // Acts only when 512 is present. For example, dialog choice 0 reaches the engine as 1,
            // and 3 reaches it as 4.
            if (engineSet.ItemExist(512))
            {
                int nIndex = engineSet.GetInt(512);
                engineSet.SetInt(512, 5, nIndex + 1);
            }
        }
    }
}
