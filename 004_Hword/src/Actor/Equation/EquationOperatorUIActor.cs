/*
 * Runs the command through OnRunGroupItem with a fixed id. OnGetGroupIndex maps three ids to
 * positions 0 to 2. IDC_BoxedFormulas is 0 here but 1 in the accent actor, so each actor keeps its
 * own positions.
 */
using Hnc.Controls;
using HncParameterSetModule;
using Hnc.Controls.Widgets;
using Hword.Dlg;
using System.Windows;
using static Hnc.Controls.Views.FrameWindow;

namespace Hword.Actor.Equation
{
	internal class EquationOperatorUIActor : HwordSelectEditableActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			bool flag = base.OnRunGroupItem(args, 37144);
			return flag;
		}

		protected override int OnGetGroupIndex(string id)
		{
			if (id == "IDC_BoxedFormulas")
			{
				return 0;
			}
			if (id == "IDC_OperatorStructures")
			{
				return 1;
			}
			if (id == "IDC_CommonOperatorStructures")
			{
				return 2;
			}
			return -1;
		}
	}
}
