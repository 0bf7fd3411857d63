/*
 * Picks the action that empties the fill: 55088 when a whole shape is selected, 45442 for any
 * other selection, and -1 when there is no active frame. After the base execute succeeds, it
 * stores white as the shape color frame property, but only while isSaveDefaultColor is on.
 */
using System.Windows.Media;
using Hnc.Controls.Widgets;
using Hnc.Office.Util;
using Hword.Actor;

namespace Hword.Actor.Shape
{
    internal class FillEmptyActor : HwordActor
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
                this.ActionId = 55088;
            }
            else
            {
                this.ActionId = 45442;
            }
            // The chosen id is kept in ActionId as well as returned.
            return this.ActionId;
        }

        protected override bool OnExecute(HncParameterSetModule.HncParameterSet set)
        {
            bool flag = base.OnExecute(set);
            // The property is written only after a successful execute, so a failed execute leaves
            // the saved color as it was.
            if (flag && this.isSaveDefaultColor)
            {
                // White is built from RGB 255,255,255 with the other three ColorInfo parts null,
                // then converted to a parameter set for the property.
                var colorInfo = new ColorInfo(Color.FromRgb(byte.MaxValue, byte.MaxValue, byte.MaxValue), null, null, null);
                HncParameterSetModule.HncParameterSet hncParameterSet = ParameterSetUtil.ToColorParameterSet(colorInfo);
                HwordApp.Instance.AppProperty.SetProperty(HwordDefine.Default.FrameProperty.PROPERTY_SHAPE_COLOR, hncParameterSet);
            }
            return flag;
        }

        /// <summary>
        /// FillEmptyWSActor clears this, so that subclass never writes the property.
        /// </summary>
        protected bool isSaveDefaultColor = true;
    }
}
