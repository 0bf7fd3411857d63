/*
 * Chooses between ActionIndex_MoveObjectWithText and this actor's ActionId from a checkable
 * control's state. A checked menu item runs ActionIndex_MoveObjectWithText and a checked non-menu
 * checkable runs ActionId, with unchecked states running the other action, so the two sender kinds
 * are handled in opposite senses. A null IsChecked throws on .Value.
 */
using HwordAppModule;
using Hnc.Controls.Widgets;
using Hnc.Controls;

namespace Hword.Actor.Shape
{
    class MoveObjectWithTextActor : HwordFrameActor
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
                    return frame.ExecuteAction((int)ActionIndex.ActionIndex_MoveObjectWithText);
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
                return frame.ExecuteAction((int)ActionIndex.ActionIndex_MoveObjectWithText);
            }
        }


    }
}
