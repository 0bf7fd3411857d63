/*
 * Enables a Button widget when the clipboard manager holds any item and disables it otherwise;
 * other widget types return unchanged.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncOfficeModule;
using Hword.Updater;

namespace Hword.Updater
{
	class ClipboardPasteUpdater : IUpdater
	{

		#region IUpdater Members

		public void Update(Widget widget, int flag)
		{
			if (!(widget is Button)) return;

			int itemCount = ClipboardManagerProxy.GetInstance().GetItemCount();
			if( itemCount > 0 )
			{
				widget.IsEnabled = true;
				return;
			}
			widget.IsEnabled = false;
		}

		#endregion
	}
}
