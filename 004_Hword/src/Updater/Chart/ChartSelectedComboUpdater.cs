/*
 * Keeps the chart-element combo in step with the chart selection. OnUpdate rebuilds the combo from
 * the UI helper's GetChartFormsIndex map, labels each item through GetChartFormString, and stores
 * the form index as the item's data. It then selects the item whose data equals the marker's
 * selected chart form. GetChartFormString turns a form index into display text. Named chart parts
 * get a fixed string from HwordApp.StringManager. Series, bars, lines, data labels, trendlines and
 * error bars are recognised by numeric range and formatted with the series name or a 1-based
 * number.
 */
using System.Collections.Generic;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hword;
using Hword.Updater;
using HwordAppModule;

namespace Hword.Updater.Chart
{
    internal class ChartSelectedComboUpdater : Hword.Updater.HwordUpdater
    {
        /// <summary>
        /// Leaves the combo untouched when the widget is not a Combo or there is no active frame or
        /// UI helper. Otherwise the items are rebuilt on every call.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null)
            {
                return;
            }
            Combo combo = widget as Combo;
            if (combo == null)
            {
                return;
            }
            HwordFrame pActiveFrame = HwordFrameManager.Instance.ActiveFrame;
            if (pActiveFrame == null)
            {
                return;
            }
            HwordUIHelper uiHelper = pActiveFrame.FrameProxy.GetUIHelper();
            if (uiHelper == null)
            {
                return;
            }
            // Clearing first keeps repeated updates from stacking copies of every item.
            combo.RemoveAll();
            // The marker's selected form is compared by value with item data below, not by
            // position.
            int selectedChartFormIndex = pActiveFrame.Marker.GetSelectedChartForm();
            Dictionary<int, string> chartFormsString = uiHelper.GetChartFormsIndex();
            foreach (KeyValuePair<int, string> pair in chartFormsString)
            {
                // Items follow the dictionary's enumeration order, and the form index travels as
                // item data.
                combo.AddItem(new Data(GetChartFormString(pair.Key, pair.Value), null, pair.Key));
            }                       
            // Stops at the first item whose stored index equals the selected form. When none
            // matches, this method sets no selection.
            for (int itemIndex = 0; itemIndex < combo.ItemsCount; itemIndex++)
            {
                // The item data is the boxed int passed to Data above, so this cast relies on
                // every item coming from that loop.
                int itemValue = (int)combo.GetItemData(itemIndex);
                if (selectedChartFormIndex == itemValue)
                {
                    combo.SelectedIndex = itemIndex;
                    return;
                }
            }
        }

        /// <summary>
        /// Returns the display text for formIndex, or null when it matches no case and no range.
        /// Named forms are switch cases, so they take precedence over the numeric ranges in the
        /// default branch. formString is used only by the branches that name a series.
        /// </summary>
        private string GetChartFormString(int formIndex, string formString)
        {
            string formDescString = null;
            switch (formIndex)
            {
                // Each named form maps to one string id. A new ChartFormIndex member needs its own
                // case here, or it falls to the ranges and may get no text.
                case (int)Marker.ChartFormIndex.HCHARTFORM_ChartTitle:
                    {
                        formDescString = HwordApp.StringManager.GetString("IDS_ChartTitle");

                        break;
                    }

                case (int)Marker.ChartFormIndex.HCHARTFORM_ChartLegend:
                    {
                        formDescString = HwordApp.StringManager.GetString("IDS_ChartLegend");

                        break;
                    }

                case (int)Marker.ChartFormIndex.HCHARTFORM_ChartArea:
                    {
                        formDescString = HwordApp.StringManager.GetString("IDS_ChartArea");

                        break;
                    }

                case (int)Marker.ChartFormIndex.HCHARTFORM_PlotArea:
                    {
                        formDescString = HwordApp.StringManager.GetString("IDS_PlotArea");

                        break;
                    }

                case (int)Marker.ChartFormIndex.HCHARTFORM_ChartDataTable:
                    {
                        formDescString = HwordApp.StringManager.GetString("IDS_ChartDataTable");

                        break;
                    }

                case (int)Marker.ChartFormIndex.HCHARTFORM_Floor:
                    {
                        formDescString = HwordApp.StringManager.GetString("IDS_Floor");

                        break;
                    }

                case (int)Marker.ChartFormIndex.HCHARTFORM_Wall:
                    {
                        formDescString = HwordApp.StringManager.GetString("IDS_SideWall");

                        break;
                    }

                case (int)Marker.ChartFormIndex.HCHARTFORM_BackWall:
                    {
                        formDescString = HwordApp.StringManager.GetString("IDS_BackWall");

                        break;
                    }

                case (int)Marker.ChartFormIndex.HCHARTFORM_Dimension:
                    {
                        formDescString = HwordApp.StringManager.GetString("IDS_Walls");

                        break;
                    }

                case (int)Marker.ChartFormIndex.HCHARTFORM_CategoryAxis:
                    {
                        formDescString = HwordApp.StringManager.GetString("IDS_CategoryAxis");

                        break;
                    }

                case (int)Marker.ChartFormIndex.HCHARTFORM_CategoryAxisTitle:
                    {
                        formDescString = HwordApp.StringManager.GetString("IDS_CategoryAxisTitle");

                        break;
                    }

                case (int)Marker.ChartFormIndex.HCHARTFORM_CategoryAxisMajorGridline:
                    {
                        formDescString = HwordApp.StringManager.GetString("IDS_CategoryAxisMajorGridline");

                        break;
                    }

                case (int)Marker.ChartFormIndex.HCHARTFORM_CategoryAxisMinorGridline:
                    {
                        formDescString = HwordApp.StringManager.GetString("IDS_CategoryAxisMinorGridline");

                        break;
                    }

                case (int)Marker.ChartFormIndex.HCHARTFORM_ValueAxis:
                    {
                        formDescString = HwordApp.StringManager.GetString("IDS_ValueAxis");

                        break;
                    }

                case (int)Marker.ChartFormIndex.HCHARTFORM_ValueAxisTitle:
                    {
                        formDescString = HwordApp.StringManager.GetString("IDS_ValueAxisTitle");

                        break;
                    }

                case (int)Marker.ChartFormIndex.HCHARTFORM_ValueAxisMajorGridline:
                    {
                        formDescString = HwordApp.StringManager.GetString("IDS_ValueAxisMajorGridline");

                        break;
                    }

                case (int)Marker.ChartFormIndex.HCHARTFORM_ValueAxisMinorGirdline:
                    {
                        formDescString = HwordApp.StringManager.GetString("IDS_ValueAxisMinorGirdline");

                        break;
                    }

                case (int)Marker.ChartFormIndex.HCHARTFORM_DisplayUnit:
                    {
                        formDescString = HwordApp.StringManager.GetString("IDS_DisplayUnitLabel");

                        break;
                    }

                case (int)Marker.ChartFormIndex.HCHARTFORM_SecondaryCategoryAxis:
                    {
                        formDescString = HwordApp.StringManager.GetString("IDS_SecondaryCategoryAxis");

                        break;
                    }

                case (int)Marker.ChartFormIndex.HCHARTFORM_SecondaryCategoryAxisTitle:
                    {
                        formDescString = HwordApp.StringManager.GetString("IDS_SecondaryCategoryAxisTitle");

                        break;
                    }

                case (int)Marker.ChartFormIndex.HCHARTFORM_SecondaryCategoryAxisMajorGridline:
                    {
                        formDescString = HwordApp.StringManager.GetString("IDS_SecondaryCategoryAxisMajorGridline");

                        break;
                    }

                case (int)Marker.ChartFormIndex.HCHARTFORM_SecondaryCategoryAxisMinorGridline:
                    {
                        formDescString = HwordApp.StringManager.GetString("IDS_SecondaryCategoryAxisMinorGridline");

                        break;
                    }

                case (int)Marker.ChartFormIndex.HCHARTFORM_SecondaryValueAxis:
                    {
                        formDescString = HwordApp.StringManager.GetString("IDS_SecondaryValueAxis");

                        break;
                    }

                case (int)Marker.ChartFormIndex.HCHARTFORM_SecondaryValueAxisTitle:
                    {
                        formDescString = HwordApp.StringManager.GetString("IDS_SecondaryValueAxisTitle");

                        break;
                    }

                case (int)Marker.ChartFormIndex.HCHARTFORM_SecondaryValueAxisMajorGridline:
                    {
                        formDescString = HwordApp.StringManager.GetString("IDS_SecondaryValueAxisMajorGridline");

                        break;
                    }

                case (int)Marker.ChartFormIndex.HCHARTFORM_SecondaryValueAxisMinorGridline:
                    {
                        formDescString = HwordApp.StringManager.GetString("IDS_SecondaryValueAxisMinorGridline");

                        break;
                    }

                case (int)Marker.ChartFormIndex.HCHARTFORM_SecondaryDisplayUnit:
                    {
                        formDescString = HwordApp.StringManager.GetString("IDS_SecondaryDisplayUnit");

                        break;
                    }

                case (int)Marker.ChartFormIndex.HCHARTFORM_SeriesAxis:
                    {
                        formDescString = HwordApp.StringManager.GetString("IDS_SeriesAxis");

                        break;
                    }

                case (int)Marker.ChartFormIndex.HCHARTFORM_SeriesAxisMajorGridline:
                    {
                        formDescString = HwordApp.StringManager.GetString("IDS_SeriesAxisMajorGridline");

                        break;
                    }

                // The entry one past the series major gridline is the series minor gridline.
                case (int)Marker.ChartFormIndex.HCHARTFORM_SeriesAxisMajorGridline + 1:
                    {
                        formDescString = HwordApp.StringManager.GetString("IDS_SeriesAxisMinorGridline");

                        break;
                    }

                // 360 is the first value past the 100 to 359 series range and gets the series-line
                // text without format arguments.
                case 360:
                    {
                        formDescString = HwordApp.StringManager.GetFormatString("IDS_LineType_SeriesLine");
                        break;
                    }

                default:
                    {
                        // Indices 100 through 359 are chart series. The text embeds formString,
                        // the series name supplied by GetChartFormsIndex.
                        if ((formIndex >= 100) && (formIndex < 360))
                        {                            
                            formDescString = string.Format(HwordApp.StringManager.GetFormatString("IDS_ChartSeries"), formString);
                        }
                        else if ((formIndex >= 400) && (formIndex < 440))
                        {
                            // Up bars count from their own enum base. An index two past
                            // HCHARTFORM_Series_UpBar gives offset 2 and the text for up bar 3.
                            int iOffsetValue = formIndex - (int)Marker.ChartFormIndex.HCHARTFORM_Series_UpBar;
                            formDescString = string.Format(HwordApp.StringManager.GetFormatString("IDS_UpBarIndex"), iOffsetValue + 1);
                        }
                        else if ((formIndex >= 440) && (formIndex < 480))
                        {
                            // Down bars count from their own base too, so the first down bar is
                            // number 1 whatever the up-bar count.
                            int iOffsetValue = formIndex - (int)Marker.ChartFormIndex.HCHARTFORM_Series_DownBar;
                            formDescString = string.Format(HwordApp.StringManager.GetFormatString("IDS_DownBarIndex"), iOffsetValue + 1);
                        }
                        else if ((formIndex >= 480) && (formIndex < 520))
                        {
                            int iOffsetValue = formIndex - (int)Marker.ChartFormIndex.HCHARTFORM_Series_DropLine;
                            formDescString = string.Format(HwordApp.StringManager.GetFormatString("IDS_LineType_DropLineIndex"), iOffsetValue + 1);
                        }
                        else if ((formIndex >= 520) && (formIndex < 1000))
                        {
                            // High-low lines take the widest band, 520 through 999, again counted
                            // 1-based from their enum base.
                            int iOffsetValue = formIndex - (int)Marker.ChartFormIndex.HCHARTFORM_Series_HightLowLine;
                            formDescString = string.Format(HwordApp.StringManager.GetFormatString("IDS_LineType_HightLowLineIndex"), iOffsetValue + 1);
                        }
                        else if ((formIndex >= 1000) && (formIndex < 10000))
                        {
                            // 1000 through 9999 are a series' data labels and show the series
                            // name.
                            formDescString = string.Format(HwordApp.StringManager.GetFormatString("IDS_ChartDataLabelSeries"), formString);
                        }
                        else if ((formIndex >= 10000) && (formIndex < 36000))
                        {
                            // The last two digits hold the trendline number. 10203 gives 10203 %
                            // 100 = 3, shown as trendline 4 of the series named by formString.
                            int iOffsetValue = formIndex % 100;
                            formDescString = string.Format(HwordApp.StringManager.GetFormatString("IDS_ChartTrendlineSeries"), formString, iOffsetValue + 1);
                        }
                        else if ((formIndex >= 36000) && (formIndex < 36260))
                        {
                            // 36000 to 36259 are Y-direction error bars and 36260 to 39999
                            // X-direction ones, both named by series.
                            formDescString = string.Format(HwordApp.StringManager.GetFormatString("IDS_ErrorBarDirY"), formString);
                        }
                        else if ((formIndex >= 36260) && (formIndex < 40000))
                        {
                            formDescString = string.Format(HwordApp.StringManager.GetFormatString("IDS_ErrorBarDirX"), formString);
                        }
                        else if ((formIndex >= 40000) && (formIndex < 75700))
                        {
                            // Trendline labels use the same last-two-digit rule over 40000 to
                            // 75699: 40517 shows label 18.
                            int iOffsetValue = formIndex % 100;
                            formDescString = string.Format(HwordApp.StringManager.GetFormatString("IDS_ChartTrendlineLabelSeries"), formString, iOffsetValue + 1);
                        }

                        break;
                    }
            }

            return formDescString;
        }
    }

}
