/*
 * Adapts native spin-box commands to a SpinCombo widget, converting native values into displayed
 * ones and back. Percent values with precision p are scaled by 10^-p. Character units are scaled
 * by Ratio against Native.CHARACTER_CONST. A flag in Properties.Data3 records that SetRange has
 * run, so later SetPos calls are clamped. InsertItem fills the list, and other commands go to
 * WidgetHelper.Invoke.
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
	public class SpinComboHelper : WidgetHelper
	{
		SpinCombo m_SpinCombo = null;

		public SpinComboHelper(SpinCombo combo)
			:
			base(combo)
		{
			m_SpinCombo = combo;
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
				// A widget whose Unit is already (UnitType)11 keeps it. Only otherwise is the
				// native unit code applied.
				if (m_SpinCombo.Unit != (UnitType)11)
				{
					m_SpinCombo.Unit = SpinUnitConverter.ToUnitType(unit);
				}
				// Precision 1 is raised to 2. Precision 0 becomes 1 for any unit other than
				// normal, pixel, percent and (UnitType)11, so point with precision 0 shows one
				// decimal.
				if (prec == 1)
				{
					prec = 2;
				}
				else if (prec == 0 && m_SpinCombo.Unit != UnitType.UNIT_TYPE_NORMAL &&
					m_SpinCombo.Unit != UnitType.UNIT_TYPE_PIXEL &&
					m_SpinCombo.Unit != UnitType.UNIT_TYPE_PERCENT &&
					m_SpinCombo.Unit != (UnitType)11)
				{
					prec = 1;
				}
				m_SpinCombo.Precision = prec;
				m_SpinCombo.HasUnitCh = ((flag & Native.FLAG_SUPPORT_CHARACTER) != 0);					
			}
			else if (method == "GetUnit")
			{
				result.SetInt(1, (int)HncParameterSetType.FT_INT, SpinUnitConverter.ToNativeUnitType(m_SpinCombo.Unit));
			}
			else if (method == "SetRange")
			{
				double min = (double)args.GetInt(1);
				double max = (double)args.GetInt(2);

				SpinRangeValidator.Validate(m_SpinCombo.BaseUnit, m_SpinCombo.Precision, ref min, ref max);

				// Example: percent with precision 2 and a native range of 0..500 gives Min 0 and
				// Max 5. Cur is then pulled inside the new range.
				m_SpinCombo.Min = min * PrecisionValueForPercentage();
				m_SpinCombo.Max = max * PrecisionValueForPercentage();
				if (m_SpinCombo.Cur < m_SpinCombo.Min)
				{
					m_SpinCombo.Cur = m_SpinCombo.Min;
				}
				else if (m_SpinCombo.Cur > m_SpinCombo.Max)
				{
					m_SpinCombo.Cur = m_SpinCombo.Max;
				}

				UserHasSetRange();
			}
			else if (method == "SetPos")
			{
				double pos = args.GetDouble(1);
				bool ignoreRange = (args.GetInt(2) != 0) ? true : false;

				// Example: percent with precision 2 turns 250 into 2.5. Clamping applies only
				// after SetRange and when field 2 is 0.
				if (m_SpinCombo.Unit == UnitType.UNIT_TYPE_CHARACTER && m_SpinCombo.Ratio != 0)
				{
					pos = (pos * (double)m_SpinCombo.Ratio) / Native.CHARACTER_CONST;
				}
				else if (m_SpinCombo.Unit == UnitType.UNIT_TYPE_PERCENT && m_SpinCombo.Precision > 0 && pos != 0) 
				{
					pos *= PrecisionValueForPercentage();
				}

				if (!ignoreRange && DidUserSetRange())
				{
					if (pos < m_SpinCombo.Min)
					{
						pos = m_SpinCombo.Min;
					}
					else if (pos > m_SpinCombo.Max)
					{
						pos = m_SpinCombo.Max;
					}
				}

				m_SpinCombo.Cur = pos;
			}
			else if (method == "GetPos")
			{
				if (m_SpinCombo.IsDontCare)
				{
					result.SetInt(1, (int)HncParameterSetType.FT_INT, 0);
				}
				else
				{
					result.SetInt(1, (int)HncParameterSetType.FT_INT, 1);
					double pos = m_SpinCombo.CurValue;

					double parsedValue;
					// This is true only when the text is non-empty and parses to exactly 0.
					bool isZeroString = (string.IsNullOrEmpty(m_SpinCombo.Text) == false) &&
						double.TryParse(m_SpinCombo.Text, out parsedValue) &&
						parsedValue == 0;
					// Zero passes through unchanged. Any other value is clamped to Min..Max,
					// whether or not SetRange has run.
					if (pos == 0 || isZeroString == true)
					{
						pos = 0;
					}
					else if (pos > m_SpinCombo.Max)
					{
						pos = m_SpinCombo.Max;
					}
					else if (pos < m_SpinCombo.Min)
					{
						pos = m_SpinCombo.Min;
					}
					
					// Reverses the SetPos scaling, so a percent value of 2.5 at precision 2 goes
					// out as 250.
					if (m_SpinCombo.Unit == UnitType.UNIT_TYPE_CHARACTER && m_SpinCombo.Ratio != 0)
					{
						result.SetDouble(2, (int)HncParameterSetType.FT_DOUBLE, (pos * Native.CHARACTER_CONST) / (double)m_SpinCombo.Ratio);
					}
					else if (m_SpinCombo.Unit == UnitType.UNIT_TYPE_PERCENT && m_SpinCombo.Precision > 0 && pos != 0)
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

				if (start != -1 && end == -1)
				{
				}
			}
			else if (method == "SetDpi")
			{
				m_SpinCombo.BaseUnit = args.GetDouble(1);
			}
			else if (method == "GetDpi")
			{
				result.SetDouble(1, (int)HncParameterSetType.FT_DOUBLE, m_SpinCombo.BaseUnit);
			}
			else if (method == "SetRatio")
			{
				int ratio = args.GetInt(1);
				m_SpinCombo.Ratio = ratio;
			}
			else if (method == "SetWindowText")
			{
				// Double.Parse throws FormatException when the text is not a number.
				m_SpinCombo.Cur = Double.Parse(args.GetString(1));
			}
			else if (method == "GetWindowText")
			{
				result.SetString(1, m_SpinCombo.Cur.ToString());
			}
			else if (method == "IsFocused")
			{
				result.SetInt(1, (int)HncParameterSetType.FT_INT, m_SpinCombo.GetNativeImpl().IsFocused == true ? 1 : 0);
			}
			else if (method == "SetDontcare")
			{
				int value = args.GetInt(1);
				m_SpinCombo.IsDontCare = value == 0 ? false : true;
			}
			else if (method == "SetDontcarePos")
			{
				double value = args.GetDouble(1);
				m_SpinCombo.SetDontCareValue(value);
			}
			else if (method == "IsDontcare")
			{
				result.SetInt(1, (int)HncParameterSetType.FT_INT, m_SpinCombo.IsDontCare ? 1 : 0);
			}
			else if (method == "Deltapos")
			{
			}
			else if (method == "InsertItem")
			{
				int index = args.GetInt(1);
				String item = args.ItemExist(2) ? args.GetString(2) : null;
				int data = args.GetInt(3);
				int symbol = args.GetInt(4);
				Hnc.Controls.Image image = GetImage(symbol);

				item = Utility.GetNumericText(item);

				// An empty list or a negative index appends. An index past the end is clamped to
				// ItemsCount, so the item lands last.
				if (m_SpinCombo.ItemsCount == 0 || index < 0)
				{
					m_SpinCombo.AddItem(new ItemData(item, image, data));
				}
				else
				{
					if (index > m_SpinCombo.ItemsCount)
					{
						index = m_SpinCombo.ItemsCount;
					}
					m_SpinCombo.InsertItem(index, new ItemData(item, image, data));
				}
				result.SetInt(1, (int)HncParameterSetType.FT_INT, 1);
			}
			else if (method == "IsError")
			{
				// While don't-care is set, no error is reported.
				if (m_SpinCombo.IsDontCare == false && Utility.IsSpinValueError(m_SpinCombo))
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
		/// Returns 10^-Precision for percent with positive precision (precision 2 gives 0.01), and
		/// 1 otherwise. Multiplying by it converts native values to displayed ones; dividing
		/// converts back.
		/// </summary>
		private double PrecisionValueForPercentage()
		{
			double value = 1;
			if (m_SpinCombo.Unit == UnitType.UNIT_TYPE_PERCENT && m_SpinCombo.Precision > 0)
			{
				for (int i = 0; i < m_SpinCombo.Precision; ++i)
				{
					value /= 10;
				}
			}
			return value;
		}

		private void UserHasSetRange()
		{
			this.Properties.Data3 = true;
		}

		/// <summary>
		/// A missing flag counts as no range set.
		/// </summary>
		private bool DidUserSetRange()
		{
			return (this.Properties.Data3 != null && (bool)this.Properties.Data3 == true);
		}
	}
}
