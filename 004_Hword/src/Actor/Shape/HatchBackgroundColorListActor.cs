/*
 * Converts a picked color into the parameter set for a hatch background color. OnInit chooses the
 * action id from the selection type: 0xd751 for IssDrawing and 0xd964 otherwise. OnToParameterSet
 * later reads that id back to choose the set layout, so OnInit must run first. The drawing layout
 * nests the color under entry 0xa003 of a hatch set, and the shape layout puts it under entry
 * 0x206 of fill set 110.
 */
namespace Hword.Actor.Shape
{
    using Hnc.Controls.Widgets;
    using Hnc.Office.Util;
    using HncParameterSetModule;

    internal class HatchBackgroundColorListActor : HwordColorPickerActor
    {
        public HatchBackgroundColorListActor() : base(HwordDefine.Default.FrameProperty.PROPERTY_NONE)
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

        protected override HncParameterSet OnToParameterSet(ColorInfo colorInfo)
        {
            HncParameterSet colorSet;
            int id = base.ActionId;
            if (id == 0xd751)
            {
                // A null color yields null only on the drawing path; the shape path passes null on
                // to the Hword color helper.
                if (colorInfo == null)
                {
                    return null;
                }
                HncParameterSet brushSet = new HncParameterSet(0x8014);
                HncParameterSet hatchSet = new HncParameterSet(0x8012);
                colorSet = ParameterSetUtil.ToColorParameterSet(colorInfo);
                hatchSet.SetItemSet(0xa003, colorSet);
                // Entry 0xa002 on the brush set is set to 4, the same value the hatch alpha actors
                // write on their drawing path.
                brushSet.SetUInt(0xa002, 6, 4);
                brushSet.SetItemSet(0xa005, hatchSet);
                hatchSet.Dispose();
                hatchSet = null;
                return brushSet;
            }
            HncParameterSet shapeSet = new HncParameterSet(0x22);
            HncParameterSet fillSet = new HncParameterSet(110);
            fillSet.SetItemSet(0x206, Hword.Util.HwordParameterSetUtil.ToColorParameterSet(colorInfo));
            shapeSet.SetItemSet(0x228, fillSet);
            fillSet.Dispose();
            fillSet = null;
            return shapeSet;
        }
    }
}
