/*
 * Has the same structure as the major-tick actor, but handles minor-tick combos and stores the
 * index under item 40967. The group chosen by control id selects outer set 40966, 40967 or 40968,
 * each wrapping a 40961 set.
 */
using HncParameterSetModule;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Actor.Chart
{
    class AxisMinorTickActor : HwordSelectEditableActor
    {
        /// <summary>
        /// IDC_ValueMinorTick is group 0, IDC_CategoryMinorTick is 1, IDC_DateMinorTick is 2, and
        /// anything else is -1.
        /// </summary>
        protected override int OnGetGroupIndex(string id)
        {
            switch (id)
            {
                case "IDC_ValueMinorTick":
                    return 0;
                case "IDC_CategoryMinorTick":
                    return 1;
                case "IDC_DateMinorTick":
                    return 2;
                default:
                    return -1;
            }
        }

        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            // Either index being -1 returns null before any set is allocated, so nothing needs
            // disposing on that path.
            if (groupIndex == -1 || itemIndex == -1)
                return null;

            HncParameterSet ps = new HncParameterSet(SetId);
            if (groupIndex == 0)
            {
                HncParameterSet setLvl1 = new HncParameterSet(40966);
                HncParameterSet setLvl2 = new HncParameterSet(40961);
                // No mapping is applied: combo position n is written as n, so 1 stays 1.
                setLvl2.SetUInt(40967, 9, itemIndex);
                setLvl1.SetItemSet(40961, setLvl2);

                ps.SetItemSet(40966, setLvl1);
                // The nested sets are disposed right after attaching, inner before outer.
                setLvl2.Dispose();setLvl2 = null;
                setLvl1.Dispose();setLvl1 = null;
            }
            else if (groupIndex == 1)
            {
                HncParameterSet setLvl1 = new HncParameterSet(40967);
                HncParameterSet setLvl2 = new HncParameterSet(40961);
                setLvl2.SetUInt(40967, 9, itemIndex);
                setLvl1.SetItemSet(40961, setLvl2);

                ps.SetItemSet(40967, setLvl1);
                setLvl2.Dispose();setLvl2 = null;
                setLvl1.Dispose();setLvl1 = null;
            }
            else if (groupIndex == 2)
            {
                HncParameterSet setLvl1 = new HncParameterSet(40968);
                HncParameterSet setLvl2 = new HncParameterSet(40961);
                setLvl2.SetUInt(40967, 9, itemIndex);
                setLvl1.SetItemSet(40961, setLvl2);

                ps.SetItemSet(40968, setLvl1);
                setLvl2.Dispose();setLvl2 = null;
                setLvl1.Dispose();setLvl1 = null;
            }
            // Any groupIndex outside 0 to 2, other than -1, returns a ps with nothing added.
            return ps;
        }
    }
}
