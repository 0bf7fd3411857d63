/*
 * Enables the fill-colour button for text box, drawing, OLE and chart selections, or when the
 * caret is inside a text box. Disables it for math ranges and math-only selections.
 */
using Hnc.Controls.Widgets;
using Hword;
using HwordAppModule;

namespace Hword.Updater.Shape
{
    class FillColorButtonUpdater : HwordUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            var marker = HwordFrameManager.Instance.ActiveFrame.Marker;
            // Returns without changing the widget when HwordApp.Marker is null; the checks below
            // use the active frame's marker.
            if (HwordApp.Marker == null)
                return;

            bool isEnabled = false;
            if (widget != null)
            {
                var selType = marker.GetSelectionType();
                switch (selType)
                {
                    case SelectionType.SEL_TEXTBOX:
                    case SelectionType.SEL_DRAW:
                    case SelectionType.SEL_OLE:
                    case SelectionType.SEL_CHART:
                        isEnabled = true;
                        break;
                }

                // Applied after the switch, so being inside a text box enables the button whatever
                // the selection type.
                if (marker.IsInTextBox())
                    isEnabled = true;

                // Runs last, so a math range or math-only selection disables the button even after
                // the earlier checks enabled it.
                if (marker.IsInMathRange() || marker.IsOnlyMathSelection()) 
                    isEnabled = false;
            }
            if (widget != null)
                widget.IsEnabled = isEnabled;
        }
    }
}
