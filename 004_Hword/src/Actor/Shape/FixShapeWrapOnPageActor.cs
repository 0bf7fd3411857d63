/*
 * Runs one of two actions on the active frame from a checkable control's state. Menu items and
 * other ICheckable senders map the state in opposite directions: a checked menu item runs action
 * 55645, while a checked non-menu checkable runs this actor's ActionId, and unchecked states run
 * the other one. A null IsChecked throws when .Value is read.
 */
using Hnc.Controls.Widgets;
using Hnc.Controls;

namespace Hword.Actor.Shape
{
    class FixShapeWrapOnPageActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return false;

            MenuItemBase item = args.Sender as MenuItemBase;
            if (item != null)
            {
                if (item.IsChecked.Value)
                {
                    return frame.ExecuteAction(55645);
                }
                else
                {
                    return frame.ExecuteAction(this.ActionId);
                }
            }

            ICheckable check = args.Sender as ICheckable;
            if (check == null)
                return false;

            bool? bChecked = check.IsChecked;
            if (bChecked.Value)
            {
                return frame.ExecuteAction(this.ActionId);
            }
            else
            {
                return frame.ExecuteAction(55645);
            }
        }
    }
}
