/*
 * Gives the fill color button its color from the UI helper's parameter sets, with the base save
 * switched off. It first looks in the workspace task pane set at item 552 and its nested item 517.
 * If that gives no color, it falls back to the ShapeColor set. The scheme read from the
 * ColorScheme set, or null, is then attached to the result. The 517, ShapeColor and ColorScheme
 * sets are disposed once converted.
 */
using Hnc.Controls.Widgets;
using Hnc.Office.Util;
using Hword.Util;

namespace Hword.Actor.Shape
{
    internal class FillColorWSActor : FillColorActor
    {
        public FillColorWSActor()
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
            HncParameterSetModule.HncParameterSet parameterSet = hwordUIHelper.GetParameterSet(HwordAppModule.ParameterType.WorkSpaceTaskPane, -1, -1);
            if (parameterSet == null)
            {
                return null;
            }
            // Without item 552 the method returns null at once, and the ShapeColor fallback is
            // never tried.
            if (!parameterSet.ItemExist(552))
            {
                return null;
            }
            ColorInfo colorInfo = null;
            HncParameterSetModule.HncParameterSet itemSet = parameterSet.GetItemSet(552);
            // When 552 has no item 517, colorInfo stays null and the fallback below runs.
            if (itemSet.ItemExist(517))
            {
                HncParameterSetModule.HncParameterSet itemSet2 = itemSet.GetItemSet(517);
                colorInfo = HwordParameterSetUtil.ToColorInfo(itemSet2);
                itemSet2.Dispose();
                itemSet2 = null;
            }
            // Reached when item 517 is missing or converts to null.
            if (colorInfo == null)
            {
                HncParameterSetModule.HncParameterSet parameterSet2 = hwordUIHelper.GetParameterSet(HwordAppModule.ParameterType.ShapeColor, -1, -1);
                if (parameterSet2 != null)
                {
                    colorInfo = ParameterSetUtil.ToColorInfo(parameterSet2);
                    parameterSet2.Dispose();
                    parameterSet2 = null;
                }
            }
            // With no color from either source there is no result, and the scheme set is never
            // fetched.
            if (colorInfo == null)
            {
                return null;
            }
            HncParameterSetModule.HncParameterSet parameterSet3 = hwordUIHelper.GetParameterSet(HwordAppModule.ParameterType.ColorScheme, -1, -1);
            ColorScheme colorSchemeRef = null;
            if (parameterSet3 != null)
            {
                colorSchemeRef = ParameterSetUtil.ToColorScheme(parameterSet3);
                parameterSet3.Dispose();
                parameterSet3 = null;
            }
            // A missing ColorScheme set leaves ColorSchemeRef null; the color is still returned.
            colorInfo.ColorSchemeRef = colorSchemeRef;
            return colorInfo;
        }
    }
}
