using System.Windows;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Hword;

namespace Hword.Actor.Chart
{
    /// <summary>
    /// Sends a checkbox state to the active frame as a flag under key 40962, in a set nested under
    /// key 40970. It runs the fixed action 55083 rather than the actor's ActionId.
    /// </summary>
    internal class LegendOverlayActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            // Here the frame is checked before args, but both checks lead to false all the same.
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return false;
            }

            if (null == args)
            {
                return false;
            }

            ICheckable checkable = args.Sender as ICheckable;
            if (null == checkable)
            {
                return false;
            }

            bool? checkd = checkable.IsChecked;

            HncParameterSet poSet = new HncParameterSet(this.SetId);
            HncParameterSet poChartWordItemSet = new HncParameterSet(40970);

            // This mapping is not inverted: checked stores 1 and unchecked stores 0.
            poChartWordItemSet.SetUInt(40962, 9, checkd.Value ? 1 : 0);
            poSet.SetItemSet(40970, poChartWordItemSet);
            // The action number is written here directly, so changing the actor's ActionId has no
            // effect on this call.
            bool ret = frame.ExecuteSetAction(55083, poSet);

            poChartWordItemSet.Dispose();
            poChartWordItemSet = null;
            poSet.Dispose();
            poSet = null;

            return ret;
        }
    }
}
