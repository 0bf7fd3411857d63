/*
 * Drives a glow color picker whose parameter set follows the selection: math shapes read the math
 * fill background color, every other selection reads the shape glow color.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Updater.Shape
{
    internal class ShapeGlowColorListUpdater : HwordColorPickerUpdater
    {
        /// <summary>
        /// The glow color type given here is the base default, returned whenever the frame or UI
        /// helper is missing.
        /// </summary>
        public ShapeGlowColorListUpdater()
            : base((ParameterType)ParameterType.HWPFRAME_PARAMETERTYPE_SHAPE_GLOW_COLOR) 
        {
            
        }

        protected override ParameterType GetParameterType()
        {
            // Without an active frame there is nothing to inspect, so the base type is used.
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return base.GetParameterType();
            }

            // The helper is taken from the frame's proxy; a null helper also falls back to the
            // base type.
            HwordUIHelper uiHelper = frame.FrameProxy.GetUIHelper();
            if (uiHelper == null)
            {
                return base.GetParameterType();
            }

            HwordMarkerProxy marker = frame.Marker;
            SelectionType type = marker.GetSelectionType();

            // Only the math-shape case changes the type; every other selection type falls through
            // to glow color.
            switch (type)
            {
                case SelectionType.HWPFRAME_SELECTTYPE_MATH_SHAPE:
                    return ParameterType.HWPFRAME_PARAMETERTYPE_MATH_FILL_BACKGROUND_COLOR;
            }

            return ParameterType.HWPFRAME_PARAMETERTYPE_SHAPE_GLOW_COLOR;
        }
    }
}
