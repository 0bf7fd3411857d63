/*
 * Feeds the outline color picker. GetParameterType picks the chart parameter type for chart
 * selections and the line type otherwise. After the base update, OnUpdate clears the picker's
 * color when the shape-node parameter set holds item 557 with a value other than 1.
 */
using Hnc.Controls.Widgets;

using HwordAppModule;

using HncParameterSetModule;

namespace Hword.Updater.Shape
{
    class OutlineColorListUpdater : HwordColorPickerUpdater
    {
        /// <summary>
        /// GraphLine, passed to the base here, matches the non-chart answer of GetParameterType.
        /// </summary>
        public OutlineColorListUpdater()
            : base(ParameterType.GraphLine)
        {
        }

        protected override ParameterType GetParameterType()
        {
            HwordUIHelper helper = Hword.HwordFrame.GetUIHelper();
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

            HwordUIHelper proxy = Hword.HwordFrame.GetUIHelper();
            if (null == proxy)
                return;

            base.OnUpdate(widget, flag);
            // The same GraphNodes item 557 drives OutlineEmptyUpdater, which checks its box when
            // the value is 0.
            HncParameterSet parameterSet= proxy.GetParameterSet(ParameterType.GraphNodes,-1,-1);
            // If item 557 is absent, the color left by the base update is kept. Example: a value
            // of 0 clears the color, while 1 keeps it.
            if (parameterSet.ItemExist(557))
            {
                int effect = parameterSet.GetInt(557);
                if (effect != 1 )
                {
                    w.CurrentColor = null;
                }
            }
            
        }
    }

    /// <summary>
    /// Adds nothing and inherits all of OutlineColorListUpdater's behaviour.
    /// </summary>
    class OutlineColorListWSUpdater : OutlineColorListUpdater
    {

    }
}
