/*
 * Reuses the zone-header color buttons for text outline: the checked state is compared against the
 * text outline parameter set, and the buttons are disabled when there is no frame or marker, or
 * when math is involved.
 */
namespace Hword.Updater.Shape
{
    using Hnc.Controls.Widgets;
    using Hnc.Office.Util;
    using HncParameterSetModule;
    using HwordAppModule;
    using Hword.Util;

    internal class TextOutlineZoneHeaderColorUpdater : FillZoneHeaderColorUpdater
    {
        #region Overrides of FillZoneHeaderColorUpdater

        protected override ParameterType GetParameterType()
        {
            return ParameterType.HWPFRAME_PARAMETERTYPE_TEXT_OUTLINE;
        }

        /// <summary>
        /// Checks the frame for null as well as the marker, then math containers and math-only
        /// selections; only if all pass does the base non-line-shape rule decide.
        /// </summary>
        protected override bool OnIsEnabled()
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return false;
            }

            HwordMarkerProxy marker = frame.Marker;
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
