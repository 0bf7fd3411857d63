using System;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;

namespace Hword
{
	public sealed partial class HwordApp
	{
		/// <summary>
		/// Tells the engine whether documents are also auto-saved online. Called when the engine
		/// starts and again whenever the space menu closes, since the user may have signed in or
		/// out there. Does nothing while the engine site proxy does not exist.
		/// </summary>
		public void InitOnlineAutoSave()
		{
			if (EngineSiteProxy == null) {
				return;
			}

			EngineSiteProxy.SetOnlineAutoSave(Framework != null && Framework.IsOption("OnlineAutoSave"));
		}

		/// <summary>
		/// The font list follows the active document, so the frame's widgets are brought up to
		/// date before the list shows.
		/// </summary>
		private static void FontNameCombo_DropDownOpened(object sender, EventArgs eventArgs)
		{
			Widget widget = sender as Widget;
			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			if (widget == null || frame == null) {
				return;
			}

			frame.Update(HwordUpdaterFlag.All, FrameWindow.UpdatePriority.High);
		}
	}
}
