/*
 * Selects the zoom-list entry that matches the active view's zoom state. States 1, 2 and 4 select
 * fixed fit entries, preset scales select entries 3 to 8, and any other scale is written into the
 * combo's text as a percentage.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hword;
using HwordAppModule;
using System;

namespace Hword.Updater
{
    class ZoomListUpdater : HwordUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            Combo zoomList = widget as Combo;
            // Widgets that are not combos are ignored.
            if (zoomList == null)
                return;

            int nZoomState = 0;
            float fZoomScale = 0.0f;
            HwordFrameManager.Instance.ActiveFrame.ActiveView.GetViewProxy().GetZoomState(ref nZoomState, ref fZoomScale);

            // State 1 selects index 1, state 2 selects index 2 and state 4 selects index 0. Any
            // other state, including 3, goes on to the scale check.
            if (nZoomState == 1)
            {
                zoomList.SelectedIndex = 1;
                return;
            }
            else if (nZoomState == 2)
            {
                zoomList.SelectedIndex = 2;
                return;
            }
            else if (nZoomState == 4)
            {
                zoomList.SelectedIndex = 0;
                return;
            }
            else
            {
                // The float comparison is exact, so only the scales 1, 1.25, 1.5, 2, 3 and 5
                // select indices 3 to 8. A scale of 1.2499 counts as custom.
                switch (fZoomScale)
                {
                    case 1.0f:
                        zoomList.SelectedIndex = 3;
                        return;
                    case 1.25f:
                        zoomList.SelectedIndex = 4;
                        return;
                    case 1.5f:
                        zoomList.SelectedIndex = 5;
                        return;
                    case 2.0f:
                        zoomList.SelectedIndex = 6;
                        return;
                    case 3.0f:
                        zoomList.SelectedIndex = 7;
                        return;
                    case 5.0f:
                        zoomList.SelectedIndex = 8;
                        return;
                    default:
                        break;
                }
            }

            // Reached only for unmatched scales; it sets Text without changing SelectedIndex. For
            // example, 0.9 gives "90%".
            zoomList.Text = string.Format(@"{0}%", (int)Math.Round(fZoomScale * 100.0f));
        }
    }
}
