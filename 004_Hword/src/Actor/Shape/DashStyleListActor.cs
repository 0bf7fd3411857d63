/*
 * Builds the parameter set and action id for a dash-style list, chosen by the frame's selection
 * type. For a whole shape, item 0 gets no parameter set and the fixed action 55094. Other items
 * get OutlineDashStyle parameters and action 55095. Any other selection uses NullType parameters
 * and action 55564. Each override writes the ParameterType or ActionId field before it calls the
 * base, so the field keeps whichever value the last run set.
 */
using Hnc.Controls.Widgets;

namespace Hword.Actor.Shape
{
    internal class DashStyleListActor : HwordSelectEditableActor
    {
        public DashStyleListActor()
        {
            // Default value for the first call; OnGetParameterSet sets it again on every call.
            this.ParameterType = HwordAppModule.ParameterType.OutlineDashStyle;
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
                // Whole-shape item 0 builds no parameter set; OnGetActionId returns 55094 for it
                // directly.
                if (itemIndex == 0)
                {
                    return null;
                }
                this.ParameterType = HwordAppModule.ParameterType.OutlineDashStyle;
                return base.OnGetParameterSet(groupIndex, itemIndex);
            }
            else
            {
                // Text selections use NullType; the whole-shape path sets OutlineDashStyle
                // again before building its parameters.
                this.ParameterType = HwordAppModule.ParameterType.NullType;
                return base.OnGetParameterSet(groupIndex, itemIndex);
            }
        }

        protected override int OnGetActionId(int groupIndex, int itemIndex)
        {
            HwordFrame hwordFrame = HwordFrameManager.Instance.ActiveFrame;
            if (hwordFrame == null)
            {
                return -1;
            }
            // Checked after the frame, so a missing frame and a missing item both give -1.
            if (itemIndex == -1)
            {
                return -1;
            }
            HwordAppModule.HwordMarkerProxy marker = hwordFrame.Marker;
            HwordAppModule.SelectionType selectionType = marker.GetSelectionType();
            if (selectionType == HwordAppModule.SelectionType.WholeShape)
            {
                if (itemIndex == 0)
                {
                    // Returned without calling the base and without changing ActionId;
                    // OutlineEmptyActor uses this same id for whole shapes.
                    return 55094;
                }
                this.ActionId = 55095;
            }
            else
            {
                this.ActionId = 55564;
            }
            // The base is called with the ActionId chosen above for this selection type.
            return base.OnGetActionId(groupIndex, itemIndex);
        }
    }
}
