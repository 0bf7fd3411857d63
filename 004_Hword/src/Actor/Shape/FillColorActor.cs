/*
 * Color button actor bound to the shape color frame property, with "FillEmpty" passed to the base.
 * After the base init succeeds, it picks action 55087 when a whole shape is selected and 55579 for
 * any other selection. Passing the color set to the base save is controlled by isSaveDefaultColor,
 * which subclasses turn off.
 */
using Hnc.Controls.Widgets;
using Hnc.Office.Util;
using Hword.Actor;

namespace Hword.Actor.Shape
{
    internal class FillColorActor : HwordColorButtonActor
    {
        public FillColorActor() : base(HwordDefine.Default.FrameProperty.PROPERTY_SHAPE_COLOR, "FillEmpty")
        {
        }

        protected override bool OnInit(HwordCommand command)
        {
            if (base.OnInit(command))
            {
                // Precondition: an active frame exists once the base init succeeds; there is no
                // null check here.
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
            // When the flag is off, the set is dropped and the base save does not run.
            if (this.isSaveDefaultColor)
            {
                base.OnSaveColorSet(set);
            }
        }

        /// <summary>
        /// True by default; FillColorWSActor sets it false in its constructor.
        /// </summary>
        protected bool isSaveDefaultColor = true;
    }
}
