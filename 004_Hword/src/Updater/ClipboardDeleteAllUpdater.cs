/*
 * Enables the widget when it is a Button and the clipboard manager holds at least one item, and
 * disables it when empty; non-button widgets are left untouched.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncOfficeModule;
using Hword.Updater;

namespace Hword.Updater
{
	class ClipboardDeleteAllUpdater : HwordUpdater 
	{
		protected override void OnUpdate(Widget widget, int flag)
		{
			Button button = widget as Button;

			if (button == null) return;

			int itemCount = ClipboardManagerProxy.GetInstance().GetItemCount();
			
			if (itemCount > 0)
			{
				widget.IsEnabled = true;
				return;
			}
			widget.IsEnabled = false;
		}
	}
}
