/*
 * Enables the fill color button for drawing, typing-draw, table-draw and chart selections unless
 * the marker reports a line shape. Being in a text box enables the button whatever the selection
 * type. Math editing is checked last and disables it, overriding both earlier rules.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Updater.Shape
{
    class FillColorUpdater : HwordColorButtonUpdater
    {
        public FillColorUpdater() : base(HwordDefine.Default.FrameProperty.PROPERTY_SHAPE_COLOR)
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

            // The default of false covers every selection type the switch does not list.
            bool filledColor = false;
            SelectionType type = marker.GetSelectionType();
            switch (type)
            {
                case SelectionType.seDraw:
                case SelectionType.seTypingDraw:
                case SelectionType.seTableDraw:
                case SelectionType.seChart:
                    bool line = marker.IsLineShapeType();
                    if (line)
                    {
                        filledColor = false;
                    }
                    else
                    {
                        filledColor = true;
                    }
                    break;
            }
            // This runs after the switch, so a text box enables the button even for a line shape
            // or an unlisted type.
            if (marker.IsInTextBox())
            {
                filledColor = true;
            }
            // This check comes last so it wins over the text-box rule.
            if (marker.IsInMathContainer()
                || marker.IsOnlyMathSelection())// 公式编辑的时候禁用
            {
                filledColor = false;
            }
            return filledColor;
        }
    }
}
