/*
 * Picks the action that removes the outline: 55094 when a whole shape is selected, 55628 for any
 * other selection, and -1 when there is no active frame. After the base execute succeeds, it
 * stores white as the outline color frame property, but only while isSaveDefaultColor is on. The
 * whole-shape id is the same 55094 that DashStyleListActor returns for its item 0.
 */
using System.Windows.Media;
using Hnc.Controls.Widgets;
using Hnc.Office.Util;
using Hword.Actor;

namespace Hword.Actor.Shape
{
    internal class OutlineEmptyActor : HwordActor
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
                this.ActionId = 55094;
            }
            else
            {
                this.ActionId = 55628;
            }
            // The chosen id is kept in ActionId as well as returned.
            return this.ActionId;
        }

        protected override bool OnExecute(HncParameterSetModule.HncParameterSet set)
        {
            bool flag = base.OnExecute(set);
            // The property is written only after a successful execute.
            if (flag && this.isSaveDefaultColor)
            {
                // White is built from RGB 255,255,255 with the other three ColorInfo parts null,
                // then converted to a parameter set.
                var colorInfo = new ColorInfo(Color.FromRgb(byte.MaxValue, byte.MaxValue, byte.MaxValue), null, null, null);
                HncParameterSetModule.HncParameterSet hncParameterSet = ParameterSetUtil.ToColorParameterSet(colorInfo);
                HwordApp.Instance.AppProperty.SetProperty(HwordDefine.Default.FrameProperty.PROPERTY_OUTLINE_COLOR, hncParameterSet);
            }
            return flag;
        }

        /// <summary>
        /// OutlineEmptyWSActor clears this, so that subclass never writes the property.
        /// </summary>
        protected bool isSaveDefaultColor = true;
    }
}
