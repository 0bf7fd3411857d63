/*
 * Maps the index chosen in a selection control to a position code and sends it as item 40967 of a
 * 40973 set under a SetId set, then runs ActionId on the active frame. A null argument, no frame
 * or a sender that is not ISelectEditable returns false.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Office;

namespace Hword.Actor.Chart
{
    class LabelPositionActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null)
            {
                return false;
            }

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return false;
            }

            ISelectEditable cbLabelPosition = args.Sender as ISelectEditable;
            if (cbLabelPosition == null)
            {
                return false;
            }

            HncParameterSetModule.HncParameterSet set = new HncParameterSetModule.HncParameterSet(this.SetId);

            HncParameterSetModule.HncParameterSet dtlblSet = new HncParameterSetModule.HncParameterSet(40973);

            // This stays 0 for any index outside 0 to 8, so index -1 sends 0, the same as index 8.
            int posType = 0;

            // The order is not monotone: 0→2, 1→4, 2→3, 3→6, 4→5, 5→7, 6→8, 7→1, 8→0. To reorder
            // the list, both sides must change together.
            switch (cbLabelPosition.SelectedIndex)
            {
                case 0:
                    {
                        posType = 2;
                    }
                    break;
                case 1:
                    {
                        posType = 4;
                    }
                    break;
                case 2:
                    {
                        posType = 3;
                    }
                    break;
                case 3:
                    {
                        posType = 6;
                    }
                    break;
                case 4:
                    {
                        posType = 5;
                    }
                    break;
                case 5:
                    {
                        posType = 7;
                    }
                    break;
                case 6:
                    {
                        posType = 8;
                    }
                    break;
                case 7:
                    {
                        posType = 1;
                    }
                    break;
                case 8:
                    {
                        posType = 0;
                    }
                    break;
            }

            dtlblSet.SetUInt(40967, 9, posType);
            set.SetItemSet(40973, dtlblSet);

            bool result = frame.ExecuteSetAction(ActionId, set);

            dtlblSet.Dispose(); dtlblSet = null;
            set.Dispose(); set = null;

            return result;
        }
    }
}
