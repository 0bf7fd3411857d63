/*
 * Reads the chart axis settings of the current selection from parameter sets and reflects them in
 * dialog controls by enabling or disabling them and setting check states, edit text and list
 * selections. Each updater gets the shared HwordUIHelper from HwordFrame, asks it for an axis,
 * axis-date-unit, axis-line or axis-tick parameter set, reads an item only after ItemExist
 * confirms it, and disposes the sets it obtained. None of the classes keep fields, so every call
 * reads fresh state. Several updaters share two gates, a 3D-chart test and a test for the XY
 * scatter range of chart subtypes, and either one disables related controls.
 */
using System.Collections.Generic;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using HwordAppModule;

namespace Hword.Updater.Chart
{
    /// <summary>
    /// Drives the checkbox that shows a display-units label on the chart. It is disabled for XY
    /// scatter subtypes and whenever the showDisplayUnits item reads 0.
    /// </summary>
    class ShowDisplayUnitsUpdater : HwordUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (null == widget)
            {
                return;
            }

            // GetUIHelper supplies the helper through which every updater here queries the current
            // chart; when it returns null the widget is left exactly as it was.
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (null == uiHelper)
            {
                return;
            }

            // GetChangeChartIndex pairs a chart category (Key) with a subtype inside that category
            // (Value); the test below compares both against HwordConstDef constants.
            KeyValuePair<int, int> idx = uiHelper.GetChangeChartIndex();
            // ret is false only when the category is XY and the subtype lies in the inclusive
            // range CHT_XY_Scatter to CHT_XY_Scatter_Smooth_Lines_NoMarkers. For example, an XY
            // chart whose subtype equals CHT_XY_Scatter gives false, while any non-XY category
            // gives true regardless of subtype.
            bool ret = ( idx.Key != (int)HwordConstDef.ChartCategories.XY_ChartType || (idx.Value < (int)HwordConstDef.XY_Chart.CHT_XY_Scatter || idx.Value > (int)HwordConstDef.XY_Chart.CHT_XY_Scatter_Smooth_Lines_NoMarkers) );
            if (!ret)
            {
                // Disables the widget and stops before any parameter set is fetched. This method
                // never sets IsEnabled back to true, so in the other cases the widget keeps
                // whatever enabled state it already had unless show turns out to be 0.
                widget.IsEnabled = ret;
                return;
            }


            HncParameterSet param = uiHelper.GetParameterSet(ParameterType.PARAMSET_AXIS, -1, -1);
            if (null == param)
            {
                return;
            }

            // show defaults to 0 when the item is absent, so a missing item later forces the
            // checkbox unchecked and disabled, the same as a stored 0.
            int show = 0;
            if (param.ItemExist((int)HwordConstDef.AxisItemSet_viewDeleteAxisOption.OPTION_showDisplayUnits))
            {
                show = param.GetUInt((int)HwordConstDef.AxisItemSet_viewDeleteAxisOption.OPTION_showDisplayUnits);
            }

            // Only a stored value of exactly 1 checks the box; 0, 2 or a missing item all leave
            // isShowLabel false.
            bool isShowLabel = false;
            if (param.ItemExist((int)HwordConstDef.AxisItemSet_viewDeleteAxisOption.OPTION_showDisplayUnitsLabelOnChart))
            {
                if (param.GetUInt((int)HwordConstDef.AxisItemSet_viewDeleteAxisOption.OPTION_showDisplayUnitsLabelOnChart) == 1)
                {
                    isShowLabel = true;
                }
            }

            // A widget that does not implement ICheckable is left untouched, but the parameter set
            // is still disposed below.
            Hnc.Controls.Widgets.ICheckable checkBox = widget as Hnc.Controls.Widgets.ICheckable;
            if (checkBox != null)
            {
                // Order matters: the label state is applied first and then overridden when show is
                // 0. Example: a label item of 1 with show 0 ends unchecked and disabled, while a
                // label item of 1 with show 1 ends checked with its enabled state unchanged.
                checkBox.IsChecked = isShowLabel;
                if (0 == show)
                {
                    checkBox.IsEnabled = false;
                    checkBox.IsChecked = false;
                }
            }

            // Both values were copied into locals before this point, so nothing reads the set
            // after it is disposed.
            param.Dispose();
            param = null;
        }
    }

    /// <summary>
    /// Supplies the check state for the automatic major date unit as the inverse of the stored
    /// majorUnitAuto flag.
    /// </summary>
    class MajorDateUnitAutoUpdater : HwordCheckableUpdater
    {
        /// <summary>
        /// Returns true only when the item exists and holds a value other than 1. Examples: a
        /// stored 1 gives false and a stored 0 gives true. A missing helper, set or item also gives
        /// false, so a missing item looks the same as a stored 1.
        /// </summary>
        protected override bool OnIsChecked()
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (null == uiHelper)
                return false;

            HncParameterSet param = uiHelper.GetParameterSet(ParameterType.PARAMSET_AXIS_DATE_UNIT, -1, -1);
            if (null == param)
                return false;

            if (!param.ItemExist((int)HwordConstDef.AxisItemSet_DateUnit.OPTION_majorUnitAuto))
                return false;

            bool value = false;
            if (param.GetUInt((int)HwordConstDef.AxisItemSet_DateUnit.OPTION_majorUnitAuto) == 1)
            {
                value = true;
            }

            param.Dispose();
            param = null;

            return !value;
        }
    }

    /// <summary>
    /// Fills the major-unit edit box of a date axis and locks it while majorUnitAuto holds 1.
    /// </summary>
    class MajorDateUnitUpdater : HwordUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (null == widget)
            {
                return;
            }

            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (null == uiHelper)
            {
                return;
            }

            HncParameterSet param = uiHelper.GetParameterSet(ParameterType.PARAMSET_AXIS_DATE_UNIT, -1, -1);
            if (null == param)
            {
                return;
            }

            // isAutoUnit is true only for a stored 1; a missing item or any other value leaves the
            // edit enabled.
            bool isAutoUnit = false;
            if (param.ItemExist((int)HwordConstDef.AxisItemSet_DateUnit.OPTION_majorUnitAuto))
            {
                if (param.GetUInt((int)HwordConstDef.AxisItemSet_DateUnit.OPTION_majorUnitAuto) == 1)
                {
                    isAutoUnit = true;
                }
            }

            // The text comes from majorUnitAutoValue whether or not the unit is automatic, so the
            // box shows that item in both states and shows 0 when the item is missing.
            double majorUnit = 0;
            if (param.ItemExist((int)HwordConstDef.AxisItemSet_DateUnit.OPTION_majorUnitAutoValue))
            {
                majorUnit = param.GetDouble((int)HwordConstDef.AxisItemSet_DateUnit.OPTION_majorUnitAutoValue);
            }

            // A widget that is not ITextEditable is skipped, and the set is still released
            // afterwards.
            Hnc.Controls.Widgets.ITextEditable unitEdit = widget as Hnc.Controls.Widgets.ITextEditable;
            if (null != unitEdit)
            {
                if (isAutoUnit)
                {
                    unitEdit.IsEnabled = false;
                }
                else
                {
                    unitEdit.IsEnabled = true;
                }
                // double.ToString uses the current culture, so a value of 2.5 may appear as "2.5"
                // or "2,5" depending on the thread's culture settings.
                unitEdit.Text = majorUnit.ToString();
            }

            param.Dispose();
            param = null;
        }
    }

    /// <summary>
    /// Selects the major base unit in a list and disables the list while majorUnitAuto holds 1. It
    /// keys on the same item as MajorDateUnitUpdater, so the edit box and the list lock and unlock
    /// together.
    /// </summary>
    class MajorDateBaseUnitUpdater : HwordUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (null == widget)
            {
                return;
            }

            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (null == uiHelper)
            {
                return;
            }

            HncParameterSet param = uiHelper.GetParameterSet(ParameterType.PARAMSET_AXIS_DATE_UNIT, -1, -1);
            if (null == param)
            {
                return;
            }

            bool isAutoUnit = false;
            if (param.ItemExist((int)HwordConstDef.AxisItemSet_DateUnit.OPTION_majorUnitAuto))
            {
                if (param.GetUInt((int)HwordConstDef.AxisItemSet_DateUnit.OPTION_majorUnitAuto) == 1)
                {
                    isAutoUnit = true;
                }
            }

            // The stored majorUnit value is used directly as the list index, so the list items
            // must follow the order of the stored values. A missing item selects index 0.
            int majorIndex = 0;
            if (param.ItemExist((int)HwordConstDef.AxisItemSet_DateUnit.OPTION_majorUnit))
            {
                majorIndex = param.GetUInt((int)HwordConstDef.AxisItemSet_DateUnit.OPTION_majorUnit);
            }

            // A widget that is not ISelectEditable is skipped, and the set is still disposed
            // below.
            Hnc.Controls.Widgets.ISelectEditable selectEdit = widget as Hnc.Controls.Widgets.ISelectEditable;
            if (null != selectEdit)
            {
                if (isAutoUnit)
                {
                    selectEdit.IsEnabled = false;
                }
                else
                {
                    selectEdit.IsEnabled = true;
                }
                selectEdit.SelectedIndex = majorIndex;
            }

            param.Dispose();
            param = null;
        }
    } 

    /// <summary>
    /// Applies the same rule as MajorDateUnitAutoUpdater to minorUnitAuto. It returns true only
    /// when the item exists and is not 1, and a missing item returns false.
    /// </summary>
    class MinorDateUnitAutoUpdater : HwordCheckableUpdater
    {
        protected override bool OnIsChecked()
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (null == uiHelper)
                return false;

            HncParameterSet param = uiHelper.GetParameterSet(ParameterType.PARAMSET_AXIS_DATE_UNIT, -1, -1);
            if (null == param)
                return false;

            if (!param.ItemExist((int)HwordConstDef.AxisItemSet_DateUnit.OPTION_minorUnitAuto))
                return false;

            bool value = false;
            if (param.GetUInt((int)HwordConstDef.AxisItemSet_DateUnit.OPTION_minorUnitAuto) == 1)
            {
                value = true;
            }

            param.Dispose();
            param = null;


            return !value;
        }
    }

    /// <summary>
    /// Minor-unit counterpart of MajorDateUnitUpdater. minorUnitAuto holding 1 locks the edit, and
    /// minorUnitAutoValue supplies its text, which is 0 when that item is absent.
    /// </summary>
    class MinorDateUnitUpdater : HwordUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (null == widget)
            {
                return;
            }

            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (null == uiHelper)
            {
                return;
            }

            HncParameterSet param = uiHelper.GetParameterSet(ParameterType.PARAMSET_AXIS_DATE_UNIT, -1, -1);
            if (null == param)
            {
                return;
            }

            bool isAutoUnit = false;
            if (param.ItemExist((int)HwordConstDef.AxisItemSet_DateUnit.OPTION_minorUnitAuto))
            {
                if (param.GetUInt((int)HwordConstDef.AxisItemSet_DateUnit.OPTION_minorUnitAuto) == 1)
                {
                    isAutoUnit = true;
                }
            }

            double minorUnit = 0;
            if (param.ItemExist((int)HwordConstDef.AxisItemSet_DateUnit.OPTION_minorUnitAutoValue))
            {
                minorUnit = param.GetDouble((int)HwordConstDef.AxisItemSet_DateUnit.OPTION_minorUnitAutoValue);
            }

            Hnc.Controls.Widgets.ITextEditable unitEdit = widget as Hnc.Controls.Widgets.ITextEditable;
            if (null != unitEdit)
            {
                if (isAutoUnit)
                {
                    unitEdit.IsEnabled = false;
                }
                else
                {
                    unitEdit.IsEnabled = true;
                }
                // The text is written in both the locked and unlocked states, so a locked box
                // still displays the stored value.
                unitEdit.Text = minorUnit.ToString();
            }

            param.Dispose();
            param = null;
        }
    }

    /// <summary>
    /// Minor counterpart of MajorDateBaseUnitUpdater. It shares minorUnitAuto with
    /// MinorDateUnitUpdater, so the minor edit box and the minor list lock together.
    /// </summary>
    class MinorDateBaseUnitUpdater : HwordUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (null == widget)
            {
                return;
            }

            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (null == uiHelper)
            {
                return;
            }

            HncParameterSet param = uiHelper.GetParameterSet(ParameterType.PARAMSET_AXIS_DATE_UNIT, -1, -1);
            if (null == param)
            {
                return;
            }

            bool isAutoUnit = false;
            if (param.ItemExist((int)HwordConstDef.AxisItemSet_DateUnit.OPTION_minorUnitAuto))
            {
                if (param.GetUInt((int)HwordConstDef.AxisItemSet_DateUnit.OPTION_minorUnitAuto) == 1)
                {
                    isAutoUnit = true;
                }
            }

            // minorUnit is taken as a raw list index with 0 as the fallback, so the list order
            // must follow the stored values.
            int minorIndex  = 0;
            if (param.ItemExist((int)HwordConstDef.AxisItemSet_DateUnit.OPTION_minorUnit))
            {
                minorIndex = param.GetUInt((int)HwordConstDef.AxisItemSet_DateUnit.OPTION_minorUnit);
            }

            Hnc.Controls.Widgets.ISelectEditable selectEdit = widget as Hnc.Controls.Widgets.ISelectEditable;
            if (null != selectEdit)
            {
                if (isAutoUnit)
                {
                    selectEdit.IsEnabled = false;
                }
                else
                {
                    selectEdit.IsEnabled = true;
                }
                selectEdit.SelectedIndex = minorIndex;
                
            }

            param.Dispose();
            param = null;
        }
    }



    /// <summary>
    /// Check state for the automatic base date unit, inverted from baseUnitAuto.
    /// </summary>
    class BaseDateUnitAutoUpdater : HwordCheckableUpdater
    {
        protected override bool OnIsChecked()
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (null == uiHelper)
                return false;

            HncParameterSet param = uiHelper.GetParameterSet(ParameterType.PARAMSET_AXIS_DATE_UNIT, -1, -1);
            if (null == param)
                return false;

            bool value = false;
            // Both conditions share one if, so a missing item leaves value false and the method
            // returns true. The major and minor auto updaters return false for a missing item
            // instead. Examples: an absent item gives true, a stored 1 gives false and a stored 0
            // gives true.
            if (param.ItemExist((int)HwordConstDef.AxisItemSet_DateUnit.OPTION_baseUnitAuto) && param.GetUInt((int)HwordConstDef.AxisItemSet_DateUnit.OPTION_baseUnitAuto) == 1)
            {
                value = true;
            }

            param.Dispose();
            param = null;

            return !value;
        }
    }

    /// <summary>
    /// Selects the base date unit in a list and disables the list when baseUnitAuto exists and
    /// holds 1.
    /// </summary>
    class BaseDateUnitUpdater : HwordUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (null == widget)
            {
                return;
            }

            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (null == uiHelper)
            {
                return;
            }

            HncParameterSet param = uiHelper.GetParameterSet(ParameterType.PARAMSET_AXIS_DATE_UNIT, -1, -1);
            if (null == param)
            {
                return;
            }

            bool isAutoUnit = false;
            if (param.ItemExist((int)HwordConstDef.AxisItemSet_DateUnit.OPTION_baseUnitAuto) && param.GetUInt((int)HwordConstDef.AxisItemSet_DateUnit.OPTION_baseUnitAuto) == 1)
            {
                isAutoUnit = true;
            }

            // baseUnit is used unchanged as the list index and defaults to 0 when absent.
            int baseIndex = 0;
            if (param.ItemExist((int)HwordConstDef.AxisItemSet_DateUnit.OPTION_baseUnit))
            {
                baseIndex = param.GetUInt((int)HwordConstDef.AxisItemSet_DateUnit.OPTION_baseUnit);
            }

            Hnc.Controls.Widgets.ISelectEditable selectEdit = widget as Hnc.Controls.Widgets.ISelectEditable;
            if (null != selectEdit)
            {
                if (isAutoUnit)
                {
                    selectEdit.IsEnabled = false;
                }
                else
                {
                    selectEdit.IsEnabled = true;
                }
                selectEdit.SelectedIndex = baseIndex;

            }

            param.Dispose();
            param = null;
        }
    }

    /// <summary>
    /// For 2D charts outside the XY scatter subtypes, enables or disables the log-base label and
    /// edit inside a panel and fills the edit.
    /// </summary>
    class LogBaseEnableUpdater : HwordUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (null == widget)
            {
                return;
            }

            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (null == uiHelper)
            {
                return;
            }

            KeyValuePair<int, int> idx = uiHelper.GetChangeChartIndex();
            // ret requires both a non-3D chart and a subtype outside the XY scatter range. A 3D
            // chart gives false whatever the chart index is, and an XY chart whose Value lies
            // between CHT_XY_Scatter and CHT_XY_Scatter_Smooth_Lines_NoMarkers inclusive also
            // gives false.
            bool ret = (!uiHelper.Is3DChart() && ( idx.Key != (int)HwordConstDef.ChartCategories.XY_ChartType || (idx.Value < (int)HwordConstDef.XY_Chart.CHT_XY_Scatter || idx.Value > (int)HwordConstDef.XY_Chart.CHT_XY_Scatter_Smooth_Lines_NoMarkers)) );
            if (!ret)
            {
                // Only the panel itself is disabled on this path; the enabled state and text of
                // its children are not touched.
                widget.IsEnabled = ret;
                return;
            }


            HncParameterSet param = uiHelper.GetParameterSet(ParameterType.PARAMSET_AXIS, -1, -1);
            if (null == param)
            {
                return;
            }

            // The log base lives in a scaling item set nested inside the axis set, so the outer
            // set must contain that item before GetItemSet is called.
            if (!param.ItemExist((int)HwordConstDef.AxisItemSet_TopItemSet.OPTION_scalingItemSet))
            {
                return;
            }

            HncParameterSet scalingSet = param.GetItemSet((int)HwordConstDef.AxisItemSet_TopItemSet.OPTION_scalingItemSet);
            // logbase stays 0 when the item is absent, which falls outside the accepted range, so
            // the controls are disabled and the default text is shown.
            double logbase = 0;
            if (scalingSet.ItemExist((int)HwordConstDef.AxisItemSet_SetScaleValue.OPTION_logBase))
            {
                logbase = scalingSet.GetDouble((int)HwordConstDef.AxisItemSet_SetScaleValue.OPTION_logBase);
            }
            
            // Only a Linear panel is handled. Its direct children are scanned by Id, and children
            // with other Ids or of an unexpected type are skipped. Deeper descendants are not
            // searched.
            Hnc.Controls.Panels.Linear panel = widget as Hnc.Controls.Panels.Linear;
            if (null != panel)
            {
                foreach (Hnc.Controls.Widgets.Widget w in panel.Children)
                {
                    if (w.Id == "IDC_LogBaseLabel")
                    {
                        Hnc.Controls.Widgets.Label label = w as Hnc.Controls.Widgets.Label;
                        if (null != label)
                        {
                            // The accepted range is 2 to 1000 inclusive: 2 and 1000 enable the
                            // label, while 1.5 or 1001 disable it.
                            if (logbase >= 2 && logbase <= 1000)
                            {
                                label.IsEnabled = true;
                            }
                            else
                            {
                                label.IsEnabled = false;
                            }
                        }
                    }
                    else if (w.Id == "IDC_LogBaseEdit")
                    {
                        Hnc.Controls.Widgets.Edit edit = w as Hnc.Controls.Widgets.Edit;
                        if (null != edit)
                        {
                            // The label and the edit use the same bounds, so they switch together.
                            // Example: a logbase of 16 enables the edit with text "16", and a
                            // logbase of 0 disables it and writes "10".
                            if (logbase >= 2 && logbase <= 1000)
                            {
                                edit.IsEnabled = true;
                                edit.Text = logbase.ToString();
                            }
                            else
                            {
                                edit.IsEnabled = false;
                                // Out of range, the edit receives the fixed text 10 instead of the
                                // stored value, replacing whatever text it held before.
                                edit.Text = "10";
                            }
                        }
                    }
                }
            }

            scalingSet.Dispose();
            scalingSet = null;

            param.Dispose();
            param = null;
        }
    }

    /// <summary>
    /// Sets the log-scale checkbox from the stored log base and gives the value -1 its own disabled
    /// state. Unlike LogBaseEnableUpdater, it applies no 3D or XY-scatter gate.
    /// </summary>
    class ShowLogBaseUpdater : HwordUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (null == widget)
            {
                return;
            }

            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (null == uiHelper)
            {
                return;
            }

            HncParameterSet param = uiHelper.GetParameterSet(ParameterType.PARAMSET_AXIS, -1, -1);
            if (null == param)
            {
                return;
            }

            if (!param.ItemExist((int)HwordConstDef.AxisItemSet_TopItemSet.OPTION_scalingItemSet))
            {
                return;
            }

            HncParameterSet scalingSet = param.GetItemSet((int)HwordConstDef.AxisItemSet_TopItemSet.OPTION_scalingItemSet);
            double logbase = 0;
            if (scalingSet.ItemExist((int)HwordConstDef.AxisItemSet_SetScaleValue.OPTION_logBase))
            {
                logbase = scalingSet.GetDouble((int)HwordConstDef.AxisItemSet_SetScaleValue.OPTION_logBase);
            }

            Hnc.Controls.Widgets.Check checkBox = widget as Hnc.Controls.Widgets.Check;
            if (null != checkBox)
            {
                // There are three outcomes. A value from 2 to 1000 inclusive checks and enables
                // the box, and exactly -1 unchecks and disables it. Anything else, such as 0 from
                // a missing item, 1 or 1001, unchecks the box but leaves it enabled.
                if (logbase >= 2 && logbase <= 1000)
                {
                    checkBox.IsChecked = true;
                    checkBox.IsEnabled = true;
                }
                else if (logbase == -1)
                {
                    checkBox.IsChecked = false;
                    checkBox.IsEnabled = false;
                }
                else
                {
                    checkBox.IsChecked = false;
                    checkBox.IsEnabled = true;
                }

                scalingSet.Dispose();
                scalingSet = null;

                param.Dispose();
                param = null;
            }
        }
    }

    /// <summary>
    /// Fills a log-base edit that is the widget itself, using the same rule as the edit child in
    /// LogBaseEnableUpdater but without any chart-type gate.
    /// </summary>
    class LogBaseValueUpdater : HwordUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (null == widget)
            {
                return;
            }

            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (null == uiHelper)
            {
                return;
            }

            HncParameterSet param = uiHelper.GetParameterSet(ParameterType.PARAMSET_AXIS, -1, -1);
            if (null == param)
            {
                return;
            }

            if (!param.ItemExist((int)HwordConstDef.AxisItemSet_TopItemSet.OPTION_scalingItemSet))
            {
                return;
            }

            HncParameterSet scalingSet = param.GetItemSet((int)HwordConstDef.AxisItemSet_TopItemSet.OPTION_scalingItemSet);
            double logbase = 0;
            if (scalingSet.ItemExist((int)HwordConstDef.AxisItemSet_SetScaleValue.OPTION_logBase))
            {
                logbase = scalingSet.GetDouble((int)HwordConstDef.AxisItemSet_SetScaleValue.OPTION_logBase);
            }

            Hnc.Controls.Widgets.Edit edit = widget as Hnc.Controls.Widgets.Edit;
            if (null != edit)
            {
                // Example: a stored 2 enables the edit and shows "2", while a stored -1 or a
                // missing item (read as 0) disables it and shows "10".
                if (logbase >= 2 && logbase <= 1000)
                {
                    edit.IsEnabled = true;
                    edit.Text = logbase.ToString();
                }
                else
                {
                    edit.IsEnabled = false;
                    edit.Text = "10";
                }
            }

            scalingSet.Dispose();
            scalingSet = null;

            param.Dispose();
            param = null;
        }
    }

    /// <summary>
    /// Maps the crossing settings stored in the scaling set to a list index of 0, 1 or 2, or to -1
    /// when no mapping applies.
    /// </summary>
    class AxisCrossesValueUpdater : HwordSelectEditableUpdater
    {
        /// <summary>
        /// Returns -1 when the helper, the axis set or the scaling item set is missing.
        /// </summary>
        protected override int OnGetSelectedIndex(string id)
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (null == uiHelper)
            {
                return -1;
            }

            HncParameterSet param = uiHelper.GetParameterSet(ParameterType.PARAMSET_AXIS, -1, -1);
            if (null == param)
            {
                return -1;
            }

            if (!param.ItemExist((int)HwordConstDef.AxisItemSet_TopItemSet.OPTION_scalingItemSet))
            {
                return -1;
            }

            HncParameterSet scalingSet = param.GetItemSet((int)HwordConstDef.AxisItemSet_TopItemSet.OPTION_scalingItemSet);
            // type starts at -1, so a crossesType that is neither automatic nor minimum, or a
            // missing one, yields -1 unless a crossesValue item exists.
            int type = -1;
            if (scalingSet.ItemExist((int)HwordConstDef.AxisItemSet_SetScaleValue.OPTION_crossesType))
            {
                int value = scalingSet.GetUInt((int)HwordConstDef.AxisItemSet_SetScaleValue.OPTION_crossesType);
                // Automatic maps to index 0 and minimum to index 2; index 1 is left for the
                // explicit-value case handled next.
                if (value == (int)HwordConstDef.AxisItemSet_CrossesType.OPTION_crossesAutomatic)
                {
                    type = 0;
                }
                else if (value == (int)HwordConstDef.AxisItemSet_CrossesType.OPTION_crossesMinimum)
                {
                    type = 2;
                }
            }

            // This check runs last and overrides the type, so the result is 1 whenever a
            // crossesValue item exists, even if crossesType says automatic. Example: type minimum
            // with no value gives 2, and type minimum plus a value gives 1.
            if (scalingSet.ItemExist((int)HwordConstDef.AxisItemSet_SetScaleValue.OPTION_crossesValue))
            {
                type = 1;
            }

            scalingSet.Dispose();
            scalingSet = null;

            param.Dispose();
            param = null;

            return type;
        }
    }

    /// <summary>
    /// Fills the crossing-value edit and disables it when the crossing type is automatic or
    /// minimum.
    /// </summary>
    class AxisCrossesValueAtUpdater : HwordUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (null == widget)
            {
                return;
            }

            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (null == uiHelper)
            {
                return;
            }

            HncParameterSet param = uiHelper.GetParameterSet(ParameterType.PARAMSET_AXIS, -1, -1);
            if (null == param)
            {
                return;
            }

            if (!param.ItemExist((int)HwordConstDef.AxisItemSet_TopItemSet.OPTION_scalingItemSet))
            {
                return;
            }

            HncParameterSet scalingSet = param.GetItemSet((int)HwordConstDef.AxisItemSet_TopItemSet.OPTION_scalingItemSet);
            // isEnable starts true, so a missing crossesType or any other type value leaves the
            // edit enabled; only the two named types disable it.
            bool isEnable = true;
            if (scalingSet.ItemExist((int)HwordConstDef.AxisItemSet_SetScaleValue.OPTION_crossesType))
            {
                int value = scalingSet.GetUInt((int)HwordConstDef.AxisItemSet_SetScaleValue.OPTION_crossesType);
                if (value == (int)HwordConstDef.AxisItemSet_CrossesType.OPTION_crossesAutomatic || value == (int)HwordConstDef.AxisItemSet_CrossesType.OPTION_crossesMinimum)
                {
                    isEnable = false;
                }
            }

            // at falls back to 0 when crossesValue is absent, so the edit then shows "0",
            // formatted by the current culture like every double written here.
            double at = 0;
            if (scalingSet.ItemExist((int)HwordConstDef.AxisItemSet_SetScaleValue.OPTION_crossesValue))
            {
                at = scalingSet.GetDouble((int)HwordConstDef.AxisItemSet_SetScaleValue.OPTION_crossesValue);
            }

            Hnc.Controls.Widgets.ITextEditable edit = widget as Hnc.Controls.Widgets.ITextEditable;
            if (null != edit)
            {
                edit.IsEnabled = isEnable;
                edit.Text = at.ToString();
            }

            scalingSet.Dispose();
            scalingSet = null;

            param.Dispose();
            param = null;
        }
    }

    /// <summary>
    /// 逆序刻度值
    /// </summary>
    class InverseOrderUpdater : HwordCheckableUpdater
    {
        /// <summary>
        /// Looks for the first axis entry present in the axis-line set, in the order valueAxis,
        /// xValueAxis, yValueAxis; the else-if chain means only that one is read even if several
        /// exist. It then reads invertIfNegative from that axis's orientation scaling set. The
        /// result is false when that value equals 1 or when the helper or the axis-line set is
        /// missing. A missing axis entry, orientation set or item returns true.
        /// </summary>
        protected override bool OnIsChecked()
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (null == uiHelper)
            {
                return false;
            }

            HncParameterSet axisSet = uiHelper.GetParameterSet(ParameterType.PARAMSET_AXIS_LINE, -1, -1);
            if (null == axisSet)
            {
                return false;
            }

            // 0 is the fallback, which makes the result true unless a stored 1 is found.
            int invertIfNegative = 0;
            if (axisSet.ItemExist((int)HwordConstDef.AxisLineItemSet_EnumAxisLineID.AX_valueAxis))
            {
                // Each branch disposes the nested orientation set before its parent axis item set,
                // and the axis-line set is disposed last, after the branches.
                HncParameterSet itemSet = axisSet.GetItemSet((int)HwordConstDef.AxisLineItemSet_EnumAxisLineID.AX_valueAxis);

                if (itemSet.ItemExist((int)HwordConstDef.AxisItemSet_AxisScalingOptions.OPTION_orientationScalingItemSet))
                {
                    HncParameterSet orientation = itemSet.GetItemSet((int)HwordConstDef.AxisItemSet_AxisScalingOptions.OPTION_orientationScalingItemSet);
                    if (orientation.ItemExist((int)HwordConstDef.AxisItemSet_OrientationScaling.OPTION_invertIfNegative))
                    {
                        invertIfNegative = orientation.GetUInt((int)HwordConstDef.AxisItemSet_OrientationScaling.OPTION_invertIfNegative);
                    }
                    orientation.Dispose();
                    orientation = null;
                }

                itemSet.Dispose();
                itemSet = null;
            }
            else if (axisSet.ItemExist((int)HwordConstDef.AxisLineItemSet_EnumAxisLineID.AX_xValueAxis))
            {
                HncParameterSet itemSet = axisSet.GetItemSet((int)HwordConstDef.AxisLineItemSet_EnumAxisLineID.AX_xValueAxis);
                
                if (itemSet.ItemExist((int)HwordConstDef.AxisItemSet_AxisScalingOptions.OPTION_orientationScalingItemSet))
                {
                    HncParameterSet orientation = itemSet.GetItemSet((int)HwordConstDef.AxisItemSet_AxisScalingOptions.OPTION_orientationScalingItemSet);
                    if (orientation.ItemExist((int)HwordConstDef.AxisItemSet_OrientationScaling.OPTION_invertIfNegative))
                    {
                        invertIfNegative = orientation.GetUInt((int)HwordConstDef.AxisItemSet_OrientationScaling.OPTION_invertIfNegative);
                    }
                    orientation.Dispose();
                    orientation = null;
                }

                itemSet.Dispose();
                itemSet = null;
            }
            else if (axisSet.ItemExist((int)HwordConstDef.AxisLineItemSet_EnumAxisLineID.AX_yValueAxis))
            {
                HncParameterSet itemSet = axisSet.GetItemSet((int)HwordConstDef.AxisLineItemSet_EnumAxisLineID.AX_yValueAxis);
                
                if (itemSet.ItemExist((int)HwordConstDef.AxisItemSet_AxisScalingOptions.OPTION_orientationScalingItemSet))
                {
                    HncParameterSet orientation = itemSet.GetItemSet((int)HwordConstDef.AxisItemSet_AxisScalingOptions.OPTION_orientationScalingItemSet);
                    if (orientation.ItemExist((int)HwordConstDef.AxisItemSet_OrientationScaling.OPTION_invertIfNegative))
                    {
                        invertIfNegative = orientation.GetUInt((int)HwordConstDef.AxisItemSet_OrientationScaling.OPTION_invertIfNegative);
                    }
                    orientation.Dispose();
                    orientation = null;
                }
                itemSet.Dispose();
                itemSet = null;
            }

            axisSet.Dispose();
            axisSet = null;

            // Any value other than 1, including 0 or 2, keeps isSelected true.
            bool isSelected = true;
            if (invertIfNegative == 1)
            {
                isSelected = false;
            }
            return isSelected;
        }

        /// <summary>
        /// The control is disabled for 3D charts, for the XY scatter subtype range and when no
        /// helper exists. The 3D test runs first, so GetChangeChartIndex is not consulted for 3D
        /// charts.
        /// </summary>
        protected override bool OnIsEnabled()
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (null == uiHelper)
            {
                return false;
            }

            if (uiHelper.Is3DChart())
            {
                return false;
            }

            KeyValuePair<int, int> idx = uiHelper.GetChangeChartIndex();
            bool enable = (idx.Key != (int)HwordConstDef.ChartCategories.XY_ChartType || (idx.Value < (int)HwordConstDef.XY_Chart.CHT_XY_Scatter || idx.Value > (int)HwordConstDef.XY_Chart.CHT_XY_Scatter_Smooth_Lines_NoMarkers));
            return enable;
        }
    }

    /// <summary>
    /// 主刻度线
    /// </summary>
    class AxisMajorTickUpdater : HwordSelectEditableUpdater
    {
        /// <summary>
        /// Reads tickType from the orientation scaling set of the first axis entry present, using
        /// the same valueAxis, xValueAxis, yValueAxis priority as InverseOrderUpdater, and returns
        /// it as the list index. A missing axis entry, orientation set or item yields 0, while a
        /// missing helper or axis-line set yields -1.
        /// </summary>
        protected override int OnGetSelectedIndex(string id)
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (null == uiHelper)
            {
                return -1;
            }

            HncParameterSet axisSet = uiHelper.GetParameterSet(ParameterType.PARAMSET_AXIS_LINE, -1, -1);
            if (null == axisSet)
            {
                return -1;
            }
        
            int index = 0;
            if (axisSet.ItemExist((int)HwordConstDef.AxisLineItemSet_EnumAxisLineID.AX_valueAxis))
            {
                HncParameterSet itemset = axisSet.GetItemSet((int)HwordConstDef.AxisLineItemSet_EnumAxisLineID.AX_valueAxis);
                if (itemset.ItemExist((int)HwordConstDef.AxisItemSet_AxisScalingOptions.OPTION_orientationScalingItemSet))
                {
                    HncParameterSet optionSet = itemset.GetItemSet((int)HwordConstDef.AxisItemSet_AxisScalingOptions.OPTION_orientationScalingItemSet);
                    if (optionSet.ItemExist((int)HwordConstDef.AxisItemSet_viewDeleteAxisOption.OPTION_tickType))
                    {
                        // The stored value is used unchanged as the index, so the list's item
                        // order must follow the stored tick-type values.
                        index = (int)optionSet.GetUInt((int)HwordConstDef.AxisItemSet_viewDeleteAxisOption.OPTION_tickType);
                    }
                    optionSet.Dispose();
                    optionSet = null;
                }
                itemset.Dispose();
                itemset = null;
            }
            else if (axisSet.ItemExist((int)HwordConstDef.AxisLineItemSet_EnumAxisLineID.AX_xValueAxis))
            {
                HncParameterSet itemset = axisSet.GetItemSet((int)HwordConstDef.AxisLineItemSet_EnumAxisLineID.AX_xValueAxis);
                if (itemset.ItemExist((int)HwordConstDef.AxisItemSet_AxisScalingOptions.OPTION_orientationScalingItemSet))
                {
                    HncParameterSet optionSet = itemset.GetItemSet((int)HwordConstDef.AxisItemSet_AxisScalingOptions.OPTION_orientationScalingItemSet);
                    if (optionSet.ItemExist((int)HwordConstDef.AxisItemSet_viewDeleteAxisOption.OPTION_tickType))
                    {
                        index = (int)optionSet.GetUInt((int)HwordConstDef.AxisItemSet_viewDeleteAxisOption.OPTION_tickType);
                    }
                    optionSet.Dispose();
                    optionSet = null;
                }
                itemset.Dispose();
                itemset = null;
            }
            else if (axisSet.ItemExist((int)HwordConstDef.AxisLineItemSet_EnumAxisLineID.AX_yValueAxis))
            {
                HncParameterSet itemset = axisSet.GetItemSet((int)HwordConstDef.AxisLineItemSet_EnumAxisLineID.AX_yValueAxis);
                if (itemset.ItemExist((int)HwordConstDef.AxisItemSet_AxisScalingOptions.OPTION_orientationScalingItemSet))
                {
                    HncParameterSet optionSet = itemset.GetItemSet((int)HwordConstDef.AxisItemSet_AxisScalingOptions.OPTION_orientationScalingItemSet);
                    if (optionSet.ItemExist((int)HwordConstDef.AxisItemSet_viewDeleteAxisOption.OPTION_tickType))
                    {
                        index = (int)optionSet.GetUInt((int)HwordConstDef.AxisItemSet_viewDeleteAxisOption.OPTION_tickType);
                    }
                    optionSet.Dispose();
                    optionSet = null;
                }
                itemset.Dispose();
                itemset = null;
            }

            axisSet.Dispose();
            axisSet = null;

            return index;
        }
    }

    /// <summary>
    /// 次刻度线
    /// </summary>
    class AxisMinorTickUpdater : HwordSelectEditableUpdater
    {
        /// <summary>
        /// Uses the same lookup and priority as AxisMajorTickUpdater but reads
        /// OPTION_MinorTickType. Missing items fall back to 0, and a missing helper or axis-line
        /// set falls back to -1.
        /// </summary>
        protected override int OnGetSelectedIndex(string id)
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (null == uiHelper)
                return -1;

            HncParameterSet axisSet = uiHelper.GetParameterSet(ParameterType.PARAMSET_AXIS_LINE, -1, -1);
            if (null == axisSet)
                return -1;

            int index = 0;
            if (axisSet.ItemExist((int)HwordConstDef.AxisLineItemSet_EnumAxisLineID.AX_valueAxis))
            {
                HncParameterSet itemset = axisSet.GetItemSet((int)HwordConstDef.AxisLineItemSet_EnumAxisLineID.AX_valueAxis);
                if (itemset.ItemExist((int)HwordConstDef.AxisItemSet_AxisScalingOptions.OPTION_orientationScalingItemSet))
                {
                    HncParameterSet optionSet = itemset.GetItemSet((int)HwordConstDef.AxisItemSet_AxisScalingOptions.OPTION_orientationScalingItemSet);
                    if (optionSet.ItemExist((int)HwordConstDef.AxisItemSet_viewDeleteAxisOption.OPTION_MinorTickType))
                    {
                        index = (int)optionSet.GetUInt((int)HwordConstDef.AxisItemSet_viewDeleteAxisOption.OPTION_MinorTickType);
                    }
                    optionSet.Dispose();
                    optionSet = null;
                }
                itemset.Dispose();
                itemset = null;
            }
            else if (axisSet.ItemExist((int)HwordConstDef.AxisLineItemSet_EnumAxisLineID.AX_xValueAxis))
            {
                HncParameterSet itemset = axisSet.GetItemSet((int)HwordConstDef.AxisLineItemSet_EnumAxisLineID.AX_xValueAxis);
                if (itemset.ItemExist((int)HwordConstDef.AxisItemSet_AxisScalingOptions.OPTION_orientationScalingItemSet))
                {
                    HncParameterSet optionSet = itemset.GetItemSet((int)HwordConstDef.AxisItemSet_AxisScalingOptions.OPTION_orientationScalingItemSet);
                    if (optionSet.ItemExist((int)HwordConstDef.AxisItemSet_viewDeleteAxisOption.OPTION_MinorTickType))
                    {
                        index = (int)optionSet.GetUInt((int)HwordConstDef.AxisItemSet_viewDeleteAxisOption.OPTION_MinorTickType);
                    }
                    optionSet.Dispose();
                    optionSet = null;
                }
                itemset.Dispose();
                itemset = null;
            }
            else if (axisSet.ItemExist((int)HwordConstDef.AxisLineItemSet_EnumAxisLineID.AX_yValueAxis))
            {
                HncParameterSet itemset = axisSet.GetItemSet((int)HwordConstDef.AxisLineItemSet_EnumAxisLineID.AX_yValueAxis);
                if (itemset.ItemExist((int)HwordConstDef.AxisItemSet_AxisScalingOptions.OPTION_orientationScalingItemSet))
                {
                    HncParameterSet optionSet = itemset.GetItemSet((int)HwordConstDef.AxisItemSet_AxisScalingOptions.OPTION_orientationScalingItemSet);
                    if (optionSet.ItemExist((int)HwordConstDef.AxisItemSet_viewDeleteAxisOption.OPTION_MinorTickType))
                    {
                        index = (int)optionSet.GetUInt((int)HwordConstDef.AxisItemSet_viewDeleteAxisOption.OPTION_MinorTickType);
                    }
                    optionSet.Dispose();
                    optionSet = null;
                }
                itemset.Dispose();
                itemset = null;
            }

            axisSet.Dispose();
            axisSet = null;

            return index;
        }
    }

    /// <summary>
    /// 坐标轴标签
    /// </summary>
    class AxisLabelPositionUpdater : HwordSelectEditableUpdater
    {
        /// <summary>
        /// Y轴坐标标签位置
        /// </summary>
        enum Position
        {
            /// <summary>
            /// Values 0 to 3 match the order in which OnUpdate adds the four combo entries, before
            /// any 3D trimming.
            /// </summary>
            AxisLabelNext = 0,
            AxisLabelHigh = 1,
            AxisLabelLow = 2,
            None = 3
        }

        /// <summary>
        /// Rebuilds the combo list and then hands off to the base class to apply the selection, so
        /// the index from OnGetSelectedIndex is interpreted against the list built here. A widget
        /// that is not a Combo, or a missing helper, returns before the base call.
        /// </summary>
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (null == widget)
            {
                return;
            }

            Hnc.Controls.Widgets.Combo combo = widget as Hnc.Controls.Widgets.Combo;
            if (null == combo)
                return;

            // Clearing first keeps repeated updates from appending duplicate entries.
            if (combo.ItemsCount > 0)
            {
                combo.RemoveAll();
            }

            // The adding order must match the Position enum, because stored values are used
            // directly as list positions.
            combo.AddItem(new Hnc.Controls.Data(HwordApp.StringManager.GetString("IDS_AxisLabelNext"), null));
            combo.AddItem(new Hnc.Controls.Data(HwordApp.StringManager.GetString("IDS_AxisLabelHigh"), null));
            combo.AddItem(new Hnc.Controls.Data(HwordApp.StringManager.GetString("IDS_AxisLabelLow"), null));
            combo.AddItem(new Hnc.Controls.Data(HwordApp.StringManager.GetString("IDS_None"), null));

            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (null == uiHelper)
                return;

            // For 3D charts the High and Low entries are removed by looking up their display text,
            // which leaves Next at 0 and None at 1. A lookup result of -1 skips that removal.
            if (uiHelper.Is3DChart())
            {
                int index = -1;
                index = combo.GetItemIndex(HwordApp.StringManager.GetString("IDS_AxisLabelHigh"));
                if (index != -1)
                {
                    combo.RemoveItemAt(index);
                }

                index = combo.GetItemIndex(HwordApp.StringManager.GetString("IDS_AxisLabelLow"));
                if (index != -1)
                {
                    combo.RemoveItemAt(index);
                }
            }
            
            // The flag is passed as 0 rather than the received value, and the base update runs
            // only after the list is in its final form.
            base.OnUpdate(widget, 0);
        }

        /// <summary>
        /// Reads tickmarkLabelPosition from the first axis entry present, in the same priority
        /// order as the tick updaters. Missing items fall back to 0, and a missing helper or
        /// axis-line set falls back to -1.
        /// </summary>
        protected override int OnGetSelectedIndex(string id)
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (null == uiHelper)
                return -1;
            HncParameterSet axisSet = uiHelper.GetParameterSet(ParameterType.PARAMSET_AXIS_LINE, -1, -1);
            if (null == axisSet)
                return -1;

            int index = 0;
            if (axisSet.ItemExist((int)HwordConstDef.AxisLineItemSet_EnumAxisLineID.AX_valueAxis))
            {
                HncParameterSet itemset = axisSet.GetItemSet((int)HwordConstDef.AxisLineItemSet_EnumAxisLineID.AX_valueAxis);
                if (itemset.ItemExist((int)HwordConstDef.AxisItemSet_AxisScalingOptions.OPTION_orientationScalingItemSet))
                {
                    HncParameterSet optionSet = itemset.GetItemSet((int)HwordConstDef.AxisItemSet_AxisScalingOptions.OPTION_orientationScalingItemSet);
                    if (optionSet.ItemExist((int)HwordConstDef.AxisItemSet_viewDeleteAxisOption.OPTION_tickmarkLabelPosition))
                    {
                        index = (int)optionSet.GetUInt((int)HwordConstDef.AxisItemSet_viewDeleteAxisOption.OPTION_tickmarkLabelPosition);
                    }
                    optionSet.Dispose();
                    optionSet = null;
                }
                itemset.Dispose();
                itemset = null;
            }
            else if (axisSet.ItemExist((int)HwordConstDef.AxisLineItemSet_EnumAxisLineID.AX_xValueAxis))
            {
                HncParameterSet itemset = axisSet.GetItemSet((int)HwordConstDef.AxisLineItemSet_EnumAxisLineID.AX_xValueAxis);
                if (itemset.ItemExist((int)HwordConstDef.AxisItemSet_AxisScalingOptions.OPTION_orientationScalingItemSet))
                {
                    HncParameterSet optionSet = itemset.GetItemSet((int)HwordConstDef.AxisItemSet_AxisScalingOptions.OPTION_orientationScalingItemSet);
                    if (optionSet.ItemExist((int)HwordConstDef.AxisItemSet_viewDeleteAxisOption.OPTION_tickmarkLabelPosition))
                    {
                        index = (int)optionSet.GetUInt((int)HwordConstDef.AxisItemSet_viewDeleteAxisOption.OPTION_tickmarkLabelPosition);
                    }
                    optionSet.Dispose();
                    optionSet = null;
                }
                itemset.Dispose();
                itemset = null;
            }
            else if (axisSet.ItemExist((int)HwordConstDef.AxisLineItemSet_EnumAxisLineID.AX_yValueAxis))
            {
                HncParameterSet itemset = axisSet.GetItemSet((int)HwordConstDef.AxisLineItemSet_EnumAxisLineID.AX_yValueAxis);
                if (itemset.ItemExist((int)HwordConstDef.AxisItemSet_AxisScalingOptions.OPTION_orientationScalingItemSet))
                {
                    HncParameterSet optionSet = itemset.GetItemSet((int)HwordConstDef.AxisItemSet_AxisScalingOptions.OPTION_orientationScalingItemSet);
                    if (optionSet.ItemExist((int)HwordConstDef.AxisItemSet_viewDeleteAxisOption.OPTION_tickmarkLabelPosition))
                    {
                        index = (int)optionSet.GetUInt((int)HwordConstDef.AxisItemSet_viewDeleteAxisOption.OPTION_tickmarkLabelPosition);
                    }
                    optionSet.Dispose();
                    optionSet = null;
                }
                itemset.Dispose();
                itemset = null;
            }

            axisSet.Dispose();
            axisSet = null;

            // In 3D the list has only two entries, so stored positions are remapped: 0 stays 0
            // (Next) and 3 (None) becomes 1. A stored 1 or 2 is returned unchanged. Example: a 3D
            // chart with a stored 3 returns 1, the None entry of the trimmed list.
            if (uiHelper.Is3DChart())
            {
                if (index == 0)
                {
                    index = (int)Position.AxisLabelNext;
                }
                else if (index == 3)
                {
                    index = 1;
                }
            }

            return index;
        }
    }

    /// <summary>
    /// 刻度线间隔
    /// </summary>
    class IntervalBetweenTickMarksUpdater : HwordUpdater
    {
        /// <summary>
        /// Writes the tick-mark interval into a text control without changing its enabled state.
        /// </summary>
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (null == widget)
            {
                return;
            }

            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (null == uiHelper)
            {
                return;
            }

            HncParameterSet tick = uiHelper.GetParameterSet(ParameterType.PARAMSET_AXIS_TICK, -1, -1);
            if (null == tick)
            {
                return;
            }

            // When the interval item is missing, the set is disposed and the widget's text is left
            // as it was.
            if (!tick.ItemExist((int)HwordConstDef.AxisItemSet_TickItemSet.OPTION_tickMarkInterval))
            {
                tick.Dispose();
                tick = null;
                return;
            }

            // The value from GetUInt is cast to int and shown in decimal form; for example, 3
            // becomes "3".
            int interval = (int)tick.GetUInt((int)HwordConstDef.AxisItemSet_TickItemSet.OPTION_tickMarkInterval);
            Hnc.Controls.Widgets.ITextEditable edit = widget as Hnc.Controls.Widgets.ITextEditable;
            if (null != edit)
            {
                edit.Text = interval.ToString();
            }
            
            tick.Dispose();
            tick = null;
        }
    }

    /// <summary>
    /// 标签间隔
    /// </summary>
    class IntervalBetweenLablesUpdater : HwordSelectEditableUpdater
    {
        /// <summary>
        /// Returns index 0 when alignWithTickMark is missing or equals 1. Any other stored value,
        /// such as 0, selects index 1, and a missing helper or tick set returns -1.
        /// </summary>
        protected override int OnGetSelectedIndex(string id)
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (null == uiHelper)
            {
                return -1;
            }

            HncParameterSet tick = uiHelper.GetParameterSet(ParameterType.PARAMSET_AXIS_TICK, -1, -1);
            if (null == tick)
            {
                return -1;
            }

            int index = 0;
            if (tick.ItemExist((int)HwordConstDef.AxisItemSet_TickItemSet.OPTION_alignWithTickMark))
            {
                int value = (int)tick.GetUInt((int)HwordConstDef.AxisItemSet_TickItemSet.OPTION_alignWithTickMark);
                if (value != 1)
                {
                    index = 1;
                }
            }

            tick.Dispose();
            tick = null;

            return index;
        }
    }
    
    /// <summary>
    /// 指定间隔单位
    /// </summary>
    class SpecifyIntervalUnitUpdater : HwordUpdater
    {
        /// <summary>
        /// The edit is enabled exactly when IntervalBetweenLablesUpdater selects index 1, that is,
        /// when alignWithTickMark is present and not 1, so the two controls stay consistent.
        /// </summary>
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (null == widget)
            {
                return;
            }

            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (null == uiHelper)
            {
                return;
            }

            HncParameterSet tick = uiHelper.GetParameterSet(ParameterType.PARAMSET_AXIS_TICK, -1, -1);
            if (null == tick)
            {
                return;
            }

            bool isEnable = false;
            if (tick.ItemExist((int)HwordConstDef.AxisItemSet_TickItemSet.OPTION_alignWithTickMark))
            {
                int value = (int)tick.GetUInt((int)HwordConstDef.AxisItemSet_TickItemSet.OPTION_alignWithTickMark);
                if (value != 1)
                {
                    isEnable = true;
                }
            }
            
            // unit falls back to 0, and that value is displayed even while the edit is disabled.
            int unit = 0;
            if (tick.ItemExist((int)HwordConstDef.AxisItemSet_TickItemSet.OPTION_specifyIntervalUnit))
            {
                unit = (int)tick.GetUInt((int)HwordConstDef.AxisItemSet_TickItemSet.OPTION_specifyIntervalUnit);
            }
            
            Hnc.Controls.Widgets.ITextEditable edit = widget as Hnc.Controls.Widgets.ITextEditable;
            if (null != edit)
            {
                edit.IsEnabled = isEnable;
                edit.Text = unit.ToString();
            }

            tick.Dispose();
            tick = null;
        }
    }

    /// <summary>
    /// 距坐标轴
    /// </summary>
    class DistanceFromAxisUpdater : HwordUpdater
    {
        /// <summary>
        /// Shows the xOffset item as text and disables the widget for 3D charts.
        /// </summary>
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (null == widget)
            {
                return;
            }

            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (null == uiHelper)
            {
                return;
            }

            HncParameterSet tick = uiHelper.GetParameterSet(ParameterType.PARAMSET_AXIS_TICK, -1, -1);
            if (null == tick)
            {
                return;
            }

            // A missing xOffset returns early after disposing the set, leaving both the text and
            // the enabled state unchanged.
            if (!tick.ItemExist((int)HwordConstDef.AxisItemSet_TickItemSet.OPTION_xOffset))
            {
                tick.Dispose();
                tick = null;
                return;
            }

            // The offset is cast to int before display, so the edit shows a whole number.
            int f = (int)tick.GetUInt((int)HwordConstDef.AxisItemSet_TickItemSet.OPTION_xOffset);
            Hnc.Controls.Widgets.ITextEditable edit = widget as Hnc.Controls.Widgets.ITextEditable;
            if (null != edit)
            {
                edit.Text = f.ToString();
            }

            // The enable toggle applies to the widget itself, so it takes effect even when the
            // widget is not ITextEditable.
            if (uiHelper.Is3DChart())
            {
                widget.IsEnabled = false;
            }
            else
            {
                widget.IsEnabled = true;
            }

            tick.Dispose();
            tick = null;
        }
    }


    /// <summary>
    /// Enables the whole axis-types group for 2D charts and disables it for 3D charts; a missing
    /// helper leaves its state unchanged.
    /// </summary>
    class AxisTypesGroupUpdater : HwordUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (null == uiHelper)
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
}
