/*
 * Sets a zoom button's caption from the active view's zoom state. States 1, 2 and 3 show localized
 * fit labels, and any other state shows the scale as a whole percentage.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hword;
using HwordAppModule;
using System;

namespace Hword.Updater.View
{
    class ZoomDlgUpdater : HwordUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            int nZoomState = 0;
            float fZoomScale = 0.0f;
            // Reads the zoom state and scale through ref parameters from the active view's proxy.
            HwordFrameManager.Instance.ActiveFrame.ActiveView.GetViewProxy().GetZoomState(ref nZoomState, ref fZoomScale);

            Button button = widget as Button;
            // Other widgets, and buttons in other container types, are left unchanged.
            if (button != null && button.ContainerType == ContainerType.Zoom)
            {
                string caption;
                // Any other state formats the scale, so 1.25 gives "125%". Math.Round rounds
                // halves to even, so a scale of 0.125 gives "12%", not "13%".
                if (nZoomState == 2)
                    caption = HwordApp.StringManager.GetString("IDS_ZoomWidth");
                else if (nZoomState == 1)
                    caption = HwordApp.StringManager.GetString("IDS_ZoomFit");
                else if (nZoomState == 3)
                    caption = HwordApp.StringManager.GetString("IDS_ZoomFitText");
                else
                    caption = string.Format(@"{0}%", (int)Math.Round(fZoomScale * 100.0f));

                button.Caption = caption;
            }
        }
    }
}
