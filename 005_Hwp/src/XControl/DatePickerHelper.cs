/*
 * Handles the date range and current-date commands for a DatePicker by reading and writing its
 * DatePickerImpl, and passes other commands to WidgetHelper. Dates travel as nested parameter sets
 * whose items 200 to 207 hold year, month, day, day of week, hour, minute, second and millisecond.
 * SetRange and GetRange share a layout: item 1 is a mask built from Native.GDTR_MIN and GDTR_MAX,
 * the first present bound is in item 2, and the end bound is in item 3 only when both exist.
 */
using System;
using HncParameterSetModule;
using Hnc.Controls.Native;
using Hwp.XControl;
using Hnc.Controls.Widgets;

namespace Hwp.XControl
{
	/// <summary>
	/// DatePickerHelper 클래스입니다.
	/// </summary>
	public class DatePickerHelper : WidgetHelper
	{
		#region Private Fields

		/// <summary>
		/// DatePicker 클래스입니다.
		/// </summary>
		private DatePicker m_DatePicker;

		#endregion Private Fields

		#region Constructor

		/// <summary>
		/// 생성자입니다.
		/// </summary>
		/// <param name="datePicker">DatePicker 클래스입니다.</param>
		public DatePickerHelper(DatePicker datePicker) : base(datePicker)
		{
			m_DatePicker = datePicker;
		}

		#endregion Constructor

		#region Public Methods

		/// <summary>
		/// Invoke 메서드입니다.
		/// </summary>
		public override Boolean Invoke(String method, ref HncParameterSet args, ref HncParameterSet result)
		{
			if (method == "GetControlType")
			{
				result.SetInt(1, 4, 17);
			}
			else if (method == "SetRange")
			{
				DatePickerImpl impl = m_DatePicker.GetImpl();
				Int32 nType = args.GetInt(1);
				// With only one flag, the single date is in item 2. With both flags, start is in
				// item 2 and end in item 3. Any other mask value changes nothing.
				if (nType == Native.GDTR_MIN)
				{
					impl.DateStart = CreateDateTime(args.GetItemSet(2));
				}
				else if (nType == Native.GDTR_MAX)
				{
					impl.DateEnd = CreateDateTime(args.GetItemSet(2));
				}
				else if (nType == (Native.GDTR_MIN | Native.GDTR_MAX))
				{
					impl.DateStart = CreateDateTime(args.GetItemSet(2));
					impl.DateEnd = CreateDateTime(args.GetItemSet(3));
				}
			}
			else if (method == "GetRange")
			{
				DatePickerImpl impl = m_DatePicker.GetImpl();

				// The mask starts empty, so 0 is reported when neither bound is set.
				Int32 nType = 0x0000;
				if (impl.DateStart != null)
				{
					nType |= Native.GDTR_MIN;
					HncParameterSet set = new HncParameterSet(2);
					result.SetItemSet(2, set);
					ToSet(impl.DateStart.Value, set);
				}

				if (impl.DateEnd != null)
				{
					nType |= Native.GDTR_MAX;
					HncParameterSet set = new HncParameterSet(2);
					// An end bound without a start moves up to item 2, matching the layout
					// SetRange reads.
					result.SetItemSet(impl.DateStart != null ? 3 : 2, set);
					ToSet(impl.DateEnd.Value, set);
				}

				result.SetInt(1, 5, nType);
			}
			else if (method == "GetSystemTime")
			{
				DatePickerImpl impl = m_DatePicker.GetImpl();
				// With no selected date the result is left untouched, and the command still
				// returns true.
				if (impl.SelectedDate != null)
				{
					ToSet(impl.SelectedDate.Value, result);
				}
			}
			else
			{
				return base.Invoke(method, ref args, ref result);
			}

			return true;
		}

		/// <summary>
		/// 날짜(DateTime)를 파라미터 셋으로 변환합니다.
		/// </summary>
		private void ToSet(System.DateTime time, HncParameterSet set)
		{
			set.SetInt(200, 5, time.Year); // 년
			set.SetInt(201, 5, time.Month); // 월
			set.SetInt(202, 5, time.Day); // 일
			// The .NET DayOfWeek numbering is used: Sunday is 0 through Saturday 6.
			set.SetInt(203, 5, (Int32)time.DayOfWeek); // 요일
			set.SetInt(204, 5, time.Hour); // 시
			set.SetInt(205, 5, time.Minute); // 분
			set.SetInt(206, 5, time.Second); // 초
			set.SetInt(207, 5, time.Millisecond); // 밀리초
		}

		/// <summary>
		/// 파라미터 셋을 날짜(DateTime)로 변환합니다.
		/// </summary>
		/// <param name="set">HCont의 파라미터 셋입니다.</param>
		/// <returns>변환한 날짜입니다.</returns>
		private System.DateTime CreateDateTime(HncParameterSet set)
		{
			// Year, month and day are raised to at least 1, so an all-zero set becomes 0001-01-01
			// 00:00:00. Day of week (item 203) is ignored. Time fields are not clamped, so
			// out-of-range values make the DateTime constructor throw ArgumentOutOfRangeException.
			System.DateTime time = new System.DateTime(
				Math.Max(set.GetInt(200), 1),
				Math.Max(set.GetInt(201), 1),
				Math.Max(set.GetInt(202), 1),
				set.GetInt(204),
				set.GetInt(205),
				set.GetInt(206),
				set.GetInt(207));
			return time;
		}

		#endregion Public Methods
	}
}
