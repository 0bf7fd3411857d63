/*
 * Drives the state of the chart trendline and error bar controls. When asked to refresh a widget
 * or report a selection, each updater looks up the active frame and its UI helper and fetches a
 * fresh trendline or error bar parameter set. It then reads numbered items from that set and
 * writes the enabled state, value, caption or selected index back to the widget. No state is
 * shared between updaters except the item id that the small subclasses fix in their constructors.
 * Every return path after a set is obtained disposes it, and item 40961 of the trendline set, the
 * type code, decides which other trendline controls are live.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;
using HncParameterSetModule;
using System.Collections.Generic;
using Hnc.Controls;
using Hnc.Controls.Manager;
using System.Globalization;
using Hnc.Controls.Views;

namespace Hword.Updater.Chart
{
    /// <summary>
    /// These trendline choice updaters declare no members, so their checked and enabled behavior
    /// comes entirely from HwordCheckableUpdater.
    /// </summary>
    internal class ChartTrendlineNoneUpdater : HwordCheckableUpdater
    {
        
    }

    internal class ChartTrendlineLinearUpdater : HwordCheckableUpdater
    {
        
    }

    internal class ChartTrendlineExpUpdater : HwordCheckableUpdater
    {
        
    }

    internal class ChartTrendlineLinearForecastUpdater : HwordCheckableUpdater
    {
        
    }

    internal class ChartTrendlineMovingAvgUpdater : HwordCheckableUpdater
    {
        
    }

    internal class ChartTrendlineOptionUpdater : HwordUpdater
    {
        /// <summary>
        /// Checks the frame, UI helper and marker in that order, and any missing one yields
        /// disabled; only a selection of type SelectionType.Chart yields enabled, so text or other
        /// object selections disable the options command.
        /// </summary>
        protected override bool OnIsEnabled()
        {
            HwordFrame hwFrame = HwordFrameManager.Instance.ActiveFrame;
            if (hwFrame == null)
            {
                return false;
            }
            HwordAppModule.HwordUIHelper helper = hwFrame.FrameProxy.GetUIHelper();
            if (helper == null)
            {
                return false;
            }
            if (hwFrame.Marker == null)
            {
                return false;
            }
            SelectionType selType = hwFrame.Marker.GetSelectionType();
            if (selType == SelectionType.Chart)
            {
                return true;
            }
            return false;
        }
    }

    /// <summary>
    /// These error bar choice updaters declare no members and take all their behavior from
    /// HwordCheckableUpdater.
    /// </summary>
    internal class ChartErrorBarNoneUpdater : HwordCheckableUpdater
    {

    }

    internal class ChartErrorBarStandardUpdater : HwordCheckableUpdater
    {

    }

    internal class ChartErrorBarPercentUpdater : HwordCheckableUpdater
    {

    }

    internal class ChartErrorBarDeviationUpdater : HwordCheckableUpdater
    {

    }

    internal class ChartErrorBarOptionUpdater : HwordCheckableUpdater
    {

    }

    /// <summary>
    /// These line and up/down bar updaters declare no members and take all their behavior from
    /// ChartVisibleUpdater.
    /// </summary>
    internal class ChartLineNoneUpdater : ChartVisibleUpdater
    {

    }
    internal class ChartDropLineUpdater : ChartVisibleUpdater
    {

    }
    internal class ChartHightLowLineUpdater : ChartVisibleUpdater
    {

    }
    internal class ChartSeriesLineUpdater : ChartVisibleUpdater
    {

    }
    internal class ChartDropHightLowLineUpdater : ChartVisibleUpdater
    {

    }
    internal class ChartUpDownBarNoneUpdater : ChartVisibleUpdater
    {

    }
    internal class ChartUpDownBarUpdater : ChartVisibleUpdater
    {

    }
    internal class ChartUpDownBarOptionUpdater : ChartVisibleUpdater
    {

    }
    /// <summary>
    /// Radio group for the trendline type: refreshes which choices are allowed, then lets the base
    /// class select the one matching the stored type code.
    /// </summary>
    internal class TrendlineTypeUpdater : HwordSelectEditableUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            HwordFrame hwFrame = HwordFrameManager.Instance.ActiveFrame;
            if (hwFrame == null)
            {
                return;
            }
            HwordAppModule.HwordUIHelper helper = hwFrame.FrameProxy.GetUIHelper();
            if (helper == null)
            {
                return;
            }
            Radio me = widget as Radio;
            if (me != null)
            {
                // Walks the siblings of whichever radio is being updated, so one update refreshes
                // the enabled state of the group's other choices.
                IList<Radio> siblingList = me.GetSiblings();
                foreach (Radio radio in siblingList)
                {
                    // Moving average needs more than two categories: with 2 categories the choice
                    // is disabled, with 3 it is enabled.
                    if (radio.Id == "IDC_TrendlineType_MovingAvg")
                    {
                        radio.IsEnabled = (helper.GetChartCategoryCount() > 2);
                    }
                    else if (radio.Id == "IDC_TrendlineType_Exp" || radio.Id == "IDC_TrendlineType_Power")
                    {
                        // The exponential and power choices are disabled whenever
                        // GetTrendlineErrData reports true and enabled when it reports false.
                        radio.IsEnabled = !helper.GetTrendlineErrData();
                    }
                }
            }

            base.OnUpdate(widget, 0);
        }

        /// <summary>
        /// Returns the stored type code from item 40961 unchanged as the index, or -1 when the
        /// frame, helper, set or item is missing. TrendlineDefaultNameUpdater maps the same codes
        /// to names: 0 exponential, 1 linear, 2 logarithmic, 3 polynomial, 4 power, 5 moving
        /// average.
        /// </summary>
        protected override int OnGetSelectedIndex(string id)
        {
            HwordFrame hwFrame = HwordFrameManager.Instance.ActiveFrame;
            if (hwFrame == null)
            {
                return -1;
            }
            HwordAppModule.HwordUIHelper helper = hwFrame.FrameProxy.GetUIHelper();
            if (helper == null)
            {
                return -1;
            }

            // Once a set is obtained, it is disposed on every exit below, including the early
            // return for a missing item.
            HncParameterSet valueSet = helper.GetParameterSet(ParameterType.SetTrendline, -1);
            if (valueSet == null)
            {
                return -1;
            }
            if (!valueSet.ItemExist(40961))
            {
                valueSet.Dispose();
                valueSet = null;
                return -1;
            }
            int val = (int)valueSet.GetUInt(40961);

            valueSet.Dispose();
            valueSet = null;

            return val;
        }
    }
    internal class TrendlinePolynomialOrderUpdater : HwordUpdater
    {
        /// <summary>
        /// The order box is live only for type code 3 (polynomial). For any other type, or when the
        /// type item is missing, it is reset to 2 and disabled.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            INumberEditable me = widget as INumberEditable;
            if (me == null)
            {
                return;
            }
            HwordFrame hwFrame = HwordFrameManager.Instance.ActiveFrame;
            if (hwFrame == null)
            {
                return;
            }
            HwordAppModule.HwordUIHelper helper = hwFrame.FrameProxy.GetUIHelper();
            if (helper == null)
            {
                return;
            }

            HncParameterSet valueSet = helper.GetParameterSet(ParameterType.SetTrendline, -1);
            if (valueSet == null)
            {
                return;
            }
            if (!valueSet.ItemExist(40961) || (int)valueSet.GetUInt(40961) != 3)
            {
                me.Value = 2;
                me.IsEnabled = false;

                valueSet.Dispose();
                valueSet = null;

                return;
            }

            me.IsEnabled = true;
            // Falls back to 2 when item 40963 is absent, the same value the box shows while
            // disabled.
            int val = 2;
            if (valueSet.ItemExist(40963))
            {
                val = (int)valueSet.GetUInt(40963);
            }
            
            valueSet.Dispose();
            valueSet = null;

            me.Value = val;
        }
    }
    internal class TrendlineMovingAvgPeriodUpdater : HwordUpdater
    {
        /// <summary>
        /// The period spin is live only for type code 5 (moving average). Otherwise it shows 2 and
        /// is disabled, with its maximum left as it was.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            Spin me = widget as Spin;
            if (me == null)
            {
                return;
            }
            HwordFrame hwFrame = HwordFrameManager.Instance.ActiveFrame;
            if (hwFrame == null)
            {
                return;
            }
            HwordAppModule.HwordUIHelper helper = hwFrame.FrameProxy.GetUIHelper();
            if (helper == null)
            {
                return;
            }

            HncParameterSet valueSet = helper.GetParameterSet(ParameterType.SetTrendline, -1);
            if (valueSet == null)
            {
                return;
            }
            if (!valueSet.ItemExist(40961) || valueSet.GetUInt(40961) != 5)
            {
                me.Value = 2;
                me.IsEnabled = false;

                valueSet.Dispose();
                valueSet = null;

                return;
            }

            me.IsEnabled = true;
            int count = helper.GetChartCategoryCount();
            // The upper bound is one less than the category count, e.g. 6 categories allow a
            // period of up to 5.
            me.Max = count - 1;
            
            // The period defaults to 2 when item 40962 is absent.
            int val = 2;
            if (valueSet.ItemExist(40962))
            {
                val = (int)valueSet.GetUInt(40962);
            }

            // A stored period greater than the category count is replaced by the count: with 4
            // categories a stored 7 becomes 4, while a stored 3 stays 3.
            me.Value = val > count ? count : val;

            valueSet.Dispose();
            valueSet = null;
        }
    }
    internal class TrendlineNameUpdater : HwordSelectEditableUpdater
    {
        /// <summary>
        /// Picks between the two name options from item 40971: a value of 1 selects index 0, any
        /// other stored value selects index 1, and a missing item leaves index 0. A value of 1 is
        /// the mode in which TrendlineDefaultNameUpdater shows a generated name and
        /// TrendlineCustomNameUpdater locks the custom text.
        /// </summary>
        protected override int OnGetSelectedIndex(string id)
        {
            HwordFrame hwFrame = HwordFrameManager.Instance.ActiveFrame;
            if (hwFrame == null)
            {
                return -1;
            }
            HwordAppModule.HwordUIHelper helper = hwFrame.FrameProxy.GetUIHelper();
            if (helper == null)
            {
                return -1;
            }

            HncParameterSet valueSet = helper.GetParameterSet(ParameterType.SetTrendline, -1);
            if (valueSet == null)
            {
                // A missing set gives index 0 here, while a missing frame or helper gives -1.
                return 0;
            }

            int val = 0;
            if (valueSet.ItemExist(40971))
            {
                bool state = valueSet.GetUInt(40971) == 1;
                val = state ? 0 : 1;
            }
            
            valueSet.Dispose();
            valueSet = null;

            return val;
        }
    }
    internal class TrendlineDefaultNameUpdater : HwordUpdater
    {
        /// <summary>
        /// Builds the automatic trendline name shown in the label when item 40971 equals 1, and
        /// clears the label for any other value.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            Label label = widget as Label;

            HwordFrame hwFrame = HwordFrameManager.Instance.ActiveFrame;
            if (hwFrame == null)
            {
                return;
            }
            HwordAppModule.HwordUIHelper helper = hwFrame.FrameProxy.GetUIHelper();
            if (helper == null)
            {
                return;
            }

            HncParameterSet valueSet = helper.GetParameterSet(ParameterType.SetTrendline, -1);
            if (valueSet == null)
            {
                return;
            }

            bool state = valueSet.GetUInt(40971) == 1;
            if (!state)
            {
                valueSet.Dispose();
                valueSet = null;
                label.Caption = "";

                return;
            }
            int type = (int)valueSet.GetUInt(40961);
            string name = "";
            // Maps the type code to its localized name. Codes outside 0 to 5 leave the name empty,
            // so the caption is only the series part in parentheses.
            switch (type)
            {
                case 0:
                    name = HwordApp.StringManager.GetString("IDS_TrendlineType_Exp");
                    break;
                case 1:
                    name = HwordApp.StringManager.GetString("IDS_TrendlineType_Linear");
                    break;
                case 2:
                    name = HwordApp.StringManager.GetString("IDS_TrendlineType_Log");
                    break;
                case 3:
                    name = HwordApp.StringManager.GetString("IDS_TrendlineType_Polynomial");
                    break;
                case 4:
                    name = HwordApp.StringManager.GetString("IDS_TrendlineType_Power");
                    break;
                case 5:
                    // For moving average, the period from item 40962 is formatted into the legend
                    // string, e.g. period 3 puts 3 into that string's placeholder.
                    int period = (int)valueSet.GetUInt(40962);
                    name = string.Format(HwordApp.StringManager.GetFormatString("IDS_TrendlineType_MovingAvg_Legend"), period);
                    break;
            }

            // The selected chart form index must be a key of the mapping from GetChartFormsIndex,
            // otherwise the Dictionary indexer throws KeyNotFoundException. The caption becomes
            // the type name, a space, and the series name in parentheses.
            Dictionary<int, string> itemIndexIdMapping = helper.GetChartFormsIndex();
            int seriesIndex = hwFrame.Marker.GetSelectedChartForm();
            string seriesName = itemIndexIdMapping[seriesIndex];
            
            name = name + " (" + seriesName + ")";

            label.Caption = name;

            valueSet.Dispose();
            valueSet = null;
        }
    }
    internal class TrendlineCustomNameUpdater : HwordUpdater
    {
        /// <summary>
        /// In automatic name mode (item 40971 equals 1) the custom text is cleared and locked.
        /// Otherwise it is filled from item 40964 and unlocked; when that item is missing, the box
        /// keeps its previous text and enabled state.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            ITextEditable text = widget as ITextEditable;
            if (text == null)
            {
                return;
            }
            HwordFrame hwFrame = HwordFrameManager.Instance.ActiveFrame;
            if (hwFrame == null)
            {
                return;
            }
            HwordAppModule.HwordUIHelper helper = hwFrame.FrameProxy.GetUIHelper();
            if (helper == null)
            {
                return;
            }

            HncParameterSet valueSet = helper.GetParameterSet(ParameterType.SetTrendline, -1);
            if (valueSet == null)
            {
                return;
            }

            bool state = valueSet.GetUInt(40971) == 1;
            if (state)
            {
                text.Text = "";
                text.IsEnabled = false;
            }
            else if (valueSet.ItemExist(40964))
            {
                text.Text = valueSet.GetString(40964);
                text.IsEnabled = true;
            }
            
            valueSet.Dispose();
            valueSet = null;
        }
    }
    internal class TrendlineForecastUpdater : HwordUpdater
    {
        /// <summary>
        /// Item id read from the trendline set, fixed by the subclass: 40965 for the forward box,
        /// 40966 for the backward box.
        /// </summary>
        protected int setId = -1;

        protected TrendlineForecastUpdater(int setId)
        {
            this.setId = setId;
        }

        /// <summary>
        /// Forecast boxes are disabled for moving average (type 5) and enabled for every other
        /// type. Their text is replaced only when the item exists, so otherwise the previous text
        /// stays.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            ITextEditable text = widget as ITextEditable;

            HwordFrame hwFrame = HwordFrameManager.Instance.ActiveFrame;
            if (hwFrame == null)
            {
                return;
            }
            HwordAppModule.HwordUIHelper helper = hwFrame.FrameProxy.GetUIHelper();
            if (helper == null)
            {
                return;
            }

            HncParameterSet valueSet = helper.GetParameterSet(ParameterType.SetTrendline, -1);
            if (valueSet == null)
            {
                return;
            }

            int trendlineType = (int)valueSet.GetUInt(40961);
            if (trendlineType == 5)
            {
                text.IsEnabled = false;

                valueSet.Dispose();
                valueSet = null;

                return;
            }

            text.IsEnabled = true;
            if (valueSet.ItemExist(setId))
            {
                double val = valueSet.GetDouble(setId);
                string string_val = "";
                // Whole numbers get the current culture's decimal separator and a zero appended so
                // they read as decimals. Under a culture using a period, 3 gives "3" plus ".0", so
                // "3.0"; 2.5 has a remainder and shows as "2.5". Both parts use the current
                // culture, so the separator matches.
                if (val%1==0)
                {
                    string_val = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator + "0";
                }
                text.Text = val.ToString() + string_val;
            }
            
            valueSet.Dispose();
            valueSet = null;
        }
    }
    internal class TrendlineForecastForwardUpdater : TrendlineForecastUpdater
    {
        public TrendlineForecastForwardUpdater() : base(40965) { }
    }
    internal class TrendlineForecastBackwardUpdater : TrendlineForecastUpdater
    {
        public TrendlineForecastBackwardUpdater() : base(40966) { }
    }
    internal class TrendlineInterceptUpdater : HwordUpdater
    {
        /// <summary>
        /// The check always mirrors whether item 40967 equals 1, even when the check ends up
        /// disabled. It is enabled only for type codes 0 and 1 (exponential and linear), because
        /// codes 2 through 5 disable it.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            Check me = widget as Check;
            if (me == null)
            {
                return;
            }
            HwordFrame hwFrame = HwordFrameManager.Instance.ActiveFrame;
            if (hwFrame == null)
            {
                return;
            }
            HwordAppModule.HwordUIHelper helper = hwFrame.FrameProxy.GetUIHelper();
            if (helper == null)
            {
                return;
            }

            HncParameterSet valueSet = helper.GetParameterSet(ParameterType.SetTrendline, -1);
            if (valueSet == null)
            {
                return;
            }

            int trendlineType = (int)valueSet.GetUInt(40961);
            bool state = valueSet.GetUInt(40967) == 1;

            me.IsChecked = state;
            if (trendlineType == 2 || trendlineType == 3 || trendlineType == 4 || trendlineType == 5)
            {
                me.IsEnabled = false;
                
                valueSet.Dispose();
                valueSet = null;

                return;
            }

            me.IsEnabled = true;
            
            valueSet.Dispose();
            valueSet = null;
        }
    }
    internal class TrendlineInterceptValueUpdater : HwordUpdater
    {
        /// <summary>
        /// Shows the stored intercept from item 40968 only when item 40967 is 1. Otherwise it shows
        /// a fixed "0.0" and disables the box.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            ITextEditable text = widget as ITextEditable;
            if (text == null)
            {
                return;
            }
            HwordFrame hwFrame = HwordFrameManager.Instance.ActiveFrame;
            if (hwFrame == null)
            {
                return;
            }
            HwordAppModule.HwordUIHelper helper = hwFrame.FrameProxy.GetUIHelper();
            if (helper == null)
            {
                return;
            }

            HncParameterSet valueSet = helper.GetParameterSet(ParameterType.SetTrendline, -1);
            if (valueSet == null)
            {
                return;
            }

            int trendlineType = (int)valueSet.GetUInt(40961);
            bool state = valueSet.GetUInt(40967) == 1;

            if (state)
            {
                double val = valueSet.GetDouble(40968);
                // The format keeps one to four decimals, so 2 shows as "2.0" and 1.23456 as
                // "1.2346". string.Format here formats with the current culture.
                text.Text = string.Format("{0:0.0###}", val);
                text.IsEnabled = true;
            }
            else
            {
                text.Text = "0.0";
                text.IsEnabled = false;
            }
            // Runs after the branch above, so types 2 to 5 stay disabled even when an intercept is
            // stored, matching TrendlineInterceptUpdater.
            if (trendlineType == 2 || trendlineType == 3 || trendlineType == 4 || trendlineType == 5)
            {
                text.IsEnabled = false;
            }

            valueSet.Dispose();
            valueSet = null;
        }
    }
    internal class TrendlineDisplayUpdater : HwordUpdater
    {
        /// <summary>
        /// Item id of the flag read from the trendline set: 40969 for the equation check, 40970 for
        /// the R-squared check.
        /// </summary>
        protected int setId = -1;

        protected TrendlineDisplayUpdater(int setId)
        {
            this.setId = setId;
        }

        /// <summary>
        /// For moving average (type 5) the check is disabled and its checked state is left as it
        /// was. For other types it is enabled and checked when the item equals 1.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            Check check = widget as Check;
            if (check == null)
            {
                return;
            }

            HwordFrame hwFrame = HwordFrameManager.Instance.ActiveFrame;
            if (hwFrame == null)
            {
                return;
            }
            HwordAppModule.HwordUIHelper helper = hwFrame.FrameProxy.GetUIHelper();
            if (helper == null)
            {
                return;
            }

            HncParameterSet valueSet = helper.GetParameterSet(ParameterType.SetTrendline, -1);
            if (valueSet == null)
            {
                return;
            }

            int trendlineType = (int)valueSet.GetUInt(40961);
            if (trendlineType == 5)
            {
                check.IsEnabled = false;

                valueSet.Dispose();
                valueSet = null;

                return;
            }

            check.IsEnabled = true;
            check.IsChecked = valueSet.GetUInt(setId) == 1;

            valueSet.Dispose();
            valueSet = null;
        }
    }
    internal class TrendlineDisplayEquationUpdater : TrendlineDisplayUpdater
    {
        public TrendlineDisplayEquationUpdater() : base(40969) { }
    }
    internal class TrendlineDisplayRSquaredUpdater : TrendlineDisplayUpdater
    {
        public TrendlineDisplayRSquaredUpdater() : base(40970) { }
    }
    internal class ErrorBarStyleUpdater : HwordSelectEditableUpdater
    {
        /// <summary>
        /// Item id in the error bar set whose raw value becomes the selected index: 40968 for
        /// direction, 40962 for end style.
        /// </summary>
        protected int setId = -1;

        protected ErrorBarStyleUpdater(int setId)
        {
            this.setId = setId;
        }

        /// <summary>
        /// Returns -1 when the frame, helper, set or item is missing, and otherwise the stored
        /// value with no remapping.
        /// </summary>
        protected override int OnGetSelectedIndex(string id)
        {
            HwordFrame hwFrame = HwordFrameManager.Instance.ActiveFrame;
            if (hwFrame == null)
            {
                return -1;
            }
            HwordAppModule.HwordUIHelper helper = hwFrame.FrameProxy.GetUIHelper();
            if (helper == null)
            {
                return -1;
            }

            HncParameterSet valueSet = helper.GetParameterSet(ParameterType.SetErrorBar, -1);
            if (valueSet == null)
            {
                return -1;
            }

            if (!valueSet.ItemExist(setId))
            {
                valueSet.Dispose();
                valueSet = null;
                return -1;
            }
            int val = (int)valueSet.GetUInt(setId);
            valueSet.Dispose();
            valueSet = null;

            return val;
        }
    }
    
    internal class ErrorBarZoneCaptionUpdater : HwordUpdater
    {
        /// <summary>
        /// Titles the zone from item 40961 of the error bar set: 0 gives the horizontal error bar
        /// caption and any other value the vertical one. A missing set or item leaves the caption
        /// unchanged.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            HwordFrame hwFrame = HwordFrameManager.Instance.ActiveFrame;
            if (hwFrame == null)
            {
                return;
            }
            HwordAppModule.HwordUIHelper helper = hwFrame.FrameProxy.GetUIHelper();
            if (helper == null)
            {
                return;
            }

            HncParameterSet valueSet = helper.GetParameterSet(ParameterType.SetErrorBar, -1);
            if (valueSet == null)
            {
                return;
            }

            if (!valueSet.ItemExist(40961))
            {
                valueSet.Dispose();
                valueSet = null;
                return;
            }
            int errType = (int)valueSet.GetUInt(40961);
            // The set is disposed as soon as the type is read, before the caption strings are
            // looked up.
            valueSet.Dispose();
            valueSet = null;
            string caption = string.Empty;
            if (errType == 0)
            {
                caption = HwordApp.StringManager.GetString("IDS_HorizontalErrorBar");
            }
            else
            {
                caption = HwordApp.StringManager.GetString("IDS_VerticalErrorBar");
            }
            if (widget != null && !string.IsNullOrEmpty(caption))
            {
                (widget as Zone).Caption = caption;
            }
        }
    }
    internal class ErrorBarDirectionUpdater : ErrorBarStyleUpdater
    {
        public ErrorBarDirectionUpdater() : base(40968) { }
    }
    internal class ErrorBarEndStyleUpdater : ErrorBarStyleUpdater
    {
        public ErrorBarEndStyleUpdater() : base(40962) { }
    }
    internal class ErrorBarTypeUpdater : HwordSelectEditableUpdater
    {
        protected override int OnGetSelectedIndex(string id)
        {
            HwordFrame hwFrame = HwordFrameManager.Instance.ActiveFrame;
            if (hwFrame == null)
            {
                return -1;
            }
            HwordAppModule.HwordUIHelper helper = hwFrame.FrameProxy.GetUIHelper();
            if (helper == null)
            {
                return -1;
            }

            HncParameterSet valueSet = helper.GetParameterSet(ParameterType.SetErrorBar, -1);
            if (valueSet == null)
            {
                return -1;
            }

            if (!valueSet.ItemExist(40963))
            {
                valueSet.Dispose();
                valueSet = null;
                return -1;
            }
            int val = (int)valueSet.GetUInt(40963);
            // Stored codes follow ErrorValueType order (0 Cust through 4 StdErr), while the
            // selection puts code 0 last. Code 0 becomes index 4 and codes 1 to 4 move down by
            // one, e.g. stored 3 (StdDev) selects index 2. Codes outside 0 to 4 pass through
            // unchanged.
            switch (val)
            {
                case 0:
                    val = 4;
                    break;
                case 1:
                    val = 0;
                    break;
                case 2:
                    val = 1;
                    break;
                case 3:
                    val = 2;
                    break;
                case 4:
                    val = 3;
                    break;
            }
            valueSet.Dispose();
            valueSet = null;

            return val;
        }
    }
    internal class ErrorBarDefaultValueUpdater : HwordUpdater
    {
        /// <summary>
        /// Fills three child text boxes found by id under the widget, each only when its item
        /// exists: 40964 into the fixed value box, 40965 into the percent box and 40966 into the
        /// standard deviation box. A box whose item is missing, or that is not found, keeps its
        /// text.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            HwordFrame hwFrame = HwordFrameManager.Instance.ActiveFrame;
            if (hwFrame == null)
            {
                return;
            }
            HwordAppModule.HwordUIHelper helper = hwFrame.FrameProxy.GetUIHelper();
            if (helper == null)
            {
                return;
            }

            HncParameterSet valueSet = helper.GetParameterSet(ParameterType.SetErrorBar, -1);
            if (valueSet == null)
            {
                return;
            }

            double val = 0;
            if (valueSet.ItemExist(40964))
            {
                val = valueSet.GetDouble(40964);
                ITextEditable fixMe = widget.Find("IDC_ErrorBarTypeFixedValue",true) as ITextEditable;
                if (fixMe != null)
                {
                    // ToString uses the current culture and default formatting, so 5 shows as "5"
                    // with no decimal part, unlike the forecast boxes.
                    fixMe.Text = val.ToString();
                }
            }
            if (valueSet.ItemExist(40965))
            {
                val = valueSet.GetDouble(40965);
                ITextEditable percentMe = widget.Find("IDC_ErrorBarTypePercent", true) as ITextEditable;
                if (percentMe != null)
                {
                    percentMe.Text = val.ToString();
                }
            }
            if (valueSet.ItemExist(40966))
            {
                val = valueSet.GetDouble(40966);
                ITextEditable stdMe = widget.Find("IDC_ErrorBarTypeStandardDeviation", true) as ITextEditable;
                if (stdMe != null)
                {
                    stdMe.Text = val.ToString();
                }
            }
            valueSet.Dispose();
            valueSet = null;
        }
    }
    

    #region ErrorBarErrorAmount
    internal class ErrorBarErrorAmountUpdater : HwordUpdater
    {
        /// <summary>
        /// The members' values 0 to 4, in declaration order, are compared with item 40963, so
        /// reordering them would change which stored code enables which box.
        /// </summary>
        protected enum ErrorValueType
        {
            Cust,
            FixedVal,
            Percentage,
            StdDev,
            StdErr
        }
        /// <summary>
        /// The code this updater enables for, fixed by the subclass constructor: FixedVal,
        /// Percentage or StdDev.
        /// </summary>
        protected ErrorValueType errorValueType;

        protected ErrorBarErrorAmountUpdater(ErrorValueType type)
        {
            errorValueType = type;
        }

        /// <summary>
        /// Enables the box only when the stored error type code equals this updater's code, e.g.
        /// the percentage box (code 2) is enabled only when 2 is stored. The box text is not
        /// touched here.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            ITextEditable me = widget as ITextEditable;
            HwordFrame hwFrame = HwordFrameManager.Instance.ActiveFrame;
            if (hwFrame == null)
            {
                return;
            }
            HwordAppModule.HwordUIHelper helper = hwFrame.FrameProxy.GetUIHelper();
            if (helper == null)
            {
                return;
            }

            HncParameterSet valueSet = helper.GetParameterSet(ParameterType.SetErrorBar, -1);
            if (valueSet == null)
            {
                return;
            }

            int type = (int)valueSet.GetUInt(40963);
            if (type != (int)errorValueType)
            {
                me.IsEnabled = false;
                valueSet.Dispose();
                valueSet = null;
                return;
            }

            me.IsEnabled = true;
            valueSet.Dispose();
            valueSet = null;
        }
    }

    internal class ErrorBarTypeFixedValueUpdater : ErrorBarErrorAmountUpdater
    {
        public ErrorBarTypeFixedValueUpdater() : base(ErrorValueType.FixedVal) { }
    }

    internal class ErrorBarTypePercentUpdater : ErrorBarErrorAmountUpdater
    {
        public ErrorBarTypePercentUpdater() : base(ErrorValueType.Percentage) { }
    }

    internal class ErrorBarTypeStandardDeviationUpdater : ErrorBarErrorAmountUpdater
    {
        public ErrorBarTypeStandardDeviationUpdater() : base(ErrorValueType.StdDev) { }
    }
    #endregion
}
