/*
 * Sets up the shared file-association check so the menu item is enabled only when .nxl files open
 * with an executable named hcell.
 */
using System.Windows;
using System.Windows.Automation;

using Hnc.Controls;
using static Hnc.Controls.AttrType;
using Hnc.Controls.Panels;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using HwordAppModule;
using HncParameterSetModule;

namespace Hword.Updater.File
{
	class HCellTypeDocumentUpdater : TypeDocumentBaseUpdater
	{
		public HCellTypeDocumentUpdater()
		{
			this.DocType = ".nxl";
			this.fileName = "hcell";
		}
	}
}
