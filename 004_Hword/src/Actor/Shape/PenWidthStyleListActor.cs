/*
 * Builds the parameter set and action id for a pen width list, chosen by the frame's selection
 * type. For a whole shape, every item gets OutlineLineWidth parameters and action 55096. Any other
 * selection gets NullType parameters and action 55629. Each override writes the ParameterType or
 * ActionId field before it calls the base. Unlike the dash list, item 0 is not treated specially.
 */
using Hnc.Controls.Widgets;

namespace Hword.Actor.Shape
{
    internal class PenWidthStyleListActor : HwordSelectEditableActor
    {
        public PenWidthStyleListActor()
        {
            // Default value for the first call; OnGetParameterSet sets it again on every call.
            this.ParameterType = HwordAppModule.ParameterType.OutlineLineWidth;
        }

        protected override HncParameterSetModule.HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            // -1 means no item is chosen, so no parameters are built.
            if (itemIndex == -1)
            {
                return null;
            }
            HwordFrame hwordFrame = HwordFrameManager.Instance.ActiveFrame;
            if (hwordFrame == null)
            {
                return null;
            }
            HwordAppModule.HwordMarkerProxy marker = hwordFrame.Marker;
            HwordAppModule.SelectionType selectionType = marker.GetSelectionType();
            if (selectionType == HwordAppModule.SelectionType.WholeShape)
            {
                this.ParameterType = HwordAppModule.ParameterType.OutlineLineWidth;
                return base.OnGetParameterSet(groupIndex, itemIndex);
            }
            // Other selection types use NullType; whole-shape runs restore
            // OutlineLineWidth above.
            this.ParameterType = HwordAppModule.ParameterType.NullType;
            return base.OnGetParameterSet(groupIndex, itemIndex);
        }

        protected override int OnGetActionId(int groupIndex, int itemIndex)
        {
            HwordFrame hwordFrame = HwordFrameManager.Instance.ActiveFrame;
            if (hwordFrame == null)
            {
                return -1;
            }
            // Checked after the frame, so both a missing frame and a missing item give -1.
            if (itemIndex == -1)
            {
                return -1;
            }
            HwordAppModule.HwordMarkerProxy marker = hwordFrame.Marker;
            HwordAppModule.SelectionType selectionType = marker.GetSelectionType();
            this.ActionId = ((selectionType != HwordAppModule.SelectionType.WholeShape) ? 55629 : 55096);
            // The base is called with the ActionId chosen just above.
            return base.OnGetActionId(groupIndex, itemIndex);
        }
    }
}
