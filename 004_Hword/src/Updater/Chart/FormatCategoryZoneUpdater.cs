/*
 * Fills the shared number-format controls for the selected chart element and shows its current
 * format code. OnUpdate maps the selected chart form to an object type kept in objType. It then
 * binds the zone's child widgets into NumberFormatManager's control set. Finally it gets the code
 * and link flag from GetFormatCode and hands both to NumberFormatManager. GetFormatCode picks its
 * parameter set from objType, so objType must be assigned first.
 */
using System.Windows;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using Hnc.Controls.Panels;

using Hword;
using HwordAppModule;
using HncParameterSetModule;
using Hnc.Office.Util;
using System.Windows.Input;
namespace Hword.Updater.Chart
{
    /// <summary>
    /// 格式的类别
    /// </summary>
	internal class FormatCategoryZoneUpdater : HwordUpdater
	{
		/// <summary>
		/// Persists between updates. A form that matches no case leaves the previous type in place,
		/// so GetFormatCode reads the set chosen for the last matched form.
		/// </summary>
		private NumberFormatManager.ObjectType objType;
		protected override void OnUpdate(Widget widget, int flag)
		{
			if (widget == null)
				return;
			HwordFrame CurrentFrame = HwordFrameManager.Instance.ActiveFrame;
			if (CurrentFrame == null)
				return;
			int form = CurrentFrame.Marker.GetSelectedChartForm();
			// A form of -1 stops here, before the controls are bound, so nothing in the zone is
			// refreshed.
			if (form == -1)
				return;
            switch (form)
			{
				case 13:
				case 22:
					this.objType = NumberFormatManager.ObjectType.Format_CHART;
					break;
                case 9:
                case 18:
					this.objType = NumberFormatManager.ObjectType.Format_BUBBLE;
					break;
				default:
                    // Forms from 1000 up to 9999 map to the list-point type. A form of 10000
                    // matches no case and keeps the old objType.
                    if (form >= 1000 && form < 10000)
                        this.objType = NumberFormatManager.ObjectType.FORMAT_LIST_POINT;
					break;
			}

			// Binding happens before the lines below, so the link check box they set is the one
			// found in this zone.
			InitNumberFormatControlSet(widget as Linear);
			bool isFormatLink = false;
			string formatCode = GetFormatCode(ref isFormatLink);
			NumberFormatManager.GetControlSet().checkFormatLink.IsChecked = isFormatLink;
			NumberFormatManager.UpdateControl(HwordApp.StringManager, formatCode, objType);
		}


		/// <summary>
		/// Maps objType to a parameter type: bubble to Marker, chart to XYZLAxis, list point to
		/// Chart. It reads the format code and link flag from that set. When the code is empty or
		/// exactly "General", it substitutes the localized General string. isFormatLink is written
		/// only when a value is read or defaulted; otherwise it keeps the caller's false.
		/// </summary>
		private string GetFormatCode(ref bool isFormatLink)
		{
			ParameterType parameterType = ParameterType.ParameterType_Null;
			switch (objType)
			{
				case NumberFormatManager.ObjectType.Format_BUBBLE:
					parameterType = ParameterType.ParameterType_Marker;
					break;
				case NumberFormatManager.ObjectType.Format_CHART:
					parameterType = ParameterType.ParameterType_XYZLAxis;
					break;
				case NumberFormatManager.ObjectType.FORMAT_LIST_POINT:
					parameterType = ParameterType.ParameterType_Chart;
					break;
				default:
					break;
			}
			HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
			if (uiHelper == null)
				return string.Empty;
			HncParameterSet set = uiHelper.GetParameterSet(parameterType, HwordAppModule.ParameterIndex.cmd_nullParameterIndex, HwordAppModule.ParameterIndex.cmd_nullParameterIndex);
			// Only the bubble type retries with the chart-point set; for the other types a missing
			// set returns an empty code.
			if (set == null)
			{
				if (this.objType != NumberFormatManager.ObjectType.Format_BUBBLE)
					return "";
				else
				{
					//Marker可能不存在的情况
					set = uiHelper.GetParameterSet(ParameterType.ParameterType_ChartPoint, HwordAppModule.ParameterIndex.cmd_nullParameterIndex, HwordAppModule.ParameterIndex.cmd_nullParameterIndex);
					if (set == null)
						return "";
				}
			}
			string formatCode = "";
			// After the bubble fallback, parameterType is still Marker, so the chart-point set is
			// read through this same nested-item branch.
			if (parameterType == ParameterType.ParameterType_Marker || parameterType == ParameterType.ParameterType_XYZLAxis)
			{
				if (set.ItemExist(40961) == false)
				{
					set.Dispose();
					set = null;
					return "";
				}
				HncParameterSet labelSet = set.GetItemSet(40961);
				if (labelSet.ItemExist(40971))
				{
					formatCode = labelSet.GetString(40971);
				}
				if (labelSet.ItemExist(40972))
				{
					// Only exactly 1 links the format; any other stored value, such as 2, unlinks
					// it.
					isFormatLink = labelSet.GetUInt(40972) == 1 ? true : false;
				}
				else
				{
					// With no link item, Marker defaults to linked, while XYZLAxis leaves the flag
					// false.
					if (parameterType == ParameterType.ParameterType_Marker)
					{
						isFormatLink = true;
					}
				}
				labelSet.Dispose();
				labelSet = null;
			}
			else if (parameterType == ParameterType.ParameterType_Chart)
			{
				if (set.ItemExist(40972))
				{
					formatCode = set.GetString(40972);
				}
				if (set.ItemExist(40973))
				{
					isFormatLink = set.GetUInt(40973) == 1 ? true : false;
				}
				else
				{
					isFormatLink = true;
				}
			}
			// An empty code also covers the default parameter type, where neither branch reads
			// anything.
			if (formatCode == "General" || string.IsNullOrEmpty(formatCode))
			{
				formatCode = HwordApp.StringManager.GetString("IDS_NUMBER_FORMAT_GENERAL");
			}
			set.Dispose();
			set = null;
			return formatCode;
		}

		/// <summary>
		/// Finds each named child of the zone, stores it in the shared control set, and hooks the
		/// decimal-places key filter. The combo's item count guards the category list, so the
		/// categories are added only while the combo is empty.
		/// </summary>
		private void InitNumberFormatControlSet(Linear linear)
		{
			NumberFormatControlSet controlSet = NumberFormatManager.GetControlSet();
			controlSet.comboCategory = linear.Find("IDC_FormatCategoryCombo", true) as Combo;
			controlSet.editDecimalPlace = linear.Find("IDC_DECIMAL_PLACES", true) as Hnc.Controls.Widgets.Edit;
			controlSet.checkUnitComma = linear.Find("IDC_CHECK_UNIT_COMMA", true) as Check;
			controlSet.listNegativeNumber = linear.Find("IDC_NEGATIVE_NUMBER", true) as List;
			controlSet.comboSymbol = linear.Find("IDC_Symbol", true) as Combo;
			controlSet.comboPreset = linear.Find("IDC_Preset", true) as Combo;
			controlSet.comboCountry = linear.Find("IDC_SelectCountry", true) as Combo;
			controlSet.editFormatCode = linear.Find("IDC_FormatCodeEdit", true) as Hnc.Controls.Widgets.Edit;
			controlSet.comboSymbol_Label = linear.Find("IDC_Symbol_Label", true) as Label;
			controlSet.comboPreset_Label = linear.Find("IDC_Preset_Label", true) as Label;
			controlSet.comboCountry_Label = linear.Find("IDC_SelectCountry_Label", true) as Label;
			controlSet.editDecimalPlace_Label = linear.Find("IDC_DECIMAL_PLACES_Label", true) as Label;
			controlSet.listNegativeNumber_Label = linear.Find("IDC_NEGATIVE_NUMBER_Label", true) as Label;
			controlSet.checkFormatLink = linear.Find("IDC_CHECK_FORMAT_LINK", true) as Check;
			controlSet.editDecimalPlace.KeyDown += new KeyEventHandler(editDecimalPlace_KeyDown);

			if (controlSet.comboCategory.ItemsCount == 0)
			{
				controlSet.comboCategory.AddItem(new Data(HwordApp.StringManager.GetString("IDS_General"), null, null));//常规
				controlSet.comboCategory.AddItem(new Data(HwordApp.StringManager.GetString("IDS_Number"), null, null));//数值
				controlSet.comboCategory.AddItem(new Data(HwordApp.StringManager.GetString("IDS_CURRENCY"), null, null));//货币
				controlSet.comboCategory.AddItem(new Data(HwordApp.StringManager.GetString("IDS_FISCAL"), null, null));//会计专用
				controlSet.comboCategory.AddItem(new Data(HwordApp.StringManager.GetString("IDS_Date"), null, null));//日期
				controlSet.comboCategory.AddItem(new Data(HwordApp.StringManager.GetString("IDS_Time"), null, null));//时间
				controlSet.comboCategory.AddItem(new Data(HwordApp.StringManager.GetString("IDS_ChartValuePercent"), null, null));//百分比值
				controlSet.comboCategory.AddItem(new Data(HwordApp.StringManager.GetString("IDS_FRACTION"), null, null));//分数
				controlSet.comboCategory.AddItem(new Data(HwordApp.StringManager.GetString("IDS_NUMERICAL_INDEX"), null, null));//科学计数
				controlSet.comboCategory.AddItem(new Data(HwordApp.StringManager.GetString("IDS_TEXT"), null, null));//文本
				controlSet.comboCategory.AddItem(new Data(HwordApp.StringManager.GetString("IDS_Others"), null, null));//其他
			}

		}

		/// <summary>
		/// Lets only digit keys from the main row or keypad, and the editing keys, reach the decimal places box.
		/// </summary>
		void editDecimalPlace_KeyDown(object sender, KeyEventArgs e)
		{
			// Leaving Handled false lets the key through; marking it handled drops it, so a letter
			// or a minus sign never reaches the box.
			if ((e.Key >= Key.D0 && e.Key <= Key.D9) || (e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9)
				|| e.Key == Key.Back || e.Key == Key.Delete || e.Key == Key.Left || e.Key == Key.Right
				|| e.Key == Key.Up || e.Key == Key.Down)
			{
				e.Handled = false;
			}
			else
			{
				e.Handled = true;
			}
		}

	}
}
