/*
 * Runs a dialog that pairs dialog items 0 and 1 with engine items 512 and 513. Each time the
 * dialog set is refreshed, those items are overwritten with 2 and 1.
 */
using Hnc.Office.Dlg;
using Hnc.Office.Util;
using HwordDefine;
using HncParameterSetModule;
using Hnc.Controls;

namespace Hword.Actor.Table
{
    class SplitCellDlgActor : HwordDlgActor
    {
        protected override IParameterSetConverter OnCreateParameterSetConverter()
        {
            ParameterSetConverter converter = new ParameterSetConverter(0, SetId);
            converter.Add(0, 5, 512, 5, false,
                          Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.All);
            converter.Add(1, 5, 513, 5, false,
                          Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.All);

            return converter;
        }

        protected override void OnUpdateDlgSet(HncParameterSet dlgSet)
        {
            dlgSet.SetInt(0, 5, 2);
            dlgSet.SetInt(1, 5, 1);
        }

        /// <summary>
        /// Only calls the base, so engine-set handling is the same as in HwordDlgActor.
        /// </summary>
        protected override void OnUpdateEngineSet(HncParameterSet engineSet)
        {
            base.OnUpdateEngineSet(engineSet);
        }
    }
}
