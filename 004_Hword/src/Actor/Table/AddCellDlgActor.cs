/*
 * Sets up a dialog actor whose converter pairs dialog item 0 with engine item 512, passing 4 on
 * both sides and ConvertDir.All. Everything else is inherited from HwordDlgActor.
 */
using Hnc.Office.Dlg;
using Hnc.Office.Util;
using HwordDefine;
using HncParameterSetModule;

namespace Hword.Actor.Table
{
    class AddCellDlgActor : HwordDlgActor
    {
        protected override IParameterSetConverter OnCreateParameterSetConverter()
        {
            ParameterSetConverter converter = new ParameterSetConverter(0, SetId);
            converter.Add(0, 4, 512, 4, false,
                          Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.All);

            return converter;
        }
    }
}
