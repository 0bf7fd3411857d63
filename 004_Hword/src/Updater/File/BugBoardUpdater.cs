/*
 * Shows the widget when the framework reports the EnableBugBoard option and collapses it
 * otherwise, re-evaluated on every update.
 */
using Hnc.Controls;
using static Hnc.Controls.AttrType;
using Hnc.Controls.Widgets;
using Hnc.Controls.Panels;
using Hnc.Controls.Views;

namespace Hword.Updater.File
{
	class BugBoardUpdater : HwordUpdater
	{
		protected override void OnUpdate(Widget widget, int flag)
		{
			if(widget.Engine.Framework.IsOption("EnableBugBoard"))
			{
				widget.Visibility = Visibility.Visible;
			}
			else
			{
				widget.Visibility = Visibility.Collapsed;
			}
		}
	}
}
