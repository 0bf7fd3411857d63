/*
 * Turns a label-position combo choice into a parameter set for one of three axis groups.
 * OnGetGroupIndex picks the group from the control id, and OnModifyIndex can rewrite the item
 * index for 3D charts by matching the selected caption. OnGetParameterSet writes the index under
 * item 40968, nested in 40961 and then in 40966, 40967 or 40968 depending on the group.
 */
using System.Text;
using HncParameterSetModule;
using Hnc.Controls;
using static Hword.HwordApp;
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Actor.Chart
{
    class AxisLabelPositionActor : HwordSelectEditableActor
    {
        /// <summary>
        /// These are the item-index values that OnModifyIndex assigns by caption.
        /// </summary>
        enum Position
        {
            AxisLabelNext = 0,
            AxisLabelHigh = 1,
            AxisLabelLow = 2,
            None = 3
        }

        /// <summary>
        /// Unknown ids give -1, which matches no branch in OnGetParameterSet, so an empty ps is
        /// returned.
        /// </summary>
        protected override int OnGetGroupIndex(string id)
        {
            switch (id)
            {
                case "IDC_ValueAxisLabel":
                    return 0;
                case "IDC_CategoryAxisLabel":
                    return 1;
                case "IDC_DateAxisLabel":
                    return 2;
                default:
                    return -1;
            }
        }

        protected override void OnModifyIndex(Hnc.Controls.Widgets.Widget sender, string id, ref int groupIndex, ref int itemIndex)
        {
            if (null == sender) return;
            Combo combo = sender as Combo;
            if (null == combo) return;
            HwordUIHelper helper = HwordFrame.GetUIHelper();
            if (null == helper) return;
            // The index is rewritten only for 3D charts, by comparing the selected caption with
            // the localized strings. Other captions keep the combo's own index.
            if (helper.Is3DChart())
            {
                // For example, if the Next caption sits at combo position 1, itemIndex becomes 0.
                if (combo.GetSelectedItem().Caption == StringManager.GetString("IDS_AxisLabelNext", false))
                {
                    itemIndex = (int)Position.AxisLabelNext;
                    return;
                }
                else if (combo.GetSelectedItem().Caption == StringManager.GetString("IDS_None", false))
                {
                    // None becomes 3 whatever its position in the combo.
                    itemIndex = (int)Position.None;
                }
            }
        }
        
        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            // Only itemIndex -1 is rejected here; groupIndex -1 falls through to an empty ps.
            if (itemIndex == -1)
                return null;

            HncParameterSet ps = new HncParameterSet(SetId);
            if (groupIndex == 0)
            {
                HncParameterSet setLvl1 = new HncParameterSet(40966);
                HncParameterSet setLvl2 = new HncParameterSet(40961);
                // The item index is written as it is. All three groups use item 40968 and differ
                // only in the outer set id.
                setLvl2.SetUInt(40968, 9, itemIndex);
                setLvl1.SetItemSet(40961, setLvl2);

                ps.SetItemSet(40966, setLvl1);
                setLvl2.Dispose();setLvl2 = null;
                setLvl1.Dispose();setLvl1 = null;
            }
            else if (groupIndex == 1)
            {
                HncParameterSet setLvl1 = new HncParameterSet(40967);
                HncParameterSet setLvl2 = new HncParameterSet(40961);
                setLvl2.SetUInt(40968, 9, itemIndex);
                setLvl1.SetItemSet(40961, setLvl2);

                ps.SetItemSet(40967, setLvl1);
                setLvl2.Dispose();setLvl2 = null;
                setLvl1.Dispose();setLvl1 = null;
            }
            else if (groupIndex == 2)
            {
                HncParameterSet setLvl1 = new HncParameterSet(40968);
                HncParameterSet setLvl2 = new HncParameterSet(40961);
                setLvl2.SetUInt(40968, 9, itemIndex);
                setLvl1.SetItemSet(40961, setLvl2);

                ps.SetItemSet(40968, setLvl1);
                setLvl2.Dispose();setLvl2 = null;
                setLvl1.Dispose();setLvl1 = null;
            }
            return ps;
        }
    }
}
