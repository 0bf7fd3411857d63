/*
 * Forwards the run request with a fixed id to OnRunGroupItem and returns its result.
 * OnGetGroupIndex maps five control ids to positions 0 to 4 in the order the checks appear, and an
 * unmatched or null id to -1.
 */
using Hnc.Controls;
using HncParameterSetModule;
using Hnc.Controls.Widgets;
using Hword.Dlg;
using System.Windows;
using static Hnc.Controls.Views.FrameWindow;

namespace Hword.Actor.Equation
{
	internal class EquationLargeOperatorUIActor : HwordSelectEditableActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			return this.OnRunGroupItem(args, 37139);
		}

		protected override int OnGetGroupIndex(string id)
		{
			if (id == "IDC_Summation")
			{
				return 0;
			}
			if (id == "IDC_ProductsAndCoProducts")
			{
				return 1;
			}
			if (id == "IDC_UnionsAndIntersections")
			{
				return 2;
			}
			if (id == "IDC_OtherLargeOperators")
			{
				return 3;
			}
			if (id == "IDC_CommonLargeOperators")
			{
				return 4;
			}
			return -1;
		}
	}
}
