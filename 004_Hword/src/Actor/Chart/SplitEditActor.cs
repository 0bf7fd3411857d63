/*
 * Sends a split setting for one of three controls, told apart by the sender's view Id. Each
 * control gets its own mode code and value item in a 40969 set under a SetId set, and then
 * ActionId runs on the active frame. Unlike the number actors, there is no command-type check.
 */
using System;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Office;

namespace Hword.Actor.Chart
{
    class SplitEditActor : HwordFrameActor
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

            // This stays 0 when the sender matches no Id, is not the expected interface, or when
            // IDC_SplitEdit2 has null text.
            double valueEdit = 0;
            if ((args.Sender as Hnc.Controls.Views.View)?.Id == "IDC_SplitEdit1")
            {
                INumberEditable num = args.Sender as INumberEditable;
                if (num != null)
                {
                    valueEdit = System.Convert.ToDouble(num.Value);
                }
            } 
            else if ((args.Sender as Hnc.Controls.Views.View)?.Id == "IDC_SplitEdit2")
            {
                ITextEditable text = args.Sender as ITextEditable;
                if (text != null && text.Text != null)
                {
                    // Empty or unparseable text returns true without running the action, so the
                    // command counts as handled.
                    if (text.Text.Length == 0)
                    {
                        return true;
                    }
                    
                    if (!double.TryParse(text.Text, out valueEdit))
                    {
                        return true;
                    }
                }
            }
            else if ((args.Sender as Hnc.Controls.Views.View)?.Id == "IDC_SplitSpin")
            {
                INumberEditable spin = args.Sender as INumberEditable;
                if (spin != null)
                {
                    // The spin value is a percentage, so 25 becomes 0.25.
                    valueEdit = System.Convert.ToDouble(spin.Value/100.0);
                }
            }


            HncParameterSetModule.HncParameterSet set = new HncParameterSetModule.HncParameterSet(this.SetId);

            HncParameterSetModule.HncParameterSet dpSet = new HncParameterSetModule.HncParameterSet(40969);
            // IDC_SplitEdit1 sends mode 3 with 40973, IDC_SplitEdit2 mode 4 with 40974, and
            // IDC_SplitSpin mode 2 with 40975. An unknown sender sends an empty 40969 set.
            if ((args.Sender as Hnc.Controls.Views.View)?.Id == "IDC_SplitEdit1")
            {
                dpSet.SetInt(40972, 9, 3);
                dpSet.SetDouble(40973, 11, valueEdit);
            }
            else if ((args.Sender as Hnc.Controls.Views.View)?.Id == "IDC_SplitEdit2")
            {
                dpSet.SetInt(40972, 9, 4);
                dpSet.SetDouble(40974, 11, valueEdit);
            }
            else if ((args.Sender as Hnc.Controls.Views.View)?.Id == "IDC_SplitSpin")
            {
                dpSet.SetInt(40972, 9, 2);
                dpSet.SetDouble(40975, 11, valueEdit);
            }

            set.SetItemSet(40969, dpSet);

            bool result = frame.ExecuteSetAction(ActionId, set);

            dpSet.Dispose(); dpSet = null;
            set.Dispose(); set = null;

            return result;
        }
    }
}
