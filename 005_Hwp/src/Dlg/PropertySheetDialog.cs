using Hnc.Controls;

namespace Hwp.Dlg
{
	/// <summary>
	/// A page-hosting dialog whose page is a property sheet: pages are added to Sheet, one per tab.
	/// </summary>
	public class PropertySheetDialog : PageDialog
	{
		public PropertySheetDialog(Engine engine, string uxXmlPath)
			: base(engine, uxXmlPath, new DefaultPropertySheet())
		{
		}

		public PropertySheet Sheet => (PropertySheet)Page;

		private static Hnc.Controls.Widgets.Tab FindFirstTab(Hnc.Controls.Views.View parent)
		{
			foreach (var child in parent.Children)
			{
				var tab = child as Hnc.Controls.Widgets.Tab ?? FindFirstTab(child);
				if (tab != null)
					return tab;
			}
			return null;
		}

		protected override void OnInitDialog()
		{
			// The sheet's pages are the items of the first tab in the layout.
			Sheet.Tab = FindFirstTab(this);
			base.OnInitDialog();
		}
	}
}
