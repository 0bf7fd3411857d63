/*
 * Abstract slider actor that runs the action on the active frame using the slider's current value.
 * A subclass turns the value into an engine parameter set. A null set runs the plain action;
 * otherwise the set is passed in and then disposed. Returns true once a frame and a slider are
 * found, whatever the action returns.
 */
namespace Hword.Actor
{
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using HwordAppModule;

    internal abstract class HwordSliderActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;

            if (null == frame) return false;

            Slider slider = (args.Sender as Slider);

            if (null == slider) return false;

            double value = slider.Cur;

            HncParameterSet engineSet = OnGetParameterSet(value);

            if (null == engineSet)
            {
                frame.ExecuteAction(this.ActionId);
            }
            else
            {
                frame.ExecuteSetAction(this.ActionId, engineSet);
                engineSet.Dispose();
                engineSet = null;
            }
            return true;
        }

        protected abstract HncParameterSet OnGetParameterSet(double value);
    }
}
