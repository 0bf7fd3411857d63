/*
 * Maps a major-tick combo to an axis group by control id and writes the selected index via SetUInt
 * under item 40966. That item is wrapped in 40961 and then in 40966, 40967 or 40968, depending on
 * the group.
 */
using HncParameterSetModule;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Actor.Chart
{
    class AxisMajorTickActor : HwordSelectEditableActor
    {
        /// <summary>
        /// The value axis is group 0, category is 1 and date is 2; any other id gives -1.
        /// </summary>
        protected override int OnGetGroupIndex(string id)
        {
            switch (id)
            {
                case "IDC_ValueMajorTick":
                    return 0;
                case "IDC_CategoryMajorTick":
                    return 1;
                case "IDC_DateMajorTick":
                    return 2;
                default:
                    return -1;
            }
        }

        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            // Unlike the label-position actor, this also rejects groupIndex -1, so an unknown
            // control yields null rather than an empty set.
            if (groupIndex == -1 || itemIndex == -1)
                return null;

            HncParameterSet ps = new HncParameterSet(SetId);
            if (groupIndex == 0)
            {
                HncParameterSet setLvl1 = new HncParameterSet(40966);
                HncParameterSet setLvl2 = new HncParameterSet(40961);
                // The index passes through unchanged, so combo position 2 writes 2.
                setLvl2.SetUInt(40966, 9, itemIndex);
                setLvl1.SetItemSet(40961, setLvl2);

                ps.SetItemSet(40966, setLvl1);
                // Both nested sets are disposed after attaching, the inner one before the outer;
                // ps stays live for the caller.
                setLvl2.Dispose();setLvl2 = null;
                setLvl1.Dispose();setLvl1 = null;
            }
            else if (groupIndex == 1)
            {
                HncParameterSet setLvl1 = new HncParameterSet(40967);
                HncParameterSet setLvl2 = new HncParameterSet(40961);
                setLvl2.SetUInt(40966, 9, itemIndex);
                setLvl1.SetItemSet(40961, setLvl2);

                ps.SetItemSet(40967, setLvl1);
                setLvl2.Dispose();setLvl2 = null;
                setLvl1.Dispose();setLvl1 = null;
            }
            else if (groupIndex == 2)
            {
                HncParameterSet setLvl1 = new HncParameterSet(40968);
                HncParameterSet setLvl2 = new HncParameterSet(40961);
                setLvl2.SetUInt(40966, 9, itemIndex);
                setLvl1.SetItemSet(40961, setLvl2);

                ps.SetItemSet(40968, setLvl1);
                setLvl2.Dispose();setLvl2 = null;
                setLvl1.Dispose();setLvl1 = null;
            }
            return ps;
        }
    }
}
