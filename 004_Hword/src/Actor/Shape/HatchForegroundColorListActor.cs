namespace Hword.Actor.Shape
{
    using Hnc.Controls.Widgets;
    using Hnc.Office.Util;
    using HncParameterSetModule;

    /// <summary>
    /// Colour picker for the hatch foreground. The action id chosen in OnInit decides which
    /// parameter layout OnToParameterSet builds.
    /// </summary>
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
            // The active frame is not null-checked here, so this assumes a frame exists once the
            // base init has succeeded.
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

        /// <summary>
        /// Left empty on purpose, so picking a hatch colour never writes to the saved colour set.
        /// </summary>
        protected override void OnSaveColorSet(HncParameterSet set)
        {
        }

        protected override HncParameterSet OnToParameterSet(ColorInfo colorInfo)
        {
            HncParameterSet set3;
            int id = base.ActionId;
            // Only the drawing path returns null for a null colour. The shape path passes
            // colorInfo straight to the converter.
            if (id == 0xd751)
            {
                if (colorInfo == null)
                {
                    return null;
                }
                HncParameterSet set = new HncParameterSet(0x8014);
                HncParameterSet set2 = new HncParameterSet(0x8012);
                set3 = ParameterSetUtil.ToColorParameterSet(colorInfo);
                set2.SetItemSet(0xa002, set3);
                // Writes value 4 under key 0xa002 of the outer set, the same value the alpha
                // handlers send for this key on the drawing path.
                set.SetUInt(0xa002, 6, 4);
                set.SetItemSet(0xa005, set2);
                set3.Dispose();
                set3 = null;
                set2.Dispose();
                set2 = null;
                return set;
            }
            HncParameterSet set4 = new HncParameterSet(0x22);
            HncParameterSet set5 = new HncParameterSet(110);
            // Key 0x205 holds the foreground colour; the background picker uses 0x206 in the same
            // nested set.
            set5.SetItemSet(0x205, Hword.Util.HwordParameterSetUtil.ToColorParameterSet(colorInfo));
            set4.SetItemSet(0x228, set5);
            set5.Dispose();
            set5 = null;
            return set4;
        }
    }
}
