/* ----------------------------------------------------------------------------
 | HyphenationDlgActor.cs
 | - 하이픈 삽입
 |-----------------------------------------------------------------------------*/
using Hnc.Office.Dlg;
using HncParameterSetModule;
using Hword.Dlg;
using HwordDefine;

namespace Hword.Actor.Page
{
    /// <summary>
    /// Hyphenation dialog actor: four mapped items and no value adjustments.
    /// </summary>
    class HyphenationDlgActor : HwordDlgActor
    {
        protected override IParameterSetConverter OnCreateParameterSetConverter()
        {
            // Dialog ids 0 to 3 map to engine ids 512, 515, 514 and 513, so ids 1 and 3 are
            // crossed between the two sides.
            Hnc.Office.Dlg.ParameterSetConverter converter = new Hnc.Office.Dlg.ParameterSetConverter(0, this.SetId);
            converter.Add(0, 5, 512, 5, false);
            converter.Add(3, 4, 513, 4, false);
            converter.Add(2, 4, 514, 4, false);
            converter.Add(1, 5, 515, 5, false);
            return converter;
        }
    }
}
