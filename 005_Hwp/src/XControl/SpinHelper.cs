/*
 * Adapts native spin commands to a Spin widget with the same unit, precision and percent scaling
 * as SpinComboHelper. GetPos differs: it reads CurValue when the text-changed flag in
 * Properties.Data2 is set, and Cur otherwise. It clamps only after SetRange has set Data3. SetSel
 * and Deltapos act on the widget. Other commands go to WidgetHelper.Invoke.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using HncParameterSetModule;
using Hnc.Controls;
using Hnc.Controls.Native;
using Hnc.Controls.Widgets;
using Hnc.Controls.Panels;
using Hnc.Controls.Views;


namespace Hwp.XControl
{
	public class SpinHelper : WidgetHelper
	{
		Spin m_Spin = null;

		public SpinHelper(Spin spin)
			:
			base(spin)
		{
			m_Spin = spin;
		}

		public override bool Invoke(string method, ref HncParameterSet args, ref HncParameterSet result)
		{
			if (method == "GetControlType")
			{
				result.SetInt(1, (int)HncParameterSetType.FT_INT, (int)Native.CONTROL_SPIN);
			}
			else if (method == "SpinInit")
			{
				int unit = args.GetInt(1);
				int prec = args.GetInt(2);
				int flag = args.GetInt(3);
				if (m_Spin.Unit != (UnitType)11)
				{
					m_Spin.Unit = SpinUnitConverter.ToUnitType(unit);
				}
				if (prec == 1)
				{
					prec = 2;
				}
				else if (prec == 0 && m_Spin.Unit != UnitType.UNIT_TYPE_NORMAL &&
					m_Spin.Unit != UnitType.UNIT_TYPE_PIXEL &&
					m_Spin.Unit != UnitType.UNIT_TYPE_PERCENT &&
					m_Spin.Unit != (UnitType)11)
				{
					prec = 1;
				}
				m_Spin.Precision = prec;
				m_Spin.HasUnitCh = ((flag & Native.FLAG_SUPPORT_CHARACTER) != 0);
			}
			else if (method == "GetUnit")
			{
				result.SetInt(1, (int)HncParameterSetType.FT_INT, SpinUnitConverter.ToNativeUnitType(m_Spin.Unit));
			}
			else if (method == "SetAccel")
			{
			}
			else if (method == "SetRange")
			{
				double min = (double)args.GetInt(1);
				double max = (double)args.GetInt(2);

				SpinRangeValidator.Validate(m_Spin.BaseUnit, m_Spin.Precision, ref min, ref max);
				
				// Example: percent with precision 1 scales a range of 0..1000 to 0..100. Cur is
				// then moved inside the new range.
				m_Spin.Min = min * PrecisionValueForPercentage();
				m_Spin.Max = max * PrecisionValueForPercentage();
				if (m_Spin.Cur < m_Spin.Min)
				{
					m_Spin.Cur = m_Spin.Min;
				}
				else if (m_Spin.Cur > m_Spin.Max)
				{
					m_Spin.Cur = m_Spin.Max;
				}

				UserHasSetRange();
			}
			else if (method == "SetPos")
			{
				double pos = args.GetDouble(1);
				bool ignoreRange = (args.GetInt(2) != 0) ? true : false;

				if (m_Spin.Unit == UnitType.UNIT_TYPE_CHARACTER && m_Spin.Ratio != 0)
				{
					pos = (pos * (double)m_Spin.Ratio) / Native.CHARACTER_CONST;
				}
				else if (m_Spin.Unit == UnitType.UNIT_TYPE_PERCENT && m_Spin.Precision > 0 && pos != 0)
				{
					pos *= PrecisionValueForPercentage();
				}

				// Clamping happens only when field 2 is 0 and SetRange has run.
				if (!ignoreRange && DidUserSetRange())
				{
					if (pos < m_Spin.Min)
					{
						pos = m_Spin.Min;
					}
					else if (pos > m_Spin.Max)
					{
						pos = m_Spin.Max;
					}
				}

				m_Spin.Cur = pos;
			}
			else if (method == "GetPos")
			{
				if (m_Spin.IsDontCare)
				{
					result.SetInt(1, (int)HncParameterSetType.FT_INT, 0);
				}
				else
				{
					result.SetInt(1, (int)HncParameterSetType.FT_INT, 1);
					double pos = IsTextChanged() ? m_Spin.CurValue : m_Spin.Cur;

					// A zero position skips clamping, so 0 is reported even outside Min..Max.
					if (DidUserSetRange() && pos != 0)
					{
						if (pos > m_Spin.Max)
						{
							pos = m_Spin.Max;
						}
						else if (pos < m_Spin.Min)
						{
							pos = m_Spin.Min;
						}
					}

					// Converts back to native units. Character units use
					// pos*CHARACTER_CONST/Ratio, and percent divides by the 10^-p factor.
					if (m_Spin.Unit == UnitType.UNIT_TYPE_CHARACTER && m_Spin.Ratio != 0)
					{
						result.SetDouble(2, (int)HncParameterSetType.FT_DOUBLE, (pos * Native.CHARACTER_CONST) / (double)m_Spin.Ratio);
					}
					else if (m_Spin.Unit == UnitType.UNIT_TYPE_PERCENT && m_Spin.Precision > 0 && pos != 0) 
					{
						result.SetDouble(2, (int)HncParameterSetType.FT_DOUBLE, pos / PrecisionValueForPercentage());
					}
					else
					{
						result.SetDouble(2, (int)HncParameterSetType.FT_DOUBLE, pos);
					}
				}
			}
			else if (method == "SetSel")
			{
				int start = args.GetInt(1);
				int end = args.GetInt(2);

				// Either end at -1 selects everything. Otherwise end is exclusive, so 2 and 5
				// select three characters starting at index 2.
				if (start == -1 || end == -1)
				{
					m_Spin.SelectAll();
				}
				else
				{
					m_Spin.Select(start, end - start);
				}
			}
			else if (method == "SetDpi")
			{
				m_Spin.BaseUnit = args.GetDouble(1);
			}
			else if (method == "GetDpi")
			{
				result.SetDouble(1, (int)HncParameterSetType.FT_DOUBLE, m_Spin.BaseUnit);
			}
			else if (method == "SetRatio")
			{
				int ratio = args.GetInt(1);
				m_Spin.Ratio = ratio;
			}
			else if (method == "SetWindowText")
			{
				m_Spin.Cur = Double.Parse(args.GetString(1));
			}
			else if (method == "GetWindowText")
			{
				result.SetString(1, m_Spin.Cur.ToString());
			}
			else if (method == "IsFocused")
			{
				result.SetInt(1, (int)HncParameterSetType.FT_INT, m_Spin.GetNativeImpl().IsFocused == true ? 1 : 0);
			}
			else if (method == "SetDontcare")
			{
				int value = args.GetInt(1);
				m_Spin.IsDontCare = value == 0 ? false : true;
			}
			else if (method == "SetDontcarePos")
			{
				double value = args.GetDouble(1);
				m_Spin.SetDontCareValue(value);
			}
			else if (method == "IsDontcare")
			{
				result.SetInt(1, (int)HncParameterSetType.FT_INT, m_Spin.IsDontCare ? 1 : 0);
			}
			else if (method == "Deltapos")
			{
				SpinImpl spin = m_Spin.GetNativeImpl() as SpinImpl;
				int value = args.GetInt(1);
				// Any positive value steps up once, and zero or negative steps down once. The
				// magnitude is ignored.
				if (value > 0)
					spin.IncreaseValue();
				else
					spin.DecreaseValue();
			}
			else if (method == "IsError")
			{
				if (m_Spin.IsDontCare == false && Utility.IsSpinValueError(m_Spin))
				{
					result.SetInt(1, (int)HncParameterSetType.FT_INT, 1);
				}
				else
				{
					result.SetInt(1, (int)HncParameterSetType.FT_INT, 0);
				}
			}
			else
			{
				return base.Invoke(method, ref args, ref result);
			}
			return true;
		}

		/// <summary>
		/// Returns 10^-Precision for percent with positive precision, and 1 otherwise.
		/// </summary>
		private double PrecisionValueForPercentage()
		{
			double value = 1;
			if (m_Spin.Unit == UnitType.UNIT_TYPE_PERCENT  && m_Spin.Precision > 0)
			{
				for (int i = 0; i < m_Spin.Precision; ++i)
				{
					value /= 10;
				}
			}
			return value;
		}

		/// <summary>
		/// A missing Data2 counts as unchanged text.
		/// </summary>
		private bool IsTextChanged()
		{
			return (this.Properties.Data2 != null && (bool)this.Properties.Data2 == true);
		}

		private void UserHasSetRange()
		{
			this.Properties.Data3 = true;
		}

		private bool DidUserSetRange()
		{
			return (this.Properties.Data3 != null && (bool)this.Properties.Data3 == true);
		}
	}
}
