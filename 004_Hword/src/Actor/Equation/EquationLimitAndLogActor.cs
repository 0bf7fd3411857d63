/*
 * Runs the command through OnRunGroupItem with a fixed id. OnGetGroupIndex maps two ids to 0 and
 * 1. IDC_CommonFunc is 1 here, while the function actor maps it to 4.
 */
using Hnc.Controls;
using HncParameterSetModule;
using Hnc.Controls.Widgets;
using Hword.Dlg;
using System.Windows;
using static Hnc.Controls.Views.FrameWindow;

namespace Hword.Actor.Equation
{
	internal class EquationLimitAndLogActor : HwordSelectEditableActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			bool flag = base.OnRunGroupItem(args, 37143);
			return flag;
		}

		protected override int OnGetGroupIndex(string id)
		{
			if (id == "IDC_Function")
			{
				return 0;
			}
			if (id == "IDC_CommonFunc")
			{
				return 1;
			}
			return -1;
		}
	}
}
