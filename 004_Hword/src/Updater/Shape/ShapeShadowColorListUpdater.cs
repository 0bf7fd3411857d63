/*
 * Supplies the shadow color picker's parameter type. Chart selections get the chart shape-shadow
 * type and other selections get the line-shadow type. With no active frame or no UI helper, the
 * base class's answer is used instead.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Updater.Shape
{
    class ShapeShadowColorListUpdater : HwordColorPickerUpdater
    {
        /// <summary>
        /// GraphLineShadow, passed to the base here, matches the non-chart answer below.
        /// </summary>
        public ShapeShadowColorListUpdater()
            : base(ParameterType.GraphLineShadow)
        {
        }

        protected override ParameterType GetParameterType()
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (null == frame)
            {
                return base.GetParameterType();
            }
            // The helper is only checked for null here, and its absence falls back to the base
            // type.
            HwordUIHelper helper = frame.FrameProxy.GetUIHelper();
            if (null == helper)
                return base.GetParameterType();
            HwordMarkerProxy marker = frame.Marker;
            SelectionType type = marker.GetSelectionType();
            switch (type)
            {
                case SelectionType.seChart:
                    return ParameterType.GraphChartShapeShadow;
                default:
                    return ParameterType.GraphLineShadow;
            }
        }
    }
}
