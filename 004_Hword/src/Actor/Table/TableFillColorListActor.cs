/*
 * Wires three table fill colour actions to PROPERTY_TABLE_FILL_COLOR. They are a colour button
 * created with a "FillEmpty" argument, an action that sets the property to white, and a colour
 * picker.
 */
using Hnc.Controls;
using System.Windows.Media;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Hnc.Office.Util;

namespace Hword.Actor.Table
{
    class TableFillColorActor : HwordColorButtonActor
    {
        public TableFillColorActor()
            : base(HwordDefine.Default.FrameProperty.PROPERTY_TABLE_FILL_COLOR, "FillEmpty")
        {
        }
        /// <summary>
        /// Only forwards to the base; the picker's OnRun below does the same.
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            return base.OnRun(args);
        }
    }

    class TableFillEmptyActor : HwordActor
    {
        protected override bool OnExecute(HncParameterSet set)
        {
            // White is RGB 255,255,255, with the other three ColorInfo arguments null. The
            // incoming set is still passed unchanged to base.OnExecute afterwards.
            ColorInfo info = new ColorInfo(Color.FromRgb(255, 255, 255), null, null, null);
            HncParameterSet set2 = ParameterSetUtil.ToColorParameterSet(info);

            HwordApp.Instance.AppProperty.SetProperty(HwordDefine.Default.FrameProperty.PROPERTY_TABLE_FILL_COLOR, set2);
            return base.OnExecute(set);
        }
    }

    class TableFillColorListActor : HwordColorPickerActor
    {
        public TableFillColorListActor()
            : base(HwordDefine.Default.FrameProperty.PROPERTY_TABLE_FILL_COLOR)
        {
        }
        protected override bool OnRun(RunEventArgs args)
        {
            return base.OnRun(args);
        }
    }
}
