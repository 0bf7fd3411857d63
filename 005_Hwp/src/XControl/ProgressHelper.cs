/*
 * Adapts a progress widget to XControl Invoke calls. It reports its control type, sets Min and Max
 * from SetRange, and sets Cur from SetPos, then returns the stored position. Any other method goes
 * to WidgetHelper.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using XControlLib;

namespace Hwp.XControl {
	public class ProgressHelper : WidgetHelper {
		private Progress m_Progress;
		public ProgressHelper(Progress progress)
			: base(progress) {
			m_Progress = progress;
		}
		public override bool Invoke(string method, ref HncParameterSet args, ref HncParameterSet result) {
			if (method == "GetControlType") {
				result.SetInt(IP.ReturnValue, HncParameterSet.Vt_I4, (int) XControlType.ieXProgressCtrl);
			} else if (method == "SetRange") {
				// SetRange writes no return value.
				var min = args.GetInt(IP.ParamBegin);
				var max = args.GetInt(IP.ParamBegin + 1);

				m_Progress.Min = min;
				m_Progress.Max = max;
			} else if (method == "SetPos") {
				var pos = args.GetInt(IP.ParamBegin);
				m_Progress.Cur = pos;
				// The position is read back from Cur after it is set and cast to int.
				result.SetInt(IP.ReturnValue, 5, (int) m_Progress.Cur);
			} else {
				return base.Invoke(method, ref args, ref result);
			}
			return true;
		}
	}
}
