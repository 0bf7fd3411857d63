/*
 * Color picker actor bound to the shape color frame property. After the base init succeeds, it
 * picks action 55087 when a whole shape is selected and 55579 for any other selection, the same
 * ids FillColorActor uses. The color set goes to the base save only while isSaveDefaultColor is
 * on.
 */
using Hnc.Office.Util;

namespace Hword.Actor.Shape
{
    internal class FillColorListActor : HwordColorPickerActor
    {
        public FillColorListActor() : base(HwordDefine.Default.FrameProperty.PROPERTY_SHAPE_COLOR)
        {
        }

        protected override bool OnInit(HwordCommand command)
        {
            if (base.OnInit(command))
            {
                // Precondition: an active frame exists once the base init succeeds; its Marker is
                // read without a null check.
                HwordFrame hwordFrame = HwordFrameManager.Instance.ActiveFrame;
                HwordAppModule.HwordMarkerProxy marker = hwordFrame.Marker;
                HwordAppModule.SelectionType selectionType = marker.GetSelectionType();
                this.ActionId = ((selectionType != HwordAppModule.SelectionType.WholeShape) ? 55579 : 55087);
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
        /// True by default; FillColorListWSActor switches it off.
        /// </summary>
        protected bool isSaveDefaultColor = true;
    }
}
