/*
 * Base class for actors that run the frame action named by ActionId, using a parameter set the
 * subclass builds fresh on each run.
 */
namespace Hword.Actor
{
    using Hnc.Controls;
    using HwordAppModule;
    using HncParameterSetModule;

    internal abstract class HwordToggleButtonActor : HwordFrameActor
    {
        protected abstract HncParameterSet OnGetParameterSet();

        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return false;
            }

            HncAction action = frame.CreateAction(this.ActionId);
            if (null == action)
            {
                return false;
            }

            // A null set ends the run with false after the action is disposed; otherwise both the
            // set and the action are disposed once Execute returns.
            HncParameterSet set = this.OnGetParameterSet();
            if (null == set)
            {
                action.Dispose();
                return false;
            }
            bool result = action.Execute(set);
            set.Dispose();
            action.Dispose();
            return result;
        }
    }
}
