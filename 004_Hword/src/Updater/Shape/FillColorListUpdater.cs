/*
 * Feeds the fill color picker. GetParameterType chooses the chart-brush parameter type for chart
 * selections and the shape-node type otherwise. OnUpdate runs the base update and then clears the
 * picker's current color when the shape fill type index is not 1.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;
using HncParameterSetModule;

namespace Hword.Updater.Shape
{
    class FillColorListUpdater : HwordColorPickerUpdater
    {
        /// <summary>
        /// GraphNodes, passed to the base here, is the same type GetParameterType returns for
        /// non-chart selections.
        /// </summary>
        public FillColorListUpdater()
            : base(ParameterType.GraphNodes)
        {
        }
        protected override ParameterType GetParameterType()
        {
			HwordFrame frameProxy = HwordFrameManager.Instance.ActiveFrame;
            HwordMarkerProxy marker = frameProxy.Marker;
            SelectionType type = marker.GetSelectionType();
            switch (type)
            {

                case SelectionType.seChart:
                    return ParameterType.GraphChartBrush;
                default:
                    return ParameterType.GraphNodes;
            }
        }


        protected override void OnUpdate(Widget widget, int flag)
        {

            if (null == widget)
            {
                return;
            }
            ColorPicker w = widget as ColorPicker;
            if (null == w)
            {
                return;
            }
            // A missing helper returns before the base update, so the picker is left exactly as it
            // was.
            HwordUIHelper proxy = Hword.HwordFrame.GetUIHelper();
            if (null == proxy)
                return;

            base.OnUpdate(widget, flag);
            int fillTypeIndex = proxy.GetShapeFillTypeIndex();
            // Example: a fill type index of 0 or 2 leaves the picker with no current color, while
            // 1 keeps the color left by the base update.
            if (fillTypeIndex != 1)
            {
                w.CurrentColor = null;

            }

        }
    }

    /// <summary>
    /// Adds nothing and inherits all of FillColorListUpdater's behaviour.
    /// </summary>
    class FillColorListWSUpdater : FillColorListUpdater
    {

    }
}
