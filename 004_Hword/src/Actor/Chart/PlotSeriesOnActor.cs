/*
 * Turns a two-way combo choice into a flag written with SetInt under item 40984 of set 40969 for
 * the actor's SetId.
 */
using HncParameterSetModule;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Actor.Chart
{
    class PlotSeriesOnActor : HwordSelectEditableActor
    {
        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            if (itemIndex == -1)
                return null;

            // Item 0 gives 1; any other index gives 0.
            int value = 0;
            if (itemIndex == 0)
            {
                value = 1;
            }

            HncParameterSet ps = new HncParameterSet(SetId);
            HncParameterSet setLvl1 = new HncParameterSet(40969);
            setLvl1.SetInt(40984, 9, value);

            ps.SetItemSet(40969, setLvl1);
            // Only setLvl1 is disposed; ps is returned live.
            setLvl1.Dispose();setLvl1 = null;
            return ps;
        }
    }
}
