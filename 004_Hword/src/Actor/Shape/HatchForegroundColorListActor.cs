/*
 * Converts a picked color into the parameter set for a hatch foreground color. OnInit stores
 * action 0xd751 for an IssDrawing selection and 0xd964 otherwise. OnToParameterSet reads that
 * stored id to choose the layout, so OnInit has to run first. Unlike the background actor, this
 * one passes PROPERTY_SHAPE_COLOR to its base and overrides OnSaveColorSet.
 */
namespace Hword.Actor.Shape
{
    using Hnc.Controls.Widgets;
    using Hnc.Office.Util;
    using HncParameterSetModule;

    internal class HatchForegroundColorListActor : HwordColorPickerActor
    {
        public HatchForegroundColorListActor() : base(HwordDefine.Default.FrameProperty.PROPERTY_SHAPE_COLOR)
        {
        }

        protected override bool OnInit(HwordCommand command)
        {
            if (!base.OnInit(command))
            {
                return false;
            }
            HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
            HwordAppModule.HwordMarkerProxy marker = activeFrame.Marker;
            HwordAppModule.SelectionType selectionType = marker.GetSelectionType();
            if (selectionType == HwordAppModule.SelectionType.IssDrawing)
            {
                base.ActionId = 0xd751;
            }
            else
            {
                base.ActionId = 0xd964;
            }
            return true;
        }

        /// <summary>
        /// The override has an empty body, so calling this hook on this actor has no effect.
        /// </summary>
        protected override void OnSaveColorSet(HncParameterSet set)
        {
        }

        protected override HncParameterSet OnToParameterSet(ColorInfo colorInfo)
        {
            HncParameterSet colorSet;
            int id = base.ActionId;
            if (id == 0xd751)
            {
                if (colorInfo == null)
                {
                    return null;
                }
                HncParameterSet brushSet = new HncParameterSet(0x8014);
                HncParameterSet hatchSet = new HncParameterSet(0x8012);
                colorSet = ParameterSetUtil.ToColorParameterSet(colorInfo);
                // On the drawing path the color goes under hatch entry 0xa002, where the
                // background actor uses 0xa003.
                hatchSet.SetItemSet(0xa002, colorSet);
                brushSet.SetUInt(0xa002, 6, 4);
                brushSet.SetItemSet(0xa005, hatchSet);
                // The color set is disposed after it is nested, then the hatch set; the brush set
                // is returned to the caller without being disposed.
                colorSet.Dispose();
                colorSet = null;
                hatchSet.Dispose();
                hatchSet = null;
                return brushSet;
            }
            HncParameterSet shapeSet = new HncParameterSet(0x22);
            HncParameterSet fillSet = new HncParameterSet(110);
            fillSet.SetItemSet(0x205, Hword.Util.HwordParameterSetUtil.ToColorParameterSet(colorInfo));
            shapeSet.SetItemSet(0x228, fillSet);
            fillSet.Dispose();
            fillSet = null;
            return shapeSet;
        }
    }
}
