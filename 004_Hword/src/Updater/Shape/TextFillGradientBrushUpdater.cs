/*
 * Supplies the gradient stops for the text fill gradient brush, using the chart text fill for
 * chart selections and the template fill otherwise. Both paths walk a nested parameter set down to
 * an array of stops and convert each stop's colour with the current theme colour scheme attached.
 * Each path also records its source set for later use: the template path stores it as a workspace
 * property, and the chart path passes it to SetRecentBrush.
 */
using Hword.Util;
using HwordAppModule;
using Hnc.Controls.Manager;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Hnc.Controls.Panels;
using System.Windows;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace Hword.Updater.Shape
{
    internal class TextFillGradientBrushUpdater : GradientBaseUpdater
    {
        /// <summary>
        /// Builds stops from the template fill's gradient list. Returns null when the helper or any
        /// level down to the stop list is missing, or when any stop or its colour set is missing,
        /// so the caller gets null rather than an array cut short.
        /// </summary>
        private GradientStopData[] GetTextGradientBrush()
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();

            if (uiHelper == null)
                return null;

            HncParameterSet templeteFill = uiHelper.GetParameterSet((ParameterType)ParameterType.TempleteFill, -1, -1);
            if (templeteFill == null)
                return null;

            if (!templeteFill.ItemExist((int)ParameterItemType.PI_gradientfill))
                return null;

            HncParameterSet gradientFill = templeteFill.GetItemSet((int)ParameterItemType.PI_gradientfill);
            if (gradientFill == null)
                return null;

            if (!gradientFill.ItemExist((int)ParameterItemType.PI_gscalst))
                return null;

            HncParameterArray gscalst = gradientFill.GetItemArray((int)ParameterItemType.PI_gscalst);

            if (gscalst == null)
                return null;

            int count = gscalst.GetCount();
            // One slot per stop; a slot stays null when its colour cannot be converted.
            GradientStopData[] gsdArray = new GradientStopData[count];

            for (int index = 0; index < count; ++index)
            {
                HncParameterSet gscalstI = gscalst.GetItemSet(index);

                if (gscalstI == null)
                    return null;

                float gspos = gscalstI.GetFloat((int)ParameterItemType.PI_gspos);

                HncParameterSet colorI = gscalstI.GetItemSet((int)ParameterItemType.PI_SolidFillColor);

                if (colorI == null)
                    return null;

                Hnc.Controls.Widgets.ColorInfo colorInfo = HwordParameterSetUtil.ToColorInfo(colorI);

                // apply theme color
                HncParameterSet themeColorScheme = uiHelper.GetParameterSet((ParameterType)ParameterType.ThemeColorScheme, -1, -1);

                // The theme scheme is fetched and converted again for each stop and disposed right
                // after conversion; a missing scheme leaves the colour without a scheme reference.
                Hnc.Controls.Widgets.ColorScheme colorScheme = null;

                if (themeColorScheme != null)
                {
                    colorScheme = Hnc.Office.Util.ParameterSetUtil.ToColorScheme(themeColorScheme);
                    themeColorScheme.Dispose();
                }

                if (colorInfo != null)
                    colorInfo.ColorSchemeRef = colorScheme;

                double alpha = gscalstI.GetFloat((int)ParameterItemType.PI_alpha);
                // The stored value is scaled by 100 and inverted, so 0.25 becomes 75 and 0 becomes
                // 100.
                alpha = 100 - alpha * 100;

                if (colorInfo != null)
                {
                    GradientStopData gsd = new GradientStopData(colorInfo, gspos);
                    gsdArray[index] = gsd;
                    gsdArray[index].Alpha = (float)alpha;
                }

                colorI.Dispose();
                colorI = null;

                gscalstI.Dispose();
                gscalstI = null;
            }
            
            // Reached only when every stop was read; the gradient set is kept as a workspace
            // property before the array and template set are disposed.
            HwordApp.Instance.AppProperty.SetProperty(HwordDefine.Default.FrameProperty.PROPERTY_WORKSPACE_TEXT_FILL_GRADIENT, gradientFill);
            gscalst.Dispose();
            gscalst = null;
            templeteFill.Dispose();
            templeteFill = null;

            return gsdArray;
        }

        /// <summary>
        /// Builds stops from the chart text attribute's fill gradient list, returning null when the
        /// helper or any attribute level is missing.
        /// </summary>
        private GradientStopData[] GetChartTextGradientBrush()
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();

            if (uiHelper == null)
                return null;

            HncParameterSet chartAttr = uiHelper.GetParameterSet((ParameterType)ParameterType.ChartAttribute, -1, -1);
            if (chartAttr == null)
                return null;

            if (!chartAttr.ItemExist((int)ChartParameterType.PI_chartTextAttr))
                return null;

            HncParameterSet chartTextAttr = chartAttr.GetItemSet((int)ChartParameterType.PI_chartTextAttr);
            if (chartTextAttr == null)
                return null;

            if (!chartTextAttr.ItemExist((int)ChartParameterType.PI_chartFillAttr))
                return null;

            HncParameterSet chartFillAttr = chartTextAttr.GetItemSet((int)ChartParameterType.PI_chartFillAttr);
            if (chartFillAttr == null)
                return null;

            if (!chartFillAttr.ItemExist((int)ChartParameterType.PI_chartFillGradientAttr))
                return null;

            HncParameterArray gsdArray = chartFillAttr.GetItemArray((int)ChartParameterType.PI_chartFillGradientAttr);
            int count = gsdArray.GetCount();
            GradientStopData[] brushArray = new GradientStopData[count];

            for (int i = 0; i < count; i++)
            {
                HncParameterSet item = gsdArray.GetItemSet(i);
                float pos = item.GetFloat((int)ChartParameterType.PI_chartGradientStopPosition);
                // Unlike the template path, the chart alpha is scaled by 100 without inversion, so
                // 0.25 becomes 25.
                float nAlpha = item.GetFloat((int)ChartParameterType.PI_chartGradientAlpha) * 100;

                HncParameterSet color = item.GetItemSet((int)ChartParameterType.PI_chartGradientColor);
                Hnc.Controls.Widgets.ColorInfo colorInfo = Hnc.Office.Util.ParameterSetUtil.ToColorInfo(color);

                // apply theme color
                HncParameterSet themeColorScheme = uiHelper.GetParameterSet((ParameterType)ParameterType.ThemeColorScheme, -1, -1);

                Hnc.Controls.Widgets.ColorScheme colorScheme = null;
                if (themeColorScheme != null)
                {
                    colorScheme = Hnc.Office.Util.ParameterSetUtil.ToColorScheme(themeColorScheme);
                    themeColorScheme.Dispose();
                }
                // A stop whose colour cannot be converted leaves its slot null; the scheme is
                // attached only to converted colours.
                if (colorInfo != null)
                {
                    colorInfo.ColorSchemeRef = colorScheme;
                    GradientStopData gsd = new GradientStopData(colorInfo, pos);
                    brushArray[i] = gsd;
                    brushArray[i].Alpha = nAlpha;
                }
            }

            // The chart text attribute set is handed to SetRecentBrush after all stops are built.
            uiHelper.SetRecentBrush(chartTextAttr, true);

            return brushArray;
        }

        /// <summary>
        /// Picks the source by selection type: chart selections read the chart text fill, and all
        /// others read the template fill. Returns null when there is no active frame.
        /// </summary>
        protected override GradientStopData[] GetGradientStopData()
        {
            HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;

            if (activeFrame == null)
                return null;

            activeFrame.FrameProxy.GetUIHelper();
            HwordAppModule.HwordMarkerProxy markerProxy = activeFrame.Marker;
            HwordAppModule.SelectionType selectionType = markerProxy.GetSelectionType();

            switch (selectionType)
            {
                case HwordAppModule.SelectionType.ST_Chart:
                    return GetChartTextGradientBrush();
            }

            return GetTextGradientBrush();
        }
    }
}
