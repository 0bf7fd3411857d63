/*
 * Bridges native slider commands to a Slider widget. Range and position are set directly. GetPos
 * puts 0 in field 1 while the slider is don't-care; otherwise it puts 1 there and the current
 * value in field 2. Page-size and key-scroll commands only write 0 to field 1 and change nothing.
 * Other commands go to WidgetHelper.Invoke.
 */
using System.Windows;
using HncParameterSetModule;
using Hnc.Controls;
using Hnc.Controls.Native;
using Hnc.Controls.Widgets;
using Hnc.Controls.Panels;
using Hnc.Controls.Views;

namespace Hwp.XControl
{
	public class SliderHelper : WidgetHelper
	{
		Slider m_Slider = null;

		public SliderHelper(Slider slider)
			:
			base(slider)
		{
			m_Slider = slider;
		}

		public override bool Invoke(string method, ref HncParameterSet args, ref HncParameterSet result)
		{
			if (method == "GetControlType")
			{
				result.SetInt(1, (int)HncParameterSetType.FT_INT, (int)Native.CONTROL_SLIDER);
			}
			else if (method == "SetRange")
			{
				m_Slider.Min = args.GetInt(1);
				m_Slider.Max = args.GetInt(2);
			}
			else if (method == "SetPos")
			{
				// The position arrives as a double, unlike the integer range.
				m_Slider.Cur = args.GetDouble(1);
			}
			else if (method == "GetPos")
			{
				if (m_Slider.IsDontCare)
				{
					result.SetInt(1, (int)HncParameterSetType.FT_INT, 0);
				}
				else
				{
					result.SetInt(1, (int)HncParameterSetType.FT_INT, 1);
					result.SetDouble(2, (int)HncParameterSetType.FT_DOUBLE, m_Slider.Cur);
				}
			}
			else if (method == "GetPageSize")
			{
				result.SetInt(1, (int)HncParameterSetType.FT_INT, 0);
			}
			else if (method == "SetPageSize")
			{
				result.SetInt(1, (int)HncParameterSetType.FT_INT, 0);
			}
			else if (method == "GetKeyScrollSize")
			{
				result.SetInt(1, (int)HncParameterSetType.FT_INT, 0);
			}
			else if (method == "SetKeyScrollSize")
			{
				result.SetInt(1, (int)HncParameterSetType.FT_INT, 0);
			}
			else
			{
				return base.Invoke(method, ref args, ref result);
			}
			return true;
		}
	}
}
