/*
 * Applies the outline gradient preset picked in a list to the current selection. OnRun takes the
 * list's selected index and rejects a missing list, a missing Id or a missing selection. It routes
 * an IssDrawing selection to ChartOutlineGradientPresetListActor and any other selection to
 * ShapeOutlineGradientPresetListActor. The shape path sends the index itself in set 15 under
 * action 0xd984. The chart path asks the UI helper for the preset's gradient set by index and
 * nests it into the current type-60 set under action 0xd752.
 */
namespace Hword.Actor.Shape
{
    using Hnc.Controls;
    using Hnc.Controls.Widgets;
    using Hnc.Controls.Views;
    using HncParameterSetModule;

    internal class OutlineGradientPresetListActor : HwordFrameActor
    {
        private bool ShapeOutlineGradientPresetListActor(int itemIndex)
        {
            HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
            if (activeFrame == null)
            {
                return false;
            }
            HncParameterSet presetSet = new HncParameterSet(15);
            // The list index is written unchanged, so selecting the third item sends 2.
            presetSet.SetUInt(0x201, 9, (uint) itemIndex);
            bool applied = activeFrame.ExecuteSetAction(0xd984, presetSet);
            presetSet.Dispose();
            presetSet = null;
            return applied;
        }

        private bool ChartOutlineGradientPresetListActor(int itemIndex)
        {
            HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
            if (activeFrame == null)
            {
                return false;
            }
            HwordAppModule.HwordUIHelper uIHelper = activeFrame.FrameProxy.GetUIHelper();
            if (uIHelper == null)
            {
                return false;
            }
            HncParameterSet chartSet = uIHelper.GetParameterSet((HwordAppModule.ParameterType) 60, -1, -1);
            if (chartSet == null)
            {
                return false;
            }
            // The list index is passed as the helper's item index for parameter type 57; a null
            // result ends the command.
            HncParameterSet gradientSet = uIHelper.GetParameterSet((HwordAppModule.ParameterType) 57, -1, itemIndex);
            if (gradientSet == null)
            {
                return false;
            }
            HncParameterSet brushSet = new HncParameterSet(0x8014);
            brushSet.SetItemSet(0xa004, gradientSet);
            brushSet.SetUInt(0xa002, 6, 2);
            chartSet.SetItemSet(0xa00b, brushSet);
            bool applied = activeFrame.ExecuteSetAction(0xd752, chartSet);
            // All three sets, including the two obtained from the helper, are disposed after the
            // action runs.
            gradientSet.Dispose();
            gradientSet = null;
            brushSet.Dispose();
            brushSet = null;
            chartSet.Dispose();
            chartSet = null;
            return applied;
        }

        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
            if (activeFrame == null)
            {
                return false;
            }
            // Only a List sender with a non-null Id is accepted.
            List list = args.Sender as List;
            if ((list == null) || (list.Id == null))
            {
                return false;
            }
            int selectedIndex = list.SelectedIndex;
            // A negative index such as -1 runs no action and returns false.
            if (selectedIndex < 0)
            {
                return false;
            }
            HwordAppModule.HwordMarkerProxy marker = activeFrame.Marker;
            HwordAppModule.SelectionType selectionType = marker.GetSelectionType();
            bool applied = false;
            if (selectionType == HwordAppModule.SelectionType.IssDrawing)
            {
                applied = this.ChartOutlineGradientPresetListActor(selectedIndex);
            }
            else
            {
                applied = this.ShapeOutlineGradientPresetListActor(selectedIndex);
            }
            return applied;
        }
    }
}
