/*
 * Maps the selected item of a select control to a value and wraps it in a parameter set for the
 * actor's SetId, nested two levels deep under item ids 40967 and 40961.
 */
using HncParameterSetModule;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Actor.Chart
{
    class AxisCrossesCategoryActor : HwordSelectEditableActor
    {
        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            if (itemIndex == -1)
                return null;

            HncParameterSet ps = new HncParameterSet(SetId);

            HncParameterSet setLvl1 = new HncParameterSet(40967);
            HncParameterSet setLvl2 = new HncParameterSet(40967);
            int value = 0;
            // Item 0 gives 0 and item 1 gives 3. Every other index, including 2 and above, gives
            // 1.
            if (itemIndex == 0)
            {
                value = 0;
            }
            else if (itemIndex == 1)
            {
                value = 3;
            }
            else
            {
                value = 1;
            }
            setLvl2.SetUInt(40969, 9, value);
            setLvl1.SetItemSet(40961, setLvl2);
            ps.SetItemSet(40967, setLvl1);

            setLvl2.Dispose();setLvl2 = null;
            setLvl1.Dispose();setLvl1 = null;
            return ps;
        }
    }
}
