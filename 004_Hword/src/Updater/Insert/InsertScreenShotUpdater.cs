/*
 * Adds nothing to HwordUpdater's behaviour for the screenshot command.
 */
using Hnc.Controls.Widgets;

namespace Hword.Updater.Insert
{
	class InsertScreenShotUpdater : HwordUpdater
	{
	}
}
