/*
 * Runs the command through OnRunGroupItem with a fixed id and returns its result. OnGetGroupIndex
 * maps three control ids to positions 0 to 2, and every other id to -1.
 */
using Hnc.Controls;
using HncParameterSetModule;
using Hnc.Controls.Widgets;
using Hword.Dlg;
using System.Windows;
using static Hnc.Controls.Views.FrameWindow;

namespace Hword.Actor.Equation
{
	internal class EquationIntegralUIActor : HwordSelectEditableActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			return this.OnRunGroupItem(args, 37138);
		}

		protected override int OnGetGroupIndex(string id)
		{
			if (id == "IDC_Integral")
			{
				return 0;
			}
			if (id == "IDC_ContourIntegral")
			{
				return 1;
			}
			if (id == "IDC_Differential")
			{
				return 2;
			}
			return -1;
		}
	}
}
