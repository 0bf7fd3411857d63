/*
 * Enables the zone-header color buttons only while a marker exists and is not a line shape, and
 * points the inherited checked-state lookup at the lower header fill parameter set.
 */
namespace Hword.Updater.Shape
{
    internal class FillZoneHeaderColorUpdater : ZoneHeaderColorBaseUpdater
    {
        #region Overrides of ZoneHeaderColorBaseUpdater

        /// <summary>
        /// Does not call the base read-only check, so enabling depends only on the marker: no
        /// marker or a line shape disables the button, any other marker enables it.
        /// </summary>
        protected override bool OnIsEnabled()
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            HwordAppModule.HwordMarkerProxy marker = frame.Marker;
            if (marker == null)
            {
                return false;
            }

            if (marker.IsLineShapeType() == false)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// ZoneHeaderColorBaseUpdater.GetColorInfo reads this set to decide which color button is
        /// shown checked.
        /// </summary>
        protected override HwordAppModule.ParameterType GetParameterType()
        {
            return HwordAppModule.ParameterType.HWPFRAME_PARAMETERTYPE_HEADER_LOWER_FILL;
        }
        #endregion

    }
}
