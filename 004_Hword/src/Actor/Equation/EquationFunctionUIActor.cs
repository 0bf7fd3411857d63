/*
 * Passes the run request and a fixed id to the inherited OnRunGroupItem and returns its result as
 * is. OnGetGroupIndex maps five control ids to positions 0 to 4, and any other id, null included,
 * to -1.
 */
using Hnc.Controls;
using HncParameterSetModule;
using Hnc.Controls.Widgets;
using Hword.Dlg;
using System.Windows;
using static Hnc.Controls.Views.FrameWindow;

namespace Hword.Actor.Equation
{
	internal class EquationFunctionUIActor : HwordSelectEditableActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			bool flag = base.OnRunGroupItem(args, 37141);
			return flag;
		}

		protected override int OnGetGroupIndex(string id)
		{
			if (id == "IDC_TrigFunc")
			{
				return 0;
			}
			if (id == "IDC_InverseFunc")
			{
				return 1;
			}
			if (id == "IDC_HyperbolicFunc")
			{
				return 2;
			}
			if (id == "IDC_InverseHyperbolicFunc")
			{
				return 3;
			}
			if (id == "IDC_CommonFunc")
			{
				return 4;
			}
			return -1;
		}
	}
}
