/*
 * Passes the run request and a fixed id to OnRunGroupItem and returns its result unchanged.
 * OnGetGroupIndex maps five matrix control ids to positions 0 to 4, and returns -1 for any other
 * id, null included.
 */
using Hnc.Controls;
using HncParameterSetModule;
using Hnc.Controls.Widgets;
using Hword.Dlg;
using System.Windows;
using static Hnc.Controls.Views.FrameWindow;

namespace Hword.Actor.Equation
{
	internal class EquationMatrixUIActor : HwordSelectEditableActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			bool flag = base.OnRunGroupItem(args, 37145);
			return flag;
		}

		protected override int OnGetGroupIndex(string id)
		{
			if (id == "IDC_EmptyMatrices")
			{
				return 0;
			}
			if (id == "IDC_Dots")
			{
				return 1;
			}
			if (id == "IDC_IdentityMatrices")
			{
				return 2;
			}
			if (id == "IDC_MatricesWidthBrackets")
			{
				return 3;
			}
			if (id == "IDC_SparseMatrices")
			{
				return 4;
			}
			return -1;
		}
	}
}
