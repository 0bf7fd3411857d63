/*
 * Maps the sender list's id to a shadow group and reports the selected index to the frame helper
 * as a group item selection. The action is 55107 when a whole shape is selected and 45594 for any
 * other selection. The map is built on the first run. An unknown id, a non-list sender or a
 * negative index returns false. Unlike ChangeShapeListActor, the list's selection is left
 * unchanged.
 */
using System.Collections.Generic;
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hword.Actor.Shape
{
    internal class ShapeShadowListActor : HwordFrameActor
    {
        /// <summary>
        /// Groups follow this order: outer 0, inner 1, perspective 2.
        /// </summary>
        private void CreateShapeMap()
        {
            this.shapeMap.Add("IDC_OuterShadow", 0);
            this.shapeMap.Add("IDC_InnerShadow", 1);
            this.shapeMap.Add("IDC_PerspectiveShadow", 2);
        }

        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame hwordFrame = HwordFrameManager.Instance.ActiveFrame;
            if (hwordFrame == null)
            {
                return false;
            }
            // The map is filled on the first run only, since Dictionary.Add throws on a
            // duplicate key.
            if (this.shapeMap.Count == 0)
            {
                this.CreateShapeMap();
            }
            if (!(((object)args.Sender) is Hnc.Controls.Widgets.List list) || list.Id == null)
            {
                return false;
            }
            int num = -1;
            // An id missing from the map ends the run before the helper is called.
            if (!this.shapeMap.TryGetValue(list.Id, out num))
            {
                return false;
            }
            int selectedIndex = list.SelectedIndex;
            // The group is never negative once found; the real check is the index, where -1 means
            // nothing is selected.
            if (num < 0 || selectedIndex < 0)
            {
                return false;
            }
            bool result = false;
            HwordAppModule.HwordMarkerProxy marker = hwordFrame.Marker;
            HwordAppModule.SelectionType selectionType = marker.GetSelectionType();
            if (selectionType != HwordAppModule.SelectionType.WholeShape)
            {
                result = HwordAppModule.HwordFrameWidgetEventHandleHelper.OnGroupItemSelected(hwordFrame.FrameProxy, 45594, num, selectedIndex, false);
            }
            else
            {
                result = HwordAppModule.HwordFrameWidgetEventHandleHelper.OnGroupItemSelected(hwordFrame.FrameProxy, 55107, num, selectedIndex, false);
            }
            return result;
        }

        private const string OUTERID = "IDC_OuterShadow";

        private const string INNERID = "IDC_InnerShadow";

        private const string PERSPECTIVEID = "IDC_PerspectiveShadow";

        /// <summary>
        /// Empty until the first run; an empty map tells OnRun to fill it.
        /// </summary>
        private Dictionary<string, int> shapeMap = new Dictionary<string, int>();
    }
}
