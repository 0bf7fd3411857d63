/*
 * Routes scroll commands for a Scroll panel to the ScrollData object kept in Properties.Data1.
 * That object holds the range and converts between positions and pixel offsets. Values travel
 * through numbered fields of args and result. Unrecognized commands fall back to
 * PanelHelper.Invoke.
 */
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
	public class ScrollHelper : PanelHelper
	{
		Scroll m_Scroll = null;

		public ScrollHelper(Scroll scroll)
			:
			base(scroll)
		{
			m_Scroll = scroll;
		}

		public override bool Invoke(string method, ref HncParameterSet args, ref HncParameterSet result)
		{
			if (method == "GetControlType")
			{
				result.SetInt(1, (int)HncParameterSetType.FT_INT, (int)Native.CONTROL_SCROLLBAR);
			}
			else if (method == "SetScrollPos")
			{
				int pos = args.GetInt(1);
				// Negative requests are raised to 0. The value written back is the position
				// actually reached, or 0 if the request was deferred.
				if (pos < 0)
				{
					pos = 0;
				}
				result.SetInt(1, 5, ScrollData.SetScrollPos(pos));
			}
			else if (method == "GetScrollPos")
			{
				result.SetInt(1, 5, ScrollData.GetScrollPos());
			}
			else if (method == "SetScrollInfo")
			{
				int min = args.GetInt(1);
				int max = args.GetInt(2);
				int page = args.GetInt(3);
				ScrollData.ResetScrollSize(min, max, page);
				result.SetInt(1, 5, 1);
			}
			else if (method == "GetScrollInfo")
			{
				// Fields 1 to 4 hold min, max, page and the current position.
				result.SetInt(1, 5, ScrollData.GetMin());
				result.SetInt(2, 5, ScrollData.GetMax());
				result.SetInt(3, 5, ScrollData.GetPage());
				result.SetInt(4, 5, ScrollData.GetScrollPos());
			}
			else
			{
				return base.Invoke(method, ref args, ref result);
			}
			return true;
		}

		private ScrollData ScrollData 
		{
			get
			{
				return this.Properties.Data1 as ScrollData;
			}
		}
	}
}
