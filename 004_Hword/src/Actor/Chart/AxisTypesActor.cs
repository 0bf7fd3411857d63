/*
 * Maps an axis-type combo index to 1, 2 or 3 and writes it with SetInt. For the category control
 * it goes under item 40962 in set 40967; for the date control it goes under item 40974 in set
 * 40968.
 */
using HncParameterSetModule;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Actor.Chart
{
    class AxisTypesActor : HwordSelectEditableActor
    {
        protected override int OnGetGroupIndex(string id)
        {
            switch (id)
            {
                case "IDC_CategoryAxisTypes":
                    return 0;
                case "IDC_DateAxisTypes":
                    return 1;
                default:
                    return -1;
            }
        }

        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            if (itemIndex == -1)
                return null;

            // The value starts at 1, so any index above 2 also writes 1, the same as item 0. Item
            // 1 gives 2 and item 2 gives 3.
            int axisValue = 1;

            if (itemIndex == 0)
            {
                axisValue = 1;
            }
            else if (itemIndex == 1)
            {
                axisValue = 2;
            }
            else if (itemIndex == 2)
            {
                axisValue = 3;
            }

            HncParameterSet ps = new HncParameterSet(SetId);

            // An unmatched control id (group -1) returns ps with no nested set.
            if (groupIndex == 0)
            {
                HncParameterSet setLvl = new HncParameterSet(40967);
                setLvl.SetInt(40962, 9, axisValue);

                ps.SetItemSet(40967, setLvl);
                setLvl.Dispose();setLvl = null;
            }
            else if (groupIndex == 1)
            {
                HncParameterSet setLvl = new HncParameterSet(40968);
                setLvl.SetInt(40974, 9, axisValue);

                ps.SetItemSet(40968, setLvl);
                setLvl.Dispose();setLvl = null;
            }

            return ps;
        }
    }
}
