/*
 * Each class here refreshes one widget of the chart format panels from the current chart state.
 * Every update fetches the UI helper from HwordFrame, asks it for a parameter set of a given type
 * (axis, axis cross, axis cross date or series marker), and tests WordKey items, sometimes inside
 * a nested set taken with GetItemSet. From those items it sets a widget's visibility, enabled
 * state, text or number, or returns a list index. Group updaters derive from HwordUpdater and
 * override OnUpdate, while list updaters derive from HwordSelectEditableUpdater and override
 * OnGetSelectedIndex. No state is kept between calls, and a nested set is disposed before the set
 * it came from.
 */
using Hnc.Controls.Widgets;

namespace Hword.Updater.Chart
{
    /// <summary>
    /// 坐标轴的交叉轴的Group自动更新
    /// </summary>
    internal class AxisCrossesGroupUpdater : HwordUpdater
    {
        /// <summary>
        /// Enables the group unless the UI helper reports a 3D chart. When no helper is available
        /// the widget keeps whatever enabled state it had.
        /// </summary>
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            HwordAppModule.HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return;
            }

            if (uiHelper.Is3DChart())
            {
                widget.IsEnabled = false;
            }
            else
            {
                widget.IsEnabled = true;
            }
        }
    }
    /// <summary>
    /// 坐标轴的交叉轴的Group自动更新
    /// </summary>
    internal class AxisPositionGroupUpdater : HwordUpdater
    {
        /// <summary>
        /// Applies the same 3D test as AxisCrossesGroupUpdater, but hides the group instead of
        /// disabling it. With no UI helper, visibility is left unchanged.
        /// </summary>
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            HwordAppModule.HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return;
            }

            if (uiHelper.Is3DChart())
            {
                widget.Visibility = Hnc.Controls.AttrType.Visibility.Invisible;
            }
            else
            {
                widget.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
            }
        }
    }
    /// <summary>
    /// 分类坐标轴的Group自动更新
    /// </summary>
    internal class CategoryAxisGroupUpdater : HwordUpdater
    {
        /// <summary>
        /// Shows the group only when the axis cross set contains AxisCatAndVal and its ChartSubType
        /// is not 7. For example, AxisCatAndVal present with subtype 7 gives Invisible, subtype 3
        /// gives Visible, and AxisCatAndVal absent gives Invisible whatever the subtype.
        /// </summary>
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (widget == null)
            {
                return;
            }

            HwordAppModule.HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return;
            }

            // The axis cross set is used here, not the plain axis set that DateAxisGroupUpdater
            // reads. The two -1 arguments are passed the same way in every GetParameterSet call in
            // these classes.
            HncParameterSetModule.HncParameterSet paramSet = uiHelper.GetParameterSet(HwordAppModule.ParameterType.PARAMETER_SET_CHART_AXIS_CROSS, -1, -1);
            if (paramSet == null)
            {
                return;
            }

            if (paramSet.ItemExist(WordKey.AxisCatAndVal))
            {
                bool is3D = false;
                if (paramSet != null && paramSet.ItemExist(WordKey.ChartSubType))
                {
                    // ChartSubType is compared with 7 as read. If the item is missing, is3D stays
                    // false and the group stays visible.
                    is3D = (paramSet.GetUInt(WordKey.ChartSubType) == 7);
                }
                if (is3D)
                {
                    widget.Visibility = Hnc.Controls.AttrType.Visibility.Invisible;
                }
                else
                {
                    widget.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
                }
            }
            else
            {
                widget.Visibility = Hnc.Controls.AttrType.Visibility.Invisible;
            }

            // Disposal happens after the widget has been set, so no item is read from a disposed
            // set.
            paramSet.Dispose();
            paramSet = null;
        }
    }
    /// <summary>
    /// 日期坐标轴的Group自动更新
    /// </summary>
    internal class DateAxisGroupUpdater : HwordUpdater
    {
        /// <summary>
        /// Shows the group when the plain axis set contains AxisDateSettings and hides it
        /// otherwise. It reads a different set type from CategoryAxisGroupUpdater.
        /// </summary>
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (widget == null)
            {
                return;
            }

            HwordAppModule.HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return;
            }

            HncParameterSetModule.HncParameterSet paramSet = uiHelper.GetParameterSet(HwordAppModule.ParameterType.PARAMETER_SET_CHART_AXIS, -1, -1);

            if (paramSet.ItemExist(WordKey.AxisDateSettings))
            {
                widget.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
            }
            else
            {
                widget.Visibility = Hnc.Controls.AttrType.Visibility.Invisible;
            }

            paramSet.Dispose();
            paramSet = null;
        }
    }
    /// <summary>
    /// 坐标轴的交叉轴的坐标更新
    /// </summary>
    internal class AxisTypesUpdater : HwordSelectEditableUpdater
    {
        /// <summary>
        /// A forced refresh is sent to the base class's OnUpdate with flag -1, so it takes the same
        /// path as an ordinary update.
        /// </summary>
        protected override void ForcedUpdate(Hnc.Controls.Widgets.Widget widget)
        {
            base.OnUpdate(widget, -1);
        }

        /// <summary>
        /// The list is disabled when no UI helper exists or the chart is 3D, and enabled in every
        /// other case.
        /// </summary>
        protected override bool OnIsEnabled()
        {
            HwordAppModule.HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return false;
            }

            if (uiHelper.Is3DChart())
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Turns the stored axis type into a list index. AxisCatAndVal is checked first, so
        /// AxisDateSettings is only read when AxisCatAndVal is absent. It returns -1 only when
        /// there is no UI helper; otherwise it returns 0, 1 or 2.
        /// </summary>
        protected override int OnGetSelectedIndex(string id)
        {
            HwordAppModule.HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return -1;
            }

            HncParameterSetModule.HncParameterSet paramSet = uiHelper.GetParameterSet(HwordAppModule.ParameterType.PARAMETER_SET_CHART_AXIS, -1, -1);
            // Index 0 is the fallback when neither nested set exists, when the expected item is
            // missing, or when TypeOfAxis has a value not handled below.
            int selectedIndex = 0;
            if (paramSet.ItemExist(WordKey.AxisCatAndVal))
            {
                HncParameterSetModule.HncParameterSet paramSetCatVal = paramSet.GetItemSet(WordKey.AxisCatAndVal);
                if (paramSetCatVal.ItemExist(WordKey.TypeOfAxis))
                {
                    int typeOfAxis = paramSetCatVal.GetInt(WordKey.TypeOfAxis);
                    // TypeOfAxis 0 and 1 swap places in the list, and 2 keeps its place. For
                    // example, TypeOfAxis 0 selects index 1, and 1 selects index 0.
                    if (typeOfAxis == 0)
                    {
                        selectedIndex = 1;
                    }
                    else if (typeOfAxis == 1)
                    {
                        selectedIndex = 0;
                    }
                    else if (typeOfAxis == 2)
                    {
                        selectedIndex = 2;
                    }
                }

                paramSetCatVal.Dispose();
                paramSetCatVal = null;
            }
            else if (paramSet.ItemExist(WordKey.AxisDateSettings))
            {
                HncParameterSetModule.HncParameterSet paramSetDate = paramSet.GetItemSet(WordKey.AxisDateSettings);
                if (paramSetDate.ItemExist(WordKey.ESpacingType))
                {
                    int spacingType = paramSetDate.GetInt(WordKey.ESpacingType);
                    // ESpacingType 1 selects index 0, and any other value, such as 0 or 3, selects
                    // index 2. So a date axis never yields index 1 here.
                    if (spacingType == 1)
                    {
                        selectedIndex = 0;
                    }
                    else
                    {
                        selectedIndex = 2;
                    }
                }

                paramSetDate.Dispose();
                paramSetDate = null;
            }

            // The outer axis set is released last, after any nested set opened from it.
            paramSet.Dispose();
            paramSet = null;

            return selectedIndex;
        }
    }
    /// <summary>
    /// 坐标轴的交叉轴的坐标更新
    /// </summary>
    internal class AxisPositionUpdater : HwordSelectEditableUpdater
    {
        /// <summary>
        /// Reads the cross type from AxisCatAndVal, or else from AxisDateSettings, then folds it
        /// into a two-entry list. For example, a stored 0 gives index 1, while 1 or 2 give index 0.
        /// </summary>
        protected override int OnGetSelectedIndex(string id)
        {
            HwordAppModule.HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return -1;
            }

            HncParameterSetModule.HncParameterSet paramSet = uiHelper.GetParameterSet(HwordAppModule.ParameterType.PARAMETER_SET_CHART_AXIS, -1, -1);
            // When neither nested set or item exists this stays 0, so the result becomes index 1.
            int selectedIndex = 0;
            if (paramSet.ItemExist(WordKey.AxisCatAndVal))
            {
                HncParameterSetModule.HncParameterSet paramSetCatVal = paramSet.GetItemSet(WordKey.AxisCatAndVal);
                if (paramSetCatVal.ItemExist(WordKey.AxisCrossType))
                {
                    selectedIndex = paramSetCatVal.GetInt(WordKey.AxisCrossType);
                }

                paramSetCatVal.Dispose();
                paramSetCatVal = null;
            }
            else if (paramSet.ItemExist(WordKey.AxisDateSettings))
            {
                HncParameterSetModule.HncParameterSet paramSetDate = paramSet.GetItemSet(WordKey.AxisDateSettings);
                if (paramSetDate.ItemExist(WordKey.AxisCrossesOn))
                {
                    selectedIndex = paramSetDate.GetInt(WordKey.AxisCrossesOn);
                }

                paramSetDate.Dispose();
                paramSetDate = null;
            }

            paramSet.Dispose();
            paramSet = null;

            // Only zero versus nonzero matters here. Every nonzero stored value lands on index 0.
            int realIndex = 0;
            if (selectedIndex == 0)
            {
                realIndex = 1;
            }
            else
            {
                realIndex = 0;
            }

            return realIndex;
        }
    }
    /// <summary>
    /// 分类坐标轴的交叉轴的坐标更新
    /// </summary>
    internal class AxisCrossesCategoryUpdater : HwordSelectEditableUpdater
    {
        /// <summary>
        /// Picks the list entry for where the crossing axis meets a category axis, from the
        /// CrossesAt set inside the axis cross set. It returns -1 if the helper, the set or
        /// CrossesAt is missing, or if neither item below gives a value.
        /// </summary>
        protected override int OnGetSelectedIndex(string id)
        {
            HwordAppModule.HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return -1;
            }

            HncParameterSetModule.HncParameterSet paramSetCat = uiHelper.GetParameterSet(HwordAppModule.ParameterType.PARAMETER_SET_CHART_AXIS_CROSS, -1, -1);
            if (paramSetCat == null)
            {
                return -1;
            }


            if (!paramSetCat.ItemExist(WordKey.CrossesAt))
            {
                return -1;
            }

            HncParameterSetModule.HncParameterSet paramSetCross = paramSetCat.GetItemSet(WordKey.CrossesAt);

            // -1 survives only when CrossesInfo is absent or not 0 or 1, and CrossesCategoryNum is
            // absent too.
            int selectedIndex = -1;
            if (paramSetCross.ItemExist(WordKey.CrossesInfo))
            {
                int type = paramSetCross.GetUInt(WordKey.CrossesInfo);
                // CrossesInfo 0 selects entry 0 and 1 selects entry 2. Entry 1 is reserved for an
                // explicit category number.
                if (type == 0)
                {
                    selectedIndex = 0;
                }
                else if (type == 1)
                {
                    selectedIndex = 2;
                }
            }

            // This check comes after CrossesInfo, so a stored category number always wins. For
            // example, CrossesInfo 0 together with CrossesCategoryNum gives 1, not 0.
            if (paramSetCross.ItemExist(WordKey.CrossesCategoryNum))
            {
                selectedIndex = 1;
            }

            // The nested CrossesAt set is released before the axis cross set it was taken from.
            paramSetCross.Dispose();
            paramSetCross = null;
            paramSetCat.Dispose();
            paramSetCat = null;

            return selectedIndex;
        }
    }
    /// <summary>
    /// 分类坐标轴的交叉轴的刻度的值的更新
    /// </summary>
    internal class AxisCrossesCategoryAtUpdater : HwordUpdater
    {
        /// <summary>
        /// Fills the category-number text box and enables it only when CrossesInfo is neither 0 nor
        /// 1. This matches AxisCrossesCategoryUpdater, where those two values select the entries
        /// that are not a number.
        /// </summary>
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (widget == null)
            {
                return;
            }

            HwordAppModule.HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return;
            }

            HncParameterSetModule.HncParameterSet paramSetCat = uiHelper.GetParameterSet(HwordAppModule.ParameterType.PARAMETER_SET_CHART_AXIS_CROSS, -1, -1);
            if (paramSetCat == null)
            {
                return;
            }

            if (!paramSetCat.ItemExist(WordKey.CrossesAt))
            {
                return;
            }

            HncParameterSetModule.HncParameterSet paramSetCross = paramSetCat.GetItemSet(WordKey.CrossesAt);

            // The box stays editable when CrossesInfo is absent or holds any other value.
            bool enable = true;
            if (paramSetCross.ItemExist(WordKey.CrossesInfo))
            {
                int type = paramSetCross.GetUInt(WordKey.CrossesInfo);
                if (type == 0 || type == 1)
                {
                    enable = false;
                }
            }

            // When CrossesCategoryNum is absent, the box shows 1.
            double value = 1;
            if (paramSetCross.ItemExist(WordKey.CrossesCategoryNum))
            {
                value = paramSetCross.GetDouble(WordKey.CrossesCategoryNum);
            }

            // Values below 1 are raised to 1. For example, 0 or -2 display as "1", while 3
            // displays as "3". The text comes from double.ToString, so it follows the current
            // culture's number format.
            if (value < 1)
            {
                value = 1;
            }

            // If the widget does not implement ITextEditable, nothing is written to it, but the
            // sets are still released below.
            ITextEditable textEditable = widget as ITextEditable;
            if (textEditable != null)
            {
                textEditable.IsEnabled = enable;
                textEditable.Text = value.ToString();
            }

            paramSetCross.Dispose();
            paramSetCross = null;
            paramSetCat.Dispose();
            paramSetCat = null;
        }
    }
    /// <summary>
    /// 日期坐标轴的交叉轴的坐标更新
    /// </summary>
    internal class AxisCrossesDateUpdater : HwordSelectEditableUpdater
    {
        /// <summary>
        /// Works like AxisCrossesCategoryUpdater, but reads the axis cross date set and tests
        /// CrossesDateNum. That gives 0 or 2 from CrossesInfo, 1 when a date number is stored, and
        /// -1 when data is missing.
        /// </summary>
        protected override int OnGetSelectedIndex(string id)
        {
            HwordAppModule.HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return -1;
            }

            HncParameterSetModule.HncParameterSet paramSetCat = uiHelper.GetParameterSet(HwordAppModule.ParameterType.PARAMETER_SET_CHART_AXIS_CROSS_DATE, -1, -1);
            if (paramSetCat == null)
            {
                return -1;
            }

            if (!paramSetCat.ItemExist(WordKey.CrossesAt))
            {
                return -1;
            }

            HncParameterSetModule.HncParameterSet paramSetDate = paramSetCat.GetItemSet(WordKey.CrossesAt);

            int selectedIndex = -1;
            if (paramSetDate.ItemExist(WordKey.CrossesInfo))
            {
                int type = paramSetDate.GetUInt(WordKey.CrossesInfo);
                if (type == 0)
                {
                    selectedIndex = 0;
                }
                else if (type == 1)
                {
                    selectedIndex = 2;
                }
            }

            // Checked last, so a stored date number overrides the CrossesInfo choice.
            if (paramSetDate.ItemExist(WordKey.CrossesDateNum))
            {
                selectedIndex = 1;
            }

            paramSetDate.Dispose();
            paramSetDate = null;
            paramSetCat.Dispose();
            paramSetCat = null;

            return selectedIndex;
        }
    }
    /// <summary>
    /// 日期坐标轴的交叉轴的刻度的值的更新
    /// </summary>
    internal class AxisCrossesDateAtUpdater : HwordUpdater
    {
        /// <summary>
        /// Sets the date text box's enabled state from CrossesInfo in the nested CrossesAt set,
        /// where 0 or 1 disable it. It sets the box's text from an item read on the outer axis
        /// cross date set.
        /// </summary>
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (widget == null)
            {
                return;
            }

            HwordAppModule.HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return;
            }

            HncParameterSetModule.HncParameterSet paramSet = uiHelper.GetParameterSet(HwordAppModule.ParameterType.PARAMETER_SET_CHART_AXIS_CROSS_DATE, -1, -1);
            if (paramSet == null)
            {
                return;
            }

            if (!paramSet.ItemExist(WordKey.CrossesAt))
            {
                return;
            }

            HncParameterSetModule.HncParameterSet paramSet2 = paramSet.GetItemSet(WordKey.CrossesAt);

            bool enable = true;
            if (paramSet2.ItemExist(WordKey.CrossesInfo))
            {
                int type = paramSet2.GetUInt(WordKey.CrossesInfo);
                if (type == 0 || type == 1)
                {
                    enable = false;
                }
            }

            // EShowDate takes precedence over CrossesDateNum. Both are read from paramSet as
            // strings, not from the nested paramSet2.
            string value = "";
            if (paramSet.ItemExist(WordKey.EShowDate))
            {
                value = paramSet.GetString(WordKey.EShowDate);
            }
            else if (paramSet.ItemExist(WordKey.CrossesDateNum))
            {
                value = paramSet.GetString(WordKey.CrossesDateNum);
            }

            // Non-text widgets are skipped, while both sets are still released afterwards.
            ITextEditable textEditable = widget as ITextEditable;
            if (textEditable != null)
            {
                textEditable.IsEnabled = enable;
                textEditable.Text = value;
            }

            paramSet2.Dispose();
            paramSet2 = null;
            paramSet.Dispose();
            paramSet = null;
        }
    }
    /// <summary>
    /// 数据系列选项的Group自动更新
    /// </summary>
    internal class SeriesOptionGroupUpdater : HwordUpdater
    {
        /// <summary>
        /// Hides the series options group only for ChartSubType 9. A missing subtype, or any other
        /// value, leaves it visible.
        /// </summary>
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (widget == null)
            {
                return;
            }

            HwordAppModule.HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return;
            }

            HncParameterSetModule.HncParameterSet paramSet = uiHelper.GetParameterSet(HwordAppModule.ParameterType.PARAMETER_SET_CHART_SERIES_MARKER, -1, -1);
            if (paramSet == null)
            {
                return;
            }

            bool display = true;
            if (paramSet.ItemExist(WordKey.ChartSubType))
            {
                int type = paramSet.GetInt(WordKey.ChartSubType);
                if (type == 9)
                {
                    display = false;
                }
            }

            if (display)
            {
                widget.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
            }
            else
            {
                widget.Visibility = Hnc.Controls.AttrType.Visibility.Invisible;
            }

            paramSet.Dispose();
            paramSet = null;
        }
    }
    /// <summary>
    /// 标记选项的Group自动更新
    /// </summary>
    internal class MarkerOptionGroupUpdater : HwordUpdater
    {
        /// <summary>
        /// Shows the marker options group only for ChartSubType 5, 7, 8 or 9. A missing subtype
        /// hides it, the opposite default to SeriesOptionGroupUpdater.
        /// </summary>
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (widget == null)
            {
                return;
            }

            HwordAppModule.HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return;
            }

            HncParameterSetModule.HncParameterSet paramSet = uiHelper.GetParameterSet(HwordAppModule.ParameterType.PARAMETER_SET_CHART_SERIES_MARKER, -1, -1);
            if (paramSet == null)
            {
                return;
            }

            bool display = false;
            if (paramSet.ItemExist(WordKey.ChartSubType))
            {
                int type = paramSet.GetInt(WordKey.ChartSubType);
                if (type == 5 || type == 7 || type == 8 || type == 9)
                {
                    display = true;
                }
            }

            if (display)
            {
                widget.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
            }
            else
            {
                widget.Visibility = Hnc.Controls.AttrType.Visibility.Invisible;
            }

            paramSet.Dispose();
            paramSet = null;
        }
    }
    /// <summary>
    /// 标记的类型的更新
    /// </summary>
    internal class MarkerTypesUpdater : HwordSelectEditableUpdater
    {
        /// <summary>
        /// Maps FormatDlgAlignType, inside the NoneEnable nested set, to a list index. 11 gives 0,
        /// 10 gives 1, and any other value or a missing item gives 2. It returns -1 only when the
        /// helper or the series marker set is unavailable.
        /// </summary>
        protected override int OnGetSelectedIndex(string id)
        {
            HwordAppModule.HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return -1;
            }

            HncParameterSetModule.HncParameterSet paramSet = uiHelper.GetParameterSet(HwordAppModule.ParameterType.PARAMETER_SET_CHART_SERIES_MARKER, -1, -1);
            if (paramSet == null)
            {
                return -1;
            }

            // Index 2 is the default whenever NoneEnable or FormatDlgAlignType is absent.
            int index = 2;
            if (paramSet.ItemExist(WordKey.NoneEnable))
            {
                HncParameterSetModule.HncParameterSet paramSetNone = paramSet.GetItemSet(WordKey.NoneEnable);
                if (paramSetNone.ItemExist(WordKey.FormatDlgAlignType))
                {
                    int type = paramSetNone.GetUInt(WordKey.FormatDlgAlignType);
                    if (type == 11)
                    {
                        index = 0;
                    }
                    else if (type == 10)
                    {
                        index = 1;
                    }
                }
                paramSetNone.Dispose();
                paramSetNone = null;
            }

            paramSet.Dispose();
            paramSet = null;

            return index;
        }
    }
    /// <summary>
    /// 标记的格式的更新
    /// </summary>
    internal class MarkerFormatUpdater : HwordUpdater
    {
        /// <summary>
        /// Drives the marker format list from the same FormatDlgAlignType value that
        /// MarkerTypesUpdater reads. For 10 or 11 the list is disabled and shows entry 0. For any
        /// other value it is enabled and that value is used directly as the index; for example, 3
        /// selects entry 3, and a missing value selects 0 with the list enabled.
        /// </summary>
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (widget == null)
            {
                return;
            }

            HwordAppModule.HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return;
            }

            HncParameterSetModule.HncParameterSet paramSet = uiHelper.GetParameterSet(HwordAppModule.ParameterType.PARAMETER_SET_CHART_SERIES_MARKER, -1, -1);
            if (paramSet == null)
            {
                return;
            }

            int marketType = 0;
            if (paramSet.ItemExist(WordKey.NoneEnable))
            {
                HncParameterSetModule.HncParameterSet paramSetNone = paramSet.GetItemSet(WordKey.NoneEnable);
                if (paramSetNone.ItemExist(WordKey.FormatDlgAlignType))
                {
                    marketType = paramSetNone.GetUInt(WordKey.FormatDlgAlignType);
                }
                paramSetNone.Dispose();
                paramSetNone = null;
            }

            // Only widgets implementing ISelectEditable are updated. Other widgets are left alone,
            // and the set is still disposed.
            ISelectEditable selectEditable = widget as ISelectEditable;
            if (selectEditable != null)
            {
                if (marketType == 10 || marketType == 11)
                {
                    selectEditable.IsEnabled = false;
                    selectEditable.SelectedIndex = 0;
                }
                else
                {
                    selectEditable.IsEnabled = true;
                    selectEditable.SelectedIndex = marketType;
                }
            }

            paramSet.Dispose();
            paramSet = null;
        }
    }
    /// <summary>
    /// 标记的大小的更新
    /// </summary>
    internal class MarkerSizeUpdater : HwordUpdater
    {
        /// <summary>
        /// Sets the marker size box from the FillColorIndex item in the NoneEnable nested set. It
        /// shares the 10/11 rule: for those types the box is disabled and shows 7.
        /// </summary>
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (widget == null)
            {
                return;
            }

            HwordAppModule.HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return;
            }

            HncParameterSetModule.HncParameterSet paramSet = uiHelper.GetParameterSet(HwordAppModule.ParameterType.PARAMETER_SET_CHART_SERIES_MARKER, -1, -1);
            if (paramSet == null)
            {
                return;
            }

            // Both values default to 0. A missing FillColorIndex with another marker type shows an
            // enabled box holding 0.
            int marketSize = 0;
            int marketType = 0;
            if (paramSet.ItemExist(WordKey.NoneEnable))
            {
                HncParameterSetModule.HncParameterSet paramSetNone = paramSet.GetItemSet(WordKey.NoneEnable);
                if (paramSetNone.ItemExist(WordKey.FillColorIndex))
                {
                    marketSize = paramSetNone.GetUInt(WordKey.FillColorIndex);
                }
                // Size and type are read from the same nested set before it is disposed. The
                // choice below needs both values.
                if (paramSetNone.ItemExist(WordKey.FormatDlgAlignType))
                {
                    marketType = paramSetNone.GetUInt(WordKey.FormatDlgAlignType);
                }
                paramSetNone.Dispose();
                paramSetNone = null;
            }

            INumberEditable numberEditable = widget as INumberEditable;
            if (numberEditable != null)
            {
                if (marketType == 10 || marketType == 11)
                {
                    numberEditable.IsEnabled = false;
                    numberEditable.Value = 7;
                }
                else
                {
                    numberEditable.IsEnabled = true;
                    numberEditable.Value = marketSize;
                }
            }

            paramSet.Dispose();
            paramSet = null;
        }
    }
    /// <summary>
    /// 标记的类型的Group自动更新
    /// </summary>
    internal class MarkerTypesEnableUpdater : HwordUpdater
    {
        /// <summary>
        /// Enables or disables each child of a Linear panel together: all are disabled when
        /// FormatDlgAlignType is 10 or 11, and all are enabled otherwise. The panel's own enabled
        /// state is not touched.
        /// </summary>
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (widget == null)
            {
                return;
            }

            HwordAppModule.HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return;
            }

            HncParameterSetModule.HncParameterSet paramSet = uiHelper.GetParameterSet(HwordAppModule.ParameterType.PARAMETER_SET_CHART_SERIES_MARKER, -1, -1);
            if (paramSet == null)
            {
                return;
            }

            bool enable = true;
            if (paramSet.ItemExist(WordKey.NoneEnable))
            {
                HncParameterSetModule.HncParameterSet paramSetNone = paramSet.GetItemSet(WordKey.NoneEnable);
                int marketType = 0;
                if (paramSetNone.ItemExist(WordKey.FormatDlgAlignType))
                {
                    marketType = paramSetNone.GetUInt(WordKey.FormatDlgAlignType);
                    if (marketType == 10 || marketType == 11)
                    {
                        enable = false;
                    }
                }
                paramSetNone.Dispose();
                paramSetNone = null;
            }

            // A widget that is not a Linear panel is left unchanged.
            Hnc.Controls.Panels.Linear parentPanel = widget as Hnc.Controls.Panels.Linear;
            if (parentPanel != null)
            {
                foreach (Widget childWidget in parentPanel.Children)
                {
                    childWidget.IsEnabled = enable;
                }
            }

            paramSet.Dispose();
            paramSet = null;
        }
    }
    /// <summary>
    /// 绘制在的Group自动更新
    /// </summary>
    internal class PlotSeriesOnGroupUpdater : HwordUpdater
    {
        /// <summary>
        /// Shows the plot-on group for ChartSubType 0, 1, 2, 5, 8 or 9, and hides it otherwise. It
        /// then decides the enabled state in steps, each of which can override the one before.
        /// </summary>
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (widget == null)
            {
                return;
            }

            HwordAppModule.HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return;
            }

            HncParameterSetModule.HncParameterSet paramSet = uiHelper.GetParameterSet(HwordAppModule.ParameterType.PARAMETER_SET_CHART_SERIES_MARKER, -1, -1);
            if (paramSet == null)
            {
                return;
            }

            bool enableDisplay = false;
            bool is3DCharts = false;
            if (paramSet.ItemExist(WordKey.ChartSubType))
            {
                int type = paramSet.GetInt(WordKey.ChartSubType);
                if (type == 0 || type == 1 || type == 2 || type == 5 || type == 8 || type == 9)
                {
                    enableDisplay = true;
                    is3DCharts = (type == 9);
                }
            }

            if (enableDisplay)
            {
                widget.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
            }
            else
            {
                widget.Visibility = Hnc.Controls.AttrType.Visibility.Invisible;
            }

            // A stored 0 disables the group. A stored nonzero value leaves IsEnabled as it already
            // was, and only a missing item explicitly enables it.
            if (paramSet.ItemExist(WordKey.DisplayPlotSeriesOn))
            {
                if (paramSet.GetInt(WordKey.DisplayPlotSeriesOn) == 0)
                {
                    widget.IsEnabled = false;
                }
            }
            else
            {
                widget.IsEnabled = true;
            }
           
            // This runs last, so subtype 9 always ends disabled. For example, subtype 9 with no
            // DisplayPlotSeriesOn is first enabled and then disabled here, while it stays visible.
            if (is3DCharts)
            {
                widget.IsEnabled = false; 
            }
           

            paramSet.Dispose();
            paramSet = null;
        }
    }
    /// <summary>
    /// 绘制在主或次坐标的更新
    /// </summary>
    internal class PlotSeriesOnUpdater : HwordSelectEditableUpdater
    {
        /// <summary>
        /// Converts PlotSeriesOn into a two-entry list index. A stored 0 selects 1 and any other
        /// value selects 0; a missing item counts as 0, so it also selects 1.
        /// </summary>
        protected override int OnGetSelectedIndex(string id)
        {
            HwordAppModule.HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return -1;
            }

            HncParameterSetModule.HncParameterSet paramSet = uiHelper.GetParameterSet(HwordAppModule.ParameterType.PARAMETER_SET_CHART_SERIES_MARKER, -1, -1);
            if (paramSet == null)
            {
                return -1;
            }

            int selectedIndex = 0;
            if (paramSet.ItemExist(WordKey.PlotSeriesOn))
            {
                selectedIndex = paramSet.GetInt(WordKey.PlotSeriesOn);
            }

            paramSet.Dispose();
            paramSet = null;

            int realIndex = 0;
            if (selectedIndex == 0)
            {
                realIndex = 1;
            }
            
            return realIndex;
        }
    }

    /// <summary>
    /// 数据系列叠加的Group自动更新
    /// </summary>
    internal class SeriesGapGroupUpdater : HwordUpdater
    {
        /// <summary>
        /// Shows the spacing controls for ChartSubType 1, 11, 12 or 13, and within those shows only
        /// the children whose Id suits the subtype. The Grid's own visibility is not changed.
        /// </summary>
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (widget == null)
            {
                return;
            }

            HwordAppModule.HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return;
            }

            HncParameterSetModule.HncParameterSet paramSet = uiHelper.GetParameterSet(HwordAppModule.ParameterType.PARAMETER_SET_CHART_SERIES_MARKER, -1, -1);
            if (paramSet == null)
            {
                return;
            }

            bool display = false;
            // The subtype is kept outside the if block so that the loop below can choose which
            // child Ids to show.
            int type = 0;
            if (paramSet.ItemExist(WordKey.ChartSubType))
            {
                type = paramSet.GetInt(WordKey.ChartSubType);
                if (type == 1 || type == 11 || type == 12 || type == 13)
                {
                    display = true;
                }
            }

            Hnc.Controls.Panels.Grid paraentPanel = widget as Hnc.Controls.Panels.Grid;
            if (paraentPanel != null)
            {
                // For any other subtype, or when the item is missing, every child is hidden.
                if (!display)
                {
                    foreach (Widget childWidget in paraentPanel.Children)
                    {
                        childWidget.Visibility = Hnc.Controls.AttrType.Visibility.Invisible;
                    }
                }
                else
                {
                    foreach (Widget childWidget in paraentPanel.Children)
                    {
                        // Since display is true only for 1, 11, 12 or 13, one branch always
                        // matches. Every child therefore ends either Visible or Invisible on each
                        // update.
                        if (type == 1)
                        {
                            // Subtype 1 shows the overlap and gap width controls.
                            if (childWidget.Id == "IDC_SeriesOverlapLabel" ||
                                childWidget.Id == "IDC_SeriesOverlapSlider" ||
                                childWidget.Id == "IDC_SeriesOverlapSpin" ||
                                childWidget.Id == "IDC_GapWidthLabel" ||
                                childWidget.Id == "IDC_GapWidthSlider" ||
                                childWidget.Id == "IDC_GapWidthSpin")
                            {
                                childWidget.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
                            }
                            else
                            {
                                childWidget.Visibility = Hnc.Controls.AttrType.Visibility.Invisible;
                            }
                        }
                        else if (type == 11 || type == 13)
                        {
                            // Subtypes 11 and 13 show only the gap depth controls.
                            if (childWidget.Id == "IDC_GapDepthLabel" ||
                                childWidget.Id == "IDC_GapDepthSlider" ||
                                childWidget.Id == "IDC_GapDepthSpin")
                            {
                                childWidget.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
                            }
                            else
                            {
                                childWidget.Visibility = Hnc.Controls.AttrType.Visibility.Invisible;
                            }
                        }
                        else if (type == 12)
                        {
                            // Subtype 12 shows both the gap depth and gap width controls.
                            if (childWidget.Id == "IDC_GapDepthLabel" ||
                                childWidget.Id == "IDC_GapDepthSlider" ||
                                childWidget.Id == "IDC_GapDepthSpin" ||
                                childWidget.Id == "IDC_GapWidthLabel" ||
                                childWidget.Id == "IDC_GapWidthSlider" ||
                                childWidget.Id == "IDC_GapWidthSpin")
                            {
                                childWidget.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
                            }
                            else
                            {
                                childWidget.Visibility = Hnc.Controls.AttrType.Visibility.Invisible;
                            }
                        }
                    }
                }
            }

            paramSet.Dispose();
            paramSet = null;
        }
    }
    /// <summary>
    /// 饼数据系列选项的Group自动更新
    /// </summary>
    internal class SeriesPieGroupUpdater : HwordUpdater
    {
        /// <summary>
        /// Shows the pie option controls for ChartSubType 3, 4, 6 or 14, choosing visible children
        /// by Id in the same way as SeriesGapGroupUpdater. It also retitles the explosion label.
        /// </summary>
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (widget == null)
            {
                return;
            }

            HwordAppModule.HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return;
            }

            HncParameterSetModule.HncParameterSet paramSet = uiHelper.GetParameterSet(HwordAppModule.ParameterType.PARAMETER_SET_CHART_SERIES_MARKER, -1, -1);
            if (paramSet == null)
            {
                return;
            }

            bool display = false;
            int type = 0;
            if (paramSet.ItemExist(WordKey.ChartSubType))
            {
                type = paramSet.GetInt(WordKey.ChartSubType);
                if (type == 3 || type == 4 || type == 6 || type == 14)
                {
                    display = true;
                }
            }

            // Only a Grid widget is processed. Anything else is left unchanged, apart from
            // releasing the set.
            Hnc.Controls.Panels.Grid paraentPanel = widget as Hnc.Controls.Panels.Grid;
            if (paraentPanel != null)
            {
                if (!display)
                {
                    foreach (Widget childWidget in paraentPanel.Children)
                    {
                        childWidget.Visibility = Hnc.Controls.AttrType.Visibility.Invisible;
                    }
                }
                else
                {
                    foreach (Widget childWidget in paraentPanel.Children)
                    {
                        // Subtype 3 shows the first-slide, explosion and hole size controls.
                        if (type == 3)
                        {
                            if (childWidget.Id == "IDC_FirstSlideLabel" ||
                                childWidget.Id == "IDC_FirstSlideSlider" ||
                                childWidget.Id == "IDC_FirstSlideSpin" ||
                                childWidget.Id == "IDC_ExplosionLabel" ||
                                childWidget.Id == "IDC_ExplosionSlider" ||
                                childWidget.Id == "IDC_ExplosionSpin" ||
                                childWidget.Id == "IDC_HoleSizeLabel" ||
                                childWidget.Id == "IDC_HoleSizeSlider" ||
                                childWidget.Id == "IDC_HoleSizeSpin")
                            {
                                childWidget.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
                            }
                            else
                            {
                                childWidget.Visibility = Hnc.Controls.AttrType.Visibility.Invisible;
                            }
                        }
                        else if (type == 4)
                        {
                            // Subtype 4 shows the gap width, explosion and second size controls.
                            if (childWidget.Id == "IDC_GapWidthLabel" ||
                                childWidget.Id == "IDC_GapWidthSlider" ||
                                childWidget.Id == "IDC_GapWidthSpin" ||
                                childWidget.Id == "IDC_ExplosionLabel" ||
                                childWidget.Id == "IDC_ExplosionSlider" ||
                                childWidget.Id == "IDC_ExplosionSpin" ||
                                childWidget.Id == "IDC_SecondSizeLabel" ||
                                childWidget.Id == "IDC_SecondSizeSlider" ||
                                childWidget.Id == "IDC_SecondSizeSpin")
                            {
                                childWidget.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
                            }
                            else
                            {
                                childWidget.Visibility = Hnc.Controls.AttrType.Visibility.Invisible;
                            }
                        }
                        else if (type == 6 || type == 14)
                        {
                            // Subtypes 6 and 14 show only the first-slide and explosion controls.
                            if (childWidget.Id == "IDC_FirstSlideLabel" ||
                                childWidget.Id == "IDC_FirstSlideSlider" ||
                                childWidget.Id == "IDC_FirstSlideSpin" ||
                                childWidget.Id == "IDC_ExplosionLabel" ||
                                childWidget.Id == "IDC_ExplosionSlider" ||
                                childWidget.Id == "IDC_ExplosionSpin")
                            {
                                childWidget.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
                            }
                            else
                            {
                                childWidget.Visibility = Hnc.Controls.AttrType.Visibility.Invisible;
                            }
                        }

                        // 根据饼图类型来更新该Label的Caption
                        if (childWidget.Id == "IDC_ExplosionLabel")
                        {
                            // The resource key defaults to IDS_PieExplosion and switches to
                            // IDS_DoughnutExplosion only for subtype 3. The text is then looked up
                            // through HwordApp.StringManager. This runs only when display is true,
                            // so a hidden group keeps its old caption.
                            string caption = "IDS_PieExplosion";
                            if (type == 3)
                            {
                                caption = "IDS_DoughnutExplosion";
                            }
                            (childWidget as Label).Caption = HwordApp.StringManager.GetString(caption, false);
                        }
                    }
                }
            }

            paramSet.Dispose();
            paramSet = null;
        }
    }
}
