/*
 * A color-button updater whose parameter type follows the selection: the chart fill style for
 * charts and the plain fill style otherwise. The base starts with the plain fill style. The button
 * is disabled for line shapes.
 */
using Hwd = HwordAppModule;
using Hword;

namespace Hword.Updater.Shape
{
    class ShapeFillColorWSUpdater : HwordColorButtonWSUpdater
    {
        public ShapeFillColorWSUpdater()
            : base(Hwd.ParameterType.PrtType_FillStyle)
        {
        }

        #region protected function
        /// <summary>
        /// This is checked again on each call, so switching between a chart and a shape changes the
        /// set that is read.
        /// </summary>
        protected override Hwd.ParameterType GetParameterType()
        {
            HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
            Hwd.HwordMarkerProxy marker = activeFrame.Marker;
            Hwd.SelectionType selType = marker.GetSelectionType();
            switch (selType)
            {
                case Hwd.SelectionType.ekSelectChart:
                    return Hwd.ParameterType.PrtType_ChartFillStyle;
                default:
                    return Hwd.ParameterType.PrtType_FillStyle;
            }
        }

        /// <summary>
        /// Returns false when the marker is null or the marker reports a line shape type.
        /// </summary>
        protected override bool OnIsEnabled()
        {
            HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
            Hwd.HwordMarkerProxy marker = activeFrame.Marker;
            if (marker == null)
                return false;

            return marker.IsLineShapeType() ? false : true;
        }
        #endregion
    }//<class name="ShapeFillColorWSUpdater">
}//<namespace name="Hword.Updater.Shape">
