/*
 * Runs the command through OnRunGroupItem with a fixed id. OnGetGroupIndex maps IDC_Radical to 0,
 * IDC_QuadraticFormula to 1, and any other id to -1.
 */
using Hnc.Controls;
using HncParameterSetModule;
using Hnc.Controls.Widgets;
using Hword.Dlg;
using System.Windows;
using static Hnc.Controls.Views.FrameWindow;

namespace Hword.Actor.Equation
{
	internal class EquationRadicalUIActor : HwordSelectEditableActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			return this.OnRunGroupItem(args, 37137);
		}

		protected override int OnGetGroupIndex(string id)
		{
			if (id == "IDC_Radical")
			{
				return 0;
			}
			if (id == "IDC_QuadraticFormula")
			{
				return 1;
			}
			return -1;
		}
	}
}
