/*
 * Chooses which parameter type a line color button reads, building on the color-button updater
 * base, which is constructed with the outline type. GetParameterType returns the 3D chart setting
 * parameter when a chart is selected and the outline type otherwise.
 */
using HwordAppModule;

namespace Hword.Updater.Shape
{
    class ShapeLineColorWSUpdater : HwordColorButtonWSUpdater
    {
        public ShapeLineColorWSUpdater() :base(HwordAppModule.ParameterType.pmtOutLine)
        {
        }
        /// <summary>
        /// The selection is checked on every call, so the type returned follows the current
        /// selection rather than staying fixed at construction.
        /// </summary>
        protected override HwordAppModule.ParameterType GetParameterType()
        {
            HwordFrame framework = HwordFrameManager.Instance.ActiveFrame;
            HwordMarkerProxy markerprox = framework.Marker;
            HwordAppModule.SelectionType emSelType = markerprox.GetSelectionType();
            switch (emSelType)
            {
                case HwordAppModule.SelectionType.stChart:
                    return HwordAppModule.ParameterType.pmtChart3dSettingParameter;
                default:
                    return HwordAppModule.ParameterType.pmtOutLine; 
            }
        }
    }
}
