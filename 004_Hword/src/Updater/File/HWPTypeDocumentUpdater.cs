/*
 * Applies the base association check for .hwp files and hwp, and also sets visibility from the
 * HwpSupport framework option.
 */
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
	class HWPTypeDocumentUpdater : TypeDocumentBaseUpdater
	{
		public HWPTypeDocumentUpdater()
		{
			this.DocType = ".hwp";
			this.fileName = "hwp";
		}

		protected override void OnVisible(Hnc.Controls.Widgets.Widget widget)
		{
			// The visibility assigned below is written after this call, so it replaces any
			// visibility the base may set.
			base.OnVisible(widget);

			Visibility visibility = Visibility.Visible;
			// The widget is hidden only when HwpSupport exists with a value other than 1; if the
			// option is absent it stays visible.
			if (widget.Engine.Framework.IsOption("HwpSupport")
				&& widget.Engine.Framework.GetOption("HwpSupport") != 1)
			{
				visibility = Visibility.Collapsed;
			}
			widget.Visibility = visibility;
		}
	}
}
