/*
 * Enables the text outline style button for a text selection, or for any other selection when the
 * marker reports a text box inside the selected shape. No active frame or marker disables it.
 */
using Hword.Util;
using HwordAppModule;
using Hnc.Controls.Manager;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Hnc.Controls.Panels;
using Hnc.Office.Util;

namespace Hword.Updater.Shape
{
    internal class TextOutlineStyleButtonUpdater : HwordUpdater
    {
        protected override bool OnIsEnabled()
        {
            HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;

            if (activeFrame == null)
                return false;

            HwordAppModule.HwordMarkerProxy markerProxy = activeFrame.Marker;

            if (markerProxy == null)
                return false;

            HwordAppModule.SelectionType selectionType = markerProxy.GetSelectionType();

            // All selection types other than text fall through to the text box query.
            switch (selectionType)
            {
                case HwordAppModule.SelectionType.ST_Text:
                    return true;
                default:
                    return markerProxy.HasTextboxInSeletedShape();
            }
        }
    }
}
