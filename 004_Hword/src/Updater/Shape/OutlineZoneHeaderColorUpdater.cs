/*
 * Supplies the enabled state and parameter type for an outline color header, building on the
 * shared zone-header base. It reads item 614 of the draw parameter set on each call: the value 1
 * disables the header, and any other value enables it. Colors are taken from the outline parameter
 * type.
 */
using HwordAppModule;
using Hnc.Controls.Widgets;
using HncParameterSetModule;

namespace Hword.Updater.Shape
{
    class OutlineZoneHeaderColorUpdater : ZoneHeaderColorBaseUpdater
    {
        protected override bool OnIsEnabled()
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return false;
            }
            HncParameterSet parameterSet = uiHelper.GetParameterSet(HwordAppModule.ParameterType.pmtDrawParameterSet, -1, -1);
            // Only the value 1 disables the header. For example, 0 or 2 leave it enabled.
            int iFillStyle = parameterSet.GetInt(614);
            bool b = true;
            if (iFillStyle == 1)
            {
                b = false;
            }
            // The set is fetched and disposed on every call, so the result always reflects the
            // current selection.
            parameterSet.Dispose();
            parameterSet = null;
            return b;
        }
        protected override HwordAppModule.ParameterType GetParameterType()
        {
            return HwordAppModule.ParameterType.pmtOutLine;
        }
    }
}
