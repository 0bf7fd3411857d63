using Hnc.Controls.Widgets;

namespace Hword.Updater.Format
{
	class ToggleInputModeUpdater : HwordUpdater
	{
		/// <summary>
		/// Always enabled, even for protected or read-only documents.
		/// </summary>
		protected override bool OnIsEnabled()
		{
			return true;
		}
	}
}
