/*
 * Returns action 55111 when a whole shape is selected, 45464 for any other selection, or -1 when
 * there is no active frame. The chosen id is also kept in ActionId.
 */
using Hword.Actor;

namespace Hword.Actor.Shape
{
    internal class ShapeShadowNoneActor : HwordActor
    {
        protected override int OnGetActionId(HwordCommand command)
        {
            HwordFrame hwordFrame = HwordFrameManager.Instance.ActiveFrame;
            if (hwordFrame == null)
            {
                return -1;
            }
            HwordAppModule.HwordMarkerProxy marker = hwordFrame.Marker;
            HwordAppModule.SelectionType selectionType = marker.GetSelectionType();
            if (selectionType == HwordAppModule.SelectionType.WholeShape)
            {
                this.ActionId = 55111;
            }
            else
            {
                this.ActionId = 45464;
            }
            return this.ActionId;
        }
    }
}
