/*
 * Gives the outline color button its color from the UI helper's OutlineColor set, with the base
 * save switched off. A missing helper, a missing set or a null conversion returns null. Otherwise
 * the scheme from the ColorScheme set, or null when that set is missing, is attached. Both fetched
 * sets are disposed after conversion.
 */
using Hnc.Controls.Widgets;
using Hnc.Office.Util;

namespace Hword.Actor.Shape
{
    internal class OutlineColorWSActor : OutlineColorActor
    {
        public OutlineColorWSActor()
        {
            this.isSaveDefaultColor = false;
        }

        protected override ColorInfo OnGetColorInfo(object sender)
        {
            HwordAppModule.HwordUIHelper hwordUIHelper = HwordFrame.GetUIHelper();
            if (hwordUIHelper == null)
            {
                return null;
            }
            HncParameterSetModule.HncParameterSet parameterSet = hwordUIHelper.GetParameterSet(HwordAppModule.ParameterType.OutlineColor, -1, -1);
            if (parameterSet == null)
            {
                return null;
            }
            // Only one source is read; unlike FillColorWSActor, there is no task pane lookup and
            // no fallback.
            ColorInfo colorInfo = ParameterSetUtil.ToColorInfo(parameterSet);
            parameterSet.Dispose();
            parameterSet = null;
            if (colorInfo == null)
            {
                return null;
            }
            HncParameterSetModule.HncParameterSet parameterSet2 = hwordUIHelper.GetParameterSet(HwordAppModule.ParameterType.ColorScheme, -1, -1);
            ColorScheme colorSchemeRef = null;
            if (parameterSet2 != null)
            {
                colorSchemeRef = ParameterSetUtil.ToColorScheme(parameterSet2);
                parameterSet2.Dispose();
                parameterSet2 = null;
            }
            // A missing ColorScheme set leaves ColorSchemeRef null, and the color is still
            // returned.
            colorInfo.ColorSchemeRef = colorSchemeRef;
            return colorInfo;
        }
    }
}
