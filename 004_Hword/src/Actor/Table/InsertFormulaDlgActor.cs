/*
 * Runs a modal dialog whose converter carries dialog items 0 and 3 to engine items 512 and 513,
 * passing 1 on both sides.
 */
using Hnc.Office.Dlg;
using HwordDefine;
using HncParameterSetModule;

namespace Hword.Actor.Table
{
    class InsertFormulaDlgActor : HwordDlgActor
    {
        protected override bool OnInit(HwordCommand command)
        {
            // Set before base.OnInit, so the value is already in place when the base
            // initialisation runs.
            IsModeless = false;
            bool ok = base.OnInit(command);
            return ok;
        }

        protected override IParameterSetConverter OnCreateParameterSetConverter()
        {
            ParameterSetConverter converter = new ParameterSetConverter(0, SetId);
            converter.Add(0, 1, 512, 1, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.All);
            converter.Add(3, 1, 513, 1, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.All);
            return converter;
        }

        /// <summary>
        /// Both update hooks override the base without calling it, so neither base implementation
        /// runs for this dialog.
        /// </summary>
        protected override void OnUpdateDlgSet(HncParameterSet dlgSet) { }
        protected override void OnUpdateEngineSet(HncParameterSet engineSet)
        {
            engineSet.ItemExist(512);
            engineSet.ItemExist(513);
        }
    }
}
