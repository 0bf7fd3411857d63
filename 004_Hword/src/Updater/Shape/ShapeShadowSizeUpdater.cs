/*
 * Enables the shadow-size control unless the current shadow disables it. For chart selections, any
 * inner shadow reported by the helper disables it. For other selections, the line-shadow parameter
 * set's item 578 equal to 1 disables it. A missing helper, frame or parameter set returns false.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;
using HncParameterSetModule;

namespace Hword.Updater.Shape
{
    class ShapeShadowSizeUpdater : HwordUpdater
    {
        protected override bool OnIsEnabled()
        {
            HwordUIHelper proxy = Hword.HwordFrame.GetUIHelper();
            if (null == proxy)
                return false;

			HwordFrame frameProxy = HwordFrameManager.Instance.ActiveFrame;
            if (null == frameProxy)
            {
                return false;
            }
            HwordMarkerProxy marker = frameProxy.Marker;
            SelectionType type = marker.GetSelectionType();
            // Starts true, so a non-chart set without item 578 leaves the control enabled.
            bool updateFillStatus = true;
            switch (type)
            {

                case SelectionType.seChart:
                    bool innerExist = proxy.ContainsInnerShadow();
                    updateFillStatus = innerExist ? false : true;
                    break;
                default:

                    HncParameterSet parameterSet = proxy.GetParameterSet(ParameterType.GraphLineShadow, -1, -1);
                    if (null == parameterSet)
                    {
                        return false;
                    }
                    if (parameterSet.ItemExist(578))
                    {
                        // Example: a value of 1 disables the control, while 0 or any other value
                        // enables it.
                        updateFillStatus = parameterSet.GetUInt(578) == 1 ? false : true;
                    }
                    // The parameter set is disposed once it has been read, before the result is
                    // returned.
                    parameterSet.Dispose();
                    parameterSet = null;
                    break;
            }
            return updateFillStatus;
        }
    }
}
