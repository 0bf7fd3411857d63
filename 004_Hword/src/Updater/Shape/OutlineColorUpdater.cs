/*
 * Enables the outline color button for drawing, typing-draw, table-draw and chart selections, and
 * for any selection inside a text box. Math editing is checked last and disables the button,
 * overriding both.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Updater.Shape
{
    class OutlineColorUpdater : HwordColorButtonUpdater
    {
        public OutlineColorUpdater() : base(HwordDefine.Default.FrameProperty.PROPERTY_OUTLINE_COLOR)
        {
        }

        protected override bool OnIsEnabled()
        {
			HwordFrame frameProxy = HwordFrameManager.Instance.ActiveFrame;
            HwordMarkerProxy marker = frameProxy.Marker;
            if (null == marker)
            {
                return false;
            }

            // Unlike FillColorUpdater, line shapes are not excluded, so a line selection still
            // enables outline color.
            bool outlineColor = false;
            SelectionType type = marker.GetSelectionType();
            switch (type)
            {
                case SelectionType.seDraw:
                case SelectionType.seTypingDraw:
                case SelectionType.seTableDraw:
                case SelectionType.seChart:
                    outlineColor = true;
                    break;
            }
            // This runs after the switch, so a text box enables the button even for an unlisted
            // selection type.
            if (marker.IsInTextBox())
            {
                outlineColor = true;
            }
            if (marker.IsInMathContainer()
                || marker.IsOnlyMathSelection())// 公式编辑的时候禁用
            {
                outlineColor = false;
            }
            return outlineColor;
        }
    }
}
