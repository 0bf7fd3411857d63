/*
 * Runs an equation command by passing the request and a fixed id to the inherited OnRunGroupItem,
 * and calls Update(4, 0) on the active frame only when that call returns true. OnGetGroupIndex
 * maps four control ids to positions 0 to 3.
 */
using Hnc.Controls;
using HncParameterSetModule;
using Hnc.Controls.Widgets;
using Hword.Dlg;
using System.Windows;
using static Hnc.Controls.Views.FrameWindow;

namespace Hword.Actor.Equation
{
	internal class EquationAccentUIActor : HwordSelectEditableActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			bool flag = base.OnRunGroupItem(args, 37142);
			if (flag)
			{
				HwordFrameManager.Instance.ActiveFrame.Update(4, 0);
			}
			return flag;
		}

		protected override int OnGetGroupIndex(string id)
		{
			if (id == "IDC_Accent")
			{
				return 0;
			}
			if (id == "IDC_BoxedFormulas")
			{
				return 1;
			}
			if (id == "IDC_OverAndUnderbars")
			{
				return 2;
			}
			if (id == "IDC_CommonAccentObject")
			{
				return 3;
			}
			return -1;
		}
	}
}
