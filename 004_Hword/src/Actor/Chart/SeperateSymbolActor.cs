/*
 * Turns the index chosen in a selection control into a separator string. It writes the string as
 * item 40970 of a 40973 set under a SetId set and runs ActionId on the active frame. A null
 * argument, no frame or a sender that is not ISelectEditable returns false.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Office;

namespace Hword.Actor.Chart
{
    class SeperateSymbolActor : HwordFrameActor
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

            ISelectEditable cbLabelSperator = args.Sender as ISelectEditable;
            if (cbLabelSperator == null)
            {
                return false;
            }

            HncParameterSetModule.HncParameterSet set = new HncParameterSetModule.HncParameterSet(this.SetId);

            HncParameterSetModule.HncParameterSet dtlblSet = new HncParameterSetModule.HncParameterSet(40973);

            // The starting value is also the result for any index outside 0 to 4, so index -1
            // sends ", ", the same as index 0.
            string str = ", ";

            switch (cbLabelSperator.SelectedIndex)
            {
                case 0:
                    {
                        str = ", ";
                    }
                    break;
                case 1:
                    {
                        str = "; ";
                    }
                    break;
                case 2:
                    {
                        str = ". ";
                    }
                    break;
                case 3:
                    {
                        // Index 3 puts each label part on its own line rather than joining them
                        // with a visible character.
                        str = "\n";
                    }
                    break;
                case 4:
                    {
                        str = " ";
                    }
                    break;
            }


            dtlblSet.SetString(40970, str);
            set.SetItemSet(40973, dtlblSet);

            bool result = frame.ExecuteSetAction(ActionId, set);

            dtlblSet.Dispose(); dtlblSet = null;
            set.Dispose(); set = null;

            return result;
        }
    }
}
