/*
 * Writes the selected combo index unchanged under item 40961, nested in set 40983 and then in
 * 40969, and returns the set for the actor's SetId.
 */
using HncParameterSetModule;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Actor.Chart
{
    class MarkerFormatActor : HwordSelectEditableActor
    {
        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            // An itemIndex of -1 yields null; any other index, such as 4, is written as 4.
            if (itemIndex == -1)
                return null;

            HncParameterSet ps = new HncParameterSet(SetId);
            HncParameterSet setLvl1 = new HncParameterSet(40969);
            HncParameterSet setLvl2 = new HncParameterSet(40983);
            setLvl2.SetUInt(40961, 6, itemIndex);
            setLvl1.SetItemSet(40983, setLvl2);

            ps.SetItemSet(40969, setLvl1);
            setLvl2.Dispose();setLvl2 = null;
            setLvl1.Dispose();setLvl1 = null;

            return ps;
        }
    }
}
