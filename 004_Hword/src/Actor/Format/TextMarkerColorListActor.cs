/*
 * Gives TextHighLightActor the SelectedIndex of an ISelectEditable sender. Any other widget yields
 * -1, the same index the no-color actor applies.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using setInfo = HncParameterSetModule;
using Hnc.Office.Dlg;
using HwordAppModule;

namespace Hword.Actor.Format
{
    internal class TextMarkerColorListActor : TextHighLightActor
    {
        protected override int GetSelectedIndex(Widget widget)
        {
            ISelectEditable combo = widget as ISelectEditable;
            if (null == combo)
            {
                return -1;
            }
            return combo.SelectedIndex;
        }
    }
}
