/*
 * Enables the shadow-skew control unless item 578 of the line-shadow parameter set equals 1.
 * Unlike ShapeShadowSizeUpdater, it does not branch on chart selections. A missing helper or set
 * returns false, and a set without item 578 leaves the control enabled.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;
using HncParameterSetModule;

namespace Hword.Updater.Shape
{
    class ShapeShadowSkewUpdater : HwordUpdater
    {
        protected override bool OnIsEnabled()
        {

            HwordUIHelper proxy = Hword.HwordFrame.GetUIHelper();
            if (null == proxy)
                return false;

            HncParameterSet  parameterSet = proxy.GetParameterSet(ParameterType.GraphLineShadow, -1, -1);
            if (null == parameterSet)
            {
                return false;
            }
            bool isEnabled = true;
            if (parameterSet.ItemExist(578))
            {
                isEnabled = parameterSet.GetUInt(578) == 1 ? false : true;
            }
            // The set is disposed after its single read, on the path that returns the result.
            parameterSet.Dispose();
            parameterSet = null;
            return isEnabled;
        }
    }
}
