/*
 * Supplies the parameter set for a hatch-list item. With a valid item index and an active frame,
 * an IssDrawing selection goes to the base class under action 0xd751. Any other selection gets a
 * new set 0x22 that holds set 110, with the item index stored in entry 0x204, under action 0xd964.
 */
namespace Hword.Actor.Shape
{
    using HncParameterSetModule;

    internal class FillHatchListActor : HwordSelectEditableActor
    {
        public FillHatchListActor() : base()
        {
            base.ParameterType = (HwordAppModule.ParameterType) 68;
        }

        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            // An item index of -1 returns null before the frame is looked up.
            if (itemIndex == -1)
            {
                return null;
            }
            HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
            if (activeFrame == null)
            {
                return null;
            }
            HwordAppModule.HwordMarkerProxy marker = activeFrame.Marker;
            HwordAppModule.SelectionType selectionType = marker.GetSelectionType();
            if (selectionType == HwordAppModule.SelectionType.IssDrawing)
            {
                base.ActionId = 0xd751;
                return base.OnGetParameterSet(groupIndex, itemIndex);
            }
            base.ActionId = 0xd964;
            HncParameterSet shapeSet = new HncParameterSet(0x22);
            HncParameterSet fillSet = new HncParameterSet(110);
            fillSet.SetUInt(0x204, 6, (uint) itemIndex);
            shapeSet.SetItemSet(0x228, fillSet);
            fillSet.Dispose();
            fillSet = null;
            return shapeSet;
        }
    }
}
