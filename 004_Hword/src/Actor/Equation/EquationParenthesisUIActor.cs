/*
 * Forwards the run request with a fixed id to OnRunGroupItem and returns what it reports.
 * OnGetGroupIndex maps five bracket control ids to positions 0 to 4, and an unknown or null id to
 * -1.
 */
using Hnc.Controls;
using HncParameterSetModule;
using Hnc.Controls.Widgets;
using Hword.Dlg;
using System.Windows;
using static Hnc.Controls.Views.FrameWindow;

namespace Hword.Actor.Equation
{
	internal class EquationParenthesisUIActor : HwordSelectEditableActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			bool flag = base.OnRunGroupItem(args, 37140);
			return flag;
		}

		protected override int OnGetGroupIndex(string id)
		{
			if (id == "IDC_Bracket")
			{
				return 0;
			}
			if (id == "IDC_BracketsWithSeparators")
			{
				return 1;
			}
			if (id == "IDC_SingleBracket")
			{
				return 2;
			}
			if (id == "IDC_CasesAndStacks")
			{
				return 3;
			}
			if (id == "IDC_CommonBrackets")
			{
				return 4;
			}
			return -1;
		}
	}
}
