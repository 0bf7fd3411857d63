namespace Hword.Actor.Shape
{
    using Hnc.Controls;
    using Hnc.Controls.Widgets;
    using Hnc.Controls.Views;
    using HncParameterSetModule;

    /// <summary>
    /// Applies an outline gradient preset chosen from a list.
    /// </summary>
    internal class OutlineGradientPresetListActor : HwordFrameActor
    {
        private bool ShapeOutlineGradientPresetListActor(int itemIndex)
        {
            HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
            if (activeFrame == null)
            {
                return false;
            }
            HncParameterSet set = new HncParameterSet(15);
            // The list index is sent as is under type 9.
            set.SetUInt(0x201, 9, (uint) itemIndex);
            bool flag = activeFrame.ExecuteSetAction(0xd984, set);
            set.Dispose();
            set = null;
            return flag;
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
            // The chart path starts from the current chart parameters (type 60) and the preset's
            // data (type 57, indexed by the item).
            HncParameterSet set = uIHelper.GetParameterSet((HwordAppModule.ParameterType) 60, -1, -1);
            if (set == null)
            {
                return false;
            }
            HncParameterSet set2 = uIHelper.GetParameterSet((HwordAppModule.ParameterType) 57, -1, itemIndex);
            if (set2 == null)
            {
                return false;
            }
            HncParameterSet set3 = new HncParameterSet(0x8014);
            set3.SetItemSet(0xa004, set2);
            // Type 2 marks the chart line as gradient filled, matching the other chart outline
            // handlers.
            set3.SetUInt(0xa002, 6, 2);
            set.SetItemSet(0xa00b, set3);
            // The sets are disposed only after the action has consumed them.
            bool flag = activeFrame.ExecuteSetAction(0xd752, set);
            set2.Dispose();
            set2 = null;
            set3.Dispose();
            set3 = null;
            set.Dispose();
            set = null;
            return flag;
        }

        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
            if (activeFrame == null)
            {
                return false;
            }
            List list = args.Sender as List;
            // Senders without an Id and negative selections, such as when nothing is selected, are
            // rejected.
            if ((list == null) || (list.Id == null))
            {
                return false;
            }
            int selectedIndex = list.SelectedIndex;
            if (selectedIndex < 0)
            {
                return false;
            }
            HwordAppModule.HwordMarkerProxy marker = activeFrame.Marker;
            HwordAppModule.SelectionType selectionType = marker.GetSelectionType();
            bool flag = false;
            // Drawing selections are treated as charts.
            if (selectionType == HwordAppModule.SelectionType.IssDrawing)
            {
                flag = this.ChartOutlineGradientPresetListActor(selectedIndex);
            }
            else
            {
                flag = this.ShapeOutlineGradientPresetListActor(selectedIndex);
            }
            return flag;
        }
    }
}
