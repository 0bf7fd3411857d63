/* ----------------------------------------------------------------------------
 | GridGuidelineDlgActor.cs
 | - 격자 및 안내선 대화상자 액터
 |-----------------------------------------------------------------------------*/
using HncParameterSetModule;
using Hnc.Office.Dlg;
using Hword.Dlg;
using HwordDefine;
using View = Hnc.Controls.Widgets;

namespace Hword.Actor.Page
{
    /// <summary>
    /// Grid and guideline dialog actor; it supplies only the item mapping and leaves the rest of
    /// the dialog handling to HwordDlgActor.
    /// </summary>
    class GridGuidelineDlgActor : HwordDlgActor
    {
        protected override IParameterSetConverter OnCreateParameterSetConverter()
        {
            // Dialog items 0 to 16 map in order to engine ids from 512, except that dialogs 15 and
            // 16 map to 529 and 528 in swapped order; no dialog item maps to 527.
            Hnc.Office.Dlg.ParameterSetConverter converter = new Hnc.Office.Dlg.ParameterSetConverter(0, this.SetId);
            converter.Add(0, 6, 512, 6, false);
            converter.Add(1, 6, 513, 6, false);
            converter.Add(2, 6, 514, 6, false);
            converter.Add(3, 6, 515, 6, false);
            converter.Add(4, 6, 516, 6, false);
            converter.Add(5, 8, 517, 8, false);
            converter.Add(6, 8, 518, 8, false);
            converter.Add(7, 6, 519, 6, false);
            converter.Add(8, 8, 520, 8, false);
            converter.Add(9, 8, 521, 8, false);
            converter.Add(10, 6, 522, 6, false);
            converter.Add(11, 6, 523, 6, false);
            converter.Add(12, 8, 524, 8, false);
            converter.Add(13, 8, 525, 8, false);
            converter.Add(14, 6, 526, 6, false);
            converter.Add(15, 8, 529, 8, false);
            converter.Add(16, 8, 528, 8, false);
            return converter;
        }
    }
}
