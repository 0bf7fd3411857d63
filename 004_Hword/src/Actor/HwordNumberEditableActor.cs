/*
 * Serves as the base for actors driven by a number editor. OnRun reads the value and asks the
 * subclass's OnGetParameterSet for a set. It then runs the action with that set, or without one
 * when null comes back.
 */
using HncParameterSetModule;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Actor
{
    abstract class HwordNumberEditableActor : HwordFrameActor
    {
        /// <summary>
        /// Returning null makes OnRun run the action with no parameters.
        /// </summary>
        protected abstract HncParameterSet OnGetParameterSet(double value);

        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame curFrame = HwordFrameManager.Instance.ActiveFrame;
            if (null == curFrame)
                return false;
            if (CommandTypeUtil.IsPrevious(args.CommandType))
                return false;
            INumberEditable numEdit = args.Sender as INumberEditable;
            if (null == numEdit)
                return false;
            double value = numEdit.Value;

            HncParameterSet set = OnGetParameterSet(value);
            if (null == set)
                curFrame.ExecuteAction(ActionId);
            else
            {
                curFrame.ExecuteSetAction(ActionId, set);
                set.Dispose(); set = null;
            }
            // Returns true even if the action fails, because the action's result is ignored.
            return true;
        }
    }
}
