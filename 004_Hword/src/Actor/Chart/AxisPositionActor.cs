/*
 * Turns a two-way axis-position choice into a flag, placed either under the category set 40967
 * (item 40967) or the date set 40968 (item 40973). The set is picked by control id.
 */
using HncParameterSetModule;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Actor.Chart
{
    class AxisPositionActor : HwordSelectEditableActor
    {
        protected override int OnGetGroupIndex(string id)
        {
            switch (id)
            {
                case "IDC_CategoryAxisPosition":
                    return 0;
                case "IDC_DateAxisPosition":
                    return 1;
                default:
                    return -1;
            }
        }

        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            if (itemIndex == -1)
                return null;

            HncParameterSet ps = new HncParameterSet(SetId);

            // Item 0 maps to 1 and any other index maps to 0, so position 1 writes 0.
            int value = 0;
            if (itemIndex == 0)
            {
                value = 1;
            }

            // Unlike the tick actors, there is no 40961 level here. A groupIndex of -1 leaves ps
            // empty.
            if (groupIndex == 0)
            {
                HncParameterSet setLvl = new HncParameterSet(40967);
                setLvl.SetUInt(40967, 9, value);

                ps.SetItemSet(40967, setLvl);
                // The nested set is disposed after attaching; ps is returned live.
                setLvl.Dispose();setLvl = null;
            }
            else if (groupIndex == 1)
            {
                HncParameterSet setLvl = new HncParameterSet(40968);
                setLvl.SetUInt(40973, 9, value);

                ps.SetItemSet(40968, setLvl);
                setLvl.Dispose();setLvl = null;
            }
            return ps;
        }
    }
}
