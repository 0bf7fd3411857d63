/*
 * Sets the no-outline toggle. For chart selections, a chart brush type of 7 forces the toggle off,
 * and any other type defers to the HwordNoneColorUpdater base update. For other selections, the
 * toggle is checked when item 557 of the shape-node parameter set equals 0.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;
using HncParameterSetModule;

namespace Hword.Updater.Shape
{
    class OutlineEmptyUpdater : HwordNoneColorUpdater
    {
        /// <summary>
        /// The constructor passes GraphLine, but OnUpdate branches on the overridden
        /// GetParameterType, which follows the current selection.
        /// </summary>
        public OutlineEmptyUpdater():base(ParameterType.GraphLine){}

        protected override void OnUpdate(Widget widget, int flag)
        {
            if (null == widget)
            {
                return;
            }
            HwordUIHelper proxy = Hword.HwordFrame.GetUIHelper();
            if (null == proxy)
                return;
            ICheckable w = widget as ICheckable;
            if (null == w)
            {
                return;
            }

           
            // A chart selection takes this branch because GetParameterType returns GraphChart only
            // for seChart.
            if (GetParameterType() == ParameterType.GraphChart)
            {
                // Passes true to GetChartBrushType, whereas FillEmptyUpdater passes false.
                int brushType = proxy.GetChartBrushType(true);
                if (brushType == 7)
                {
                    w.IsChecked = false;
                }
                else
                {
                    base.OnUpdate(widget, flag);
                }
            }
            else
            {
                HncParameterSet parameterSet = proxy.GetParameterSet(ParameterType.GraphNodes, -1, -1);
                // If item 557 is missing, the toggle keeps whatever state it already had.
                if (parameterSet.ItemExist(557))
                {
                    int effect = parameterSet.GetInt(557);
                    // A value of 0 checks the toggle; 1 or any other value unchecks it.
                    w.IsChecked = effect == 0 ? true : false;
                }
            }

        }

        protected override ParameterType GetParameterType()
        {
			HwordFrame frameProxy = HwordFrameManager.Instance.ActiveFrame;
            HwordMarkerProxy marker = frameProxy.Marker;
            SelectionType type = marker.GetSelectionType();
            switch (type)
            {
                
                case SelectionType.seChart:
                    return ParameterType.GraphChart;
                default:
                    return ParameterType.GraphLine;
            }
        }

    }
}
