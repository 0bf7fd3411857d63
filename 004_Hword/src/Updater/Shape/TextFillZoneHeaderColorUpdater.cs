/*
 * Reuses the zone-header color buttons for text fill: the checked state is compared against the
 * text fill parameter set, and the buttons are disabled whenever math is involved.
 */
namespace Hword.Updater.Shape
{
    internal class TextFillZoneHeaderColorUpdater : FillZoneHeaderColorUpdater
    {
        #region Overrides of FillZoneHeaderColorUpdater

        protected override HwordAppModule.ParameterType GetParameterType()
        {
            return HwordAppModule.ParameterType.HWPFRAME_PARAMETERTYPE_TEXT_FILL;
        }

        /// <summary>
        /// Math containers and math-only selections disable the button first; otherwise the base
        /// non-line-shape rule decides, and that rule reads the marker again.
        /// </summary>
        protected override bool OnIsEnabled()
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            HwordAppModule.HwordMarkerProxy marker = frame.Marker;
            if (marker == null)
            {
                return false;
            }

            if (marker.IsInMathContainer() || marker.IsOnlyMathSelection())
            {
                return false;
            }

            return base.OnIsEnabled();
        }
        #endregion

    }
}
