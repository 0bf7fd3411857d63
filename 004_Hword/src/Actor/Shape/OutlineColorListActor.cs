/*
 * Color picker actor bound to the outline color frame property. After the base init succeeds, it
 * picks action 55093 when a whole shape is selected and 55581 for any other selection, the same
 * ids OutlineColorActor uses. The color set reaches the base save only while isSaveDefaultColor is
 * on.
 */
using Hnc.Office.Util;

namespace Hword.Actor.Shape
{
    internal class OutlineColorListActor : HwordColorPickerActor
    {
        public OutlineColorListActor() : base(HwordDefine.Default.FrameProperty.PROPERTY_OUTLINE_COLOR)
        {
        }

        protected override bool OnInit(HwordCommand command)
        {
            if (base.OnInit(command))
            {
                // Precondition: an active frame exists once the base init succeeds; there is no
                // null check.
                HwordFrame hwordFrame = HwordFrameManager.Instance.ActiveFrame;
                HwordAppModule.HwordMarkerProxy marker = hwordFrame.Marker;
                HwordAppModule.SelectionType selectionType = marker.GetSelectionType();
                this.ActionId = ((selectionType != HwordAppModule.SelectionType.WholeShape) ? 55581 : 55093);
                return true;
            }
            return false;
        }

        protected override void OnSaveColorSet(HncParameterSetModule.HncParameterSet set)
        {
            if (this.isSaveDefaultColor)
            {
                base.OnSaveColorSet(set);
            }
        }

        /// <summary>
        /// True by default; OutlineColorListWSActor sets it false.
        /// </summary>
        protected bool isSaveDefaultColor = true;
    }
}
