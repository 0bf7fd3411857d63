/*
 * Declares an updater with only a base-forwarding constructor; all behavior comes from
 * HwordUpdater.
 */
using Hnc.Controls;
using static Hnc.Controls.AttrType;
using Hnc.Controls.Widgets;
using Hnc.Controls.Panels;
using Hnc.Controls.Views;
using HwordAppModule;

namespace Hword.Updater.File
{
    class PrintDlgUpdater: HwordUpdater
    {       
		public PrintDlgUpdater()
			: base()
		{
		}
    }
}
