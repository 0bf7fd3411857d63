/*
 * Drives the arrow-style list. Both the selected item and the enabled state depend on whether the
 * current selection is a chart. Chart selections route the query to the chart arrow index and the
 * chart arrow command. Every other selection uses the graphic arrow index and command.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;



namespace Hword.Updater.Shape
{
    class ArrowStyleListUpdater : HwordSelectEditableUpdater
    {
        protected override int OnGetSelectedIndex(string id)
        {
            HwordUIHelper helper = Hword.HwordFrame.GetUIHelper();
            // Without a UI helper, no item is selected and -1 is returned.
            if (null == helper)
                return -1;
            int selectIndex = -1;
			HwordFrame frameProxy = HwordFrameManager.Instance.ActiveFrame;
            HwordMarkerProxy marker = frameProxy.Marker;
            SelectionType type = marker.GetSelectionType();
            // Chart selections read the chart arrow index. Every other selection type falls to the
            // default and reads the graphic arrow index.
            switch (type)
            {
                case SelectionType.seChart:
                    selectIndex = helper.GetChartArrowInfoIndex();
                    break;
                default:
                    selectIndex = helper.GetArrowInfoIndex();
                    break;
            }
            return selectIndex;
        }

        protected override bool OnIsEnabled()
        {
            // Both flags start false. enableStatus fills the first ref slot of UpdateAction, and
            // that slot's value is what this method returns.
            bool enableStatus = false;
            bool updatefillStatus = false;

  			HwordFrame frameProxy = HwordFrameManager.Instance.ActiveFrame;
            HwordMarkerProxy marker = frameProxy.Marker;
            if (null == marker) return false;

            // The 0 lasts only until the switch runs, because the default branch gives every
            // non-chart type a command ID.
            int enableActionID = 0;
            SelectionType type = marker.GetSelectionType();
            switch (type)
            {
                case SelectionType.seChart:
                    enableActionID = Hnc.Resource.cmdidx.ExecuteChartArrowFormat;
                    break;
                default:
                    {
                        enableActionID = Hnc.Resource.cmdidx.ExecuteGraphArrowFormat;
                    }
                
                break;
            }

            HwordActionManager.GetInstance().UpdateAction(
                HwordFrameManager.Instance.ActiveFrame.Marker,
                HwordFrameManager.Instance.ActiveFrame.ActiveView.GetViewProxy(),
                HwordFrameManager.Instance.ActiveFrame.Document,
                enableActionID,
                ref enableStatus, ref updatefillStatus);

            return enableStatus;
        }
    }
}
