/*
 * Turns a two-way combo choice into a flag under item 40965 of set 40967, inside a set with the
 * fixed id 32831 rather than SetId.
 */
using HncParameterSetModule;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Actor.Chart
{
    class IntervalBetweenLablesActor : HwordSelectEditableActor
    {
        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            {
                if (itemIndex == -1)
                    return null;

                HncParameterSet ps = new HncParameterSet(32831);
                HncParameterSet setLvl = new HncParameterSet(40967);

                // Item 0 gives 1; every other index gives 0.
                int value = 0;
                if (itemIndex == 0)
                {
                    value = 1;
                }

                setLvl.SetUInt(40965, 9, value);
                ps.SetItemSet(40967, setLvl);
                // Only setLvl is disposed here; ps is returned live.
                setLvl.Dispose();setLvl = null;

                return ps;
            }
        }
    }
}
