/*
 * Maps dialog items 6, 3 and 4 to engine items 513, 512 and 514 in both directions, and rewrites a
 * zero in dialog item 6 as 1.
 */
using Hnc.Office.Dlg;

namespace Hword.Actor
{
    /// <summary>
    /// 글자모양 Actor
    /// </summary>
    class CircleCharsDlgActor : HwordDlgActor
    {
        protected override IParameterSetConverter OnCreateParameterSetConverter()
        {
            var converter = new ParameterSetConverter(0, SetId);

            // 테두리(Circle type)
            converter.Add(6, 5, 513, 5, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);

            // 글꼴(Font name)
            converter.Add(3, 1, 512, 1, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);

            // 테두리 몸체(Body type) int
            converter.Add(4, 5, 514, 5, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);

            return converter;
        }

        protected override void OnUpdateDlgSet(HncParameterSetModule.HncParameterSet dlgSet)
        {
            // Only an existing item 6 is touched; a value of 0 is replaced by 1 and any other
            // value is kept.
            int dlgID = 6;
            if(dlgSet.ItemExist(dlgID))
            {
                if(dlgSet.GetInt(dlgID) == 0)
                    dlgSet.SetInt(dlgID, 4, 1);
            }
        }
    }
}
