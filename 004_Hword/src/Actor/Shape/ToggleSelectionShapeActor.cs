/*
 * Runs action 0xd981 when the checkable sender is checked and 0xd980 otherwise, returning false on
 * every path.
 */
namespace Hword.Actor.Shape
{
    using Hnc.Controls;
    using Hnc.Controls.Widgets;

    internal class ToggleSelectionShapeActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
            if (activeFrame == null)
            {
                return false;
            }
            ICheckable checkable = args.Sender as ICheckable;
            if (checkable == null)
            {
                return false;
            }
            // The flag is never set, so the result is false even after an action runs.
            bool flag = false;
            // An unset (null) check state makes .Value throw InvalidOperationException.
            if (checkable.IsChecked.Value)
            {
                activeFrame.ExecuteAction(0xd981);
                return flag;
            }
            activeFrame.ExecuteAction(0xd980);
            return flag;
        }
    }
}
