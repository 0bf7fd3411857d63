/*
 * Maps gradation list ids to groups and picks one action for the whole list. IDC_Bright is group
 * 0, IDC_Dark is group 1, and any other id, or null, is -1. The action is 45444 when a whole shape
 * is selected and 55685 for any other selection, whatever group or item was picked.
 */
using Hnc.Controls.Widgets;

namespace Hword.Actor.Shape
{
    internal class FillGradationListActor : HwordSelectEditableActor
    {
        protected override int OnGetGroupIndex(string id)
        {
            if (id != null)
            {
                string text;
                if ((text = id) != null)
                {
                    if (text == "IDC_Bright")
                    {
                        return 0;
                    }
                    if (text == "IDC_Dark")
                    {
                        return 1;
                    }
                }
            }
            return -1;
        }

        protected override int OnGetActionId(int groupIndex, int itemIndex)
        {
            HwordFrame hwordFrame = HwordFrameManager.Instance.ActiveFrame;
            // Precondition: an active frame exists; its Marker is read without a null check.
            HwordAppModule.HwordMarkerProxy marker = hwordFrame.Marker;
            HwordAppModule.SelectionType selectionType = marker.GetSelectionType();
            if (selectionType == HwordAppModule.SelectionType.WholeShape)
            {
                return 45444;
            }
            return 55685;
        }
    }
}
