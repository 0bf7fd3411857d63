/*
 * Selects the separator choice that matches the separator string in item 40970 of the chart
 * parameter set. Comma-space, semicolon-space, period-space, newline and a single space map to
 * indices 0 to 4.
 */
using System.Windows;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using Hnc.Controls.Panels;

using Hword;
using HwordAppModule;
using HncParameterSetModule;
using Hnc.Office.Util;
namespace Hword.Updater.Chart
{
    /// <summary>
    /// 其他分隔符
    /// </summary>
	internal class SeperateSymbolUpdater : HwordUpdater
	{
		protected override void OnUpdate(Widget widget, int flag)
		{
			if (widget == null)
				return;
			HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
			if (uiHelper == null)
				return;
			ISelectEditable selectEditable = widget as ISelectEditable;
			if (selectEditable == null)
				return;

			HncParameterSet set = uiHelper.GetParameterSet(ParameterType.ParameterType_Chart, HwordAppModule.ParameterIndex.cmd_nullParameterIndex, HwordAppModule.ParameterIndex.cmd_nullParameterIndex);
			if (set == null)
				return;
			// Index 0 covers both a missing item and an unmatched string; for example, "|" selects
			// the same choice as ", ".
			int selectIndex = 0;
			if (set.ItemExist(40970)) 
			{
				string strSeparator = set.GetString(40970);
				// Matching is exact, so a bare "," without the trailing space matches no branch.
				if (strSeparator == ", ")
				{
					selectIndex = 0;
				}
				else if (strSeparator == "; ")
				{
					selectIndex = 1;
				}
				else if (strSeparator == ". ")
				{
					selectIndex = 2;
				}
				else if (strSeparator == "\n")
				{
					selectIndex = 3;
				}
				else if (strSeparator == " ")
				{
					selectIndex = 4;
				}
			}

			selectEditable.SelectedIndex = selectIndex;
			set.Dispose();
			set = null;		
				
		}

	}
}
