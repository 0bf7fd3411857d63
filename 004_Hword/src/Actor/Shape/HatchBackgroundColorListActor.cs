namespace Hword.Actor.Shape
{
    using Hnc.Controls.Widgets;
    using Hnc.Office.Util;
    using HncParameterSetModule;

    /// <summary>
    /// Colour picker for the hatch background. It uses PROPERTY_NONE, where the foreground picker
    /// uses PROPERTY_SHAPE_COLOR.
    /// </summary>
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
            // The active frame is assumed non-null once the base init succeeds.
            HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
            HwordAppModule.HwordMarkerProxy marker = activeFrame.Marker;
            HwordAppModule.SelectionType selectionType = marker.GetSelectionType();
            HwordAppModule.SelectionType objA = selectionType;
            if (objA == HwordAppModule.SelectionType.IssDrawing)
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
            HncParameterSet set3;
            int id = base.ActionId;
            // A null colour yields null only on the drawing path.
            if (id == 0xd751)
            {
                if (colorInfo == null)
                {
                    return null;
                }
                HncParameterSet set = new HncParameterSet(0x8014);
                HncParameterSet set2 = new HncParameterSet(0x8012);
                set3 = ParameterSetUtil.ToColorParameterSet(colorInfo);
                // Key 0xa003 carries the background colour; the foreground picker writes 0xa002
                // here.
                set2.SetItemSet(0xa003, set3);
                set.SetUInt(0xa002, 6, 4);
                set.SetItemSet(0xa005, set2);
                set2.Dispose();
                set2 = null;
                return set;
            }
            HncParameterSet set4 = new HncParameterSet(0x22);
            HncParameterSet set5 = new HncParameterSet(110);
            // Key 0x206 is the background colour slot, beside 0x205 for the foreground.
            set5.SetItemSet(0x206, Hword.Util.HwordParameterSetUtil.ToColorParameterSet(colorInfo));
            set4.SetItemSet(0x228, set5);
            set5.Dispose();
            set5 = null;
            return set4;
        }
    }
}
