/*
 * Exposes a ScrollBar widget to the native command interface. GetControlType reports
 * Native.CONTROL_SCROLLBAR in result field 1, and every other command goes to WidgetHelper.Invoke.
 */
using System.Windows;
using System.Windows.Controls;
using HncParameterSetModule;
using Hnc.Controls;
using Hnc.Controls.Native;
using Hnc.Controls.Widgets;
using Hnc.Controls.Panels;
using Hnc.Controls.Views;
using ScrollBar = Hnc.Controls.Widgets.ScrollBar;

namespace Hwp.XControl
{
	public class ScrollBarHelper : WidgetHelper
	{
		ScrollBar m_ScrollBar = null;

		public ScrollBarHelper(ScrollBar scrollBar)
			:
			base(scrollBar)
		{
			m_ScrollBar = scrollBar;
		}

		public override bool Invoke(string method, ref HncParameterSet args, ref HncParameterSet result)
		{
			if (method == "GetControlType")
			{
				result.SetInt(1, (int)HncParameterSetType.FT_INT, (int)Native.CONTROL_SCROLLBAR);
			}
			else
			{
				return base.Invoke(method, ref args, ref result);
			}
			return true;
		}
	}
}
