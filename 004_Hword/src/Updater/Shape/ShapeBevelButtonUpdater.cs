/*
 * Enables the bevel button only when the current shape type, read as an integer from item 512 of
 * the shape parameter set, is one the active marker reports as an extrusion shape.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;

using HncParameterSetModule;

using ParameterType = HwordAppModule.ParameterType;

namespace Hword.Updater.Shape
{
    internal class ShapeBevelButtonUpdater : HwordUpdater
    {
        protected override bool OnIsEnabled()
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return false;
            }

            //type
            HncParameterSet shapeAutoType = uiHelper.GetParameterSet(ParameterType.HWPFRAME_PARAMETERTYPE_SHAPE, -1, -1);
            // The set is disposed right after this read, so only the copied integer is used below.
            int shapeAutoTypeValue = shapeAutoType.GetInt(512);
            shapeAutoType.Dispose();
            shapeAutoType = null;

            // A missing marker disables the button before the shape type is tested.
            HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;
            if (marker == null)
            {
                return false;
            }

            // Example: a type value the marker does not count as extrusion returns false here, and
            // only values it accepts reach the final true.
            if (!marker.IsExtrusionShape(shapeAutoTypeValue))
            {
                return false;
            }

            return true;
        }
    }
}
