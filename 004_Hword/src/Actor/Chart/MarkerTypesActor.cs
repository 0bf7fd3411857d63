/*
 * Maps a marker-type combo index to a marker value and writes it under item 40961 of set 40983
 * inside 40969, in a set with the actor's SetId.
 */
using HncParameterSetModule;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Actor.Chart
{
    class MarkerTypesActor : HwordSelectEditableActor
    {
        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            if (itemIndex == -1)
                return null;

            // Item 0 gives 11, item 1 gives 10 and item 2 gives 0. Any higher index keeps the
            // starting value of 0.
            int markerType = 0;

            if (itemIndex == 0)
            {
                markerType = 11;
            }
            else if (itemIndex == 1)
            {
                markerType = 10;
            }
            else if (itemIndex == 2)
            {
                markerType = 0;
            }

            HncParameterSet ps = new HncParameterSet(SetId);
            HncParameterSet setLvl1 = new HncParameterSet(40969);
            HncParameterSet setLvl2 = new HncParameterSet(40983);
            setLvl2.SetUInt(40961, 6, markerType);
            setLvl1.SetItemSet(40983, setLvl2);

            ps.SetItemSet(40969, setLvl1);
            // The nested sets are disposed after attaching; ps is returned live.
            setLvl2.Dispose();setLvl2 = null;
            setLvl1.Dispose();setLvl1 = null;
           
            return ps;
        }
    }
}
