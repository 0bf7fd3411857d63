/*
 * Maps the id of the list that raised the event to a shape group from 0 to 7. It then reports the
 * list's selected item to the frame helper as a group item selection with action 55653. The map is
 * built on the first run. After the id is found, the list's selection is reset to -1 on every run,
 * even one that then fails. For group 7 the actor manager is also run with the same sender, and
 * its result replaces the helper's.
 */
using System.Collections.Generic;
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hword.Actor.Shape
{
    internal class ChangeShapeListActor : HwordFrameActor
    {
        /// <summary>
        /// Each id gets its place in this order as its group number; for example IDC_StarShape maps
        /// to 5 and IDC_ExecuteButtonShape to 7.
        /// </summary>
        private void CreateShapeMap()
        {
            this.shapeMap.Add("IDC_RectShape", 0);
            this.shapeMap.Add("IDC_BaseShape", 1);
            this.shapeMap.Add("IDC_BlockArrowShape", 2);
            this.shapeMap.Add("IDC_MathShape", 3);
            this.shapeMap.Add("IDC_FlowChartShape", 4);
            this.shapeMap.Add("IDC_StarShape", 5);
            this.shapeMap.Add("IDC_CalloutShape", 6);
            this.shapeMap.Add("IDC_ExecuteButtonShape", 7);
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
            // An id missing from the map ends the run before the list's selection is touched.
            if (!this.shapeMap.TryGetValue(list.Id, out num))
            {
                return false;
            }
            int selectedIndex = list.SelectedIndex;
            // The index is read before the reset, so the pick is still sent even though the widget
            // no longer shows it.
            list.SelectedIndex = -1;
            if (num < 0 || selectedIndex < 0)
            {
                return false;
            }
            bool result = HwordAppModule.HwordFrameWidgetEventHandleHelper.OnGroupItemSelected(hwordFrame.FrameProxy, 55653, num, selectedIndex, false);
            // Group 7 is the execute-button group; the actor manager's result overrides the
            // helper's result for it.
            if (num == 7)
            {
                HwordCommand command = HwordApp.CommandManager.GetCommand("SetActionDlg") as HwordCommand;
                result = HwordApp.ActorManager.Run(args.Sender as Widget, null);
            }
            return result;
        }

        private const string RECTID = "IDC_RectShape";

        private const string BASEID = "IDC_BaseShape";

        private const string BLOCKARROWID = "IDC_BlockArrowShape";

        private const string MATHID = "IDC_MathShape";

        private const string FLOWCHARTID = "IDC_FlowChartShape";

        private const string STARID = "IDC_StarShape";

        private const string CALLOUTID = "IDC_CalloutShape";

        private const string EXECUTEBUTTONID = "IDC_ExecuteButtonShape";

        /// <summary>
        /// Empty until the first run; an empty map is how OnRun knows it still has to be filled.
        /// </summary>
        private Dictionary<string, int> shapeMap = new Dictionary<string, int>();
    }
}
