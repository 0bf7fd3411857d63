namespace Hword.Actor.Shape
{
    using HncParameterSetModule;

    /// <summary>
    /// Hatch pattern picker for the shape panel. The parameter set it builds depends on whether the
    /// current selection is a drawing or an ordinary shape.
    /// </summary>
    internal class FillHatchListActor : HwordSelectEditableActor
    {
        public FillHatchListActor() : base()
        {
            base.ParameterType = (HwordAppModule.ParameterType) 68;
        }

        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            // An index of -1 means no list item was chosen, so there is nothing to apply.
            if (itemIndex == -1)
            {
                return null;
            }
            HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
            if (activeFrame == null)
            {
                return null;
            }
            HwordFrame frame2 = HwordFrameManager.Instance.ActiveFrame;
            HwordAppModule.HwordMarkerProxy marker = frame2.Marker;
            HwordAppModule.SelectionType selectionType = marker.GetSelectionType();
            HwordAppModule.SelectionType objA = selectionType;
            // Drawing selections go to the base class under action 0xd751, which builds the
            // parameter set itself. Every other selection gets the hatch index wrapped below.
            if (objA == HwordAppModule.SelectionType.IssDrawing)
            {
                base.ActionId = 0xd751;
                return base.OnGetParameterSet(groupIndex, itemIndex);
            }
            base.ActionId = 0xd964;
            HncParameterSet set = new HncParameterSet(0x22);
            HncParameterSet set2 = new HncParameterSet(110);
            // The chosen list index is stored unchanged as the hatch pattern value; list item 3 is
            // sent as 3.
            set2.SetUInt(0x204, 6, (uint) itemIndex);
            set.SetItemSet(0x228, set2);
            // The outer set has already taken the inner set, so the local handle is disposed here.
            set2.Dispose();
            set2 = null;
            return set;
        }
    }
}
