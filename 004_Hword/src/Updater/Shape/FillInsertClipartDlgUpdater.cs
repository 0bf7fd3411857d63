/*
 * Hides the widget (GONE) when the framework has both the TFOffice and LightSize options, and
 * shows it (VISIBLE) in every other case, each time OnVisible runs.
 */
using HwordAppModule;
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hword.Updater.Shape
{
	class FillInsertClipartDlgUpdater : HwordUpdater, IOptionalVisibility
	{
		public bool IsVisible(Widget widget)
		{
			if (widget.Engine.Framework.IsOption("TFOffice"))
			{
				if (widget.Engine.Framework.IsOption("LightSize"))
				{
					return false;
				}
			}

			return true;
		}

		protected override void OnVisible(Widget widget)
		{
			base.OnVisible(widget);

			if (!IsVisible(widget))
				widget.Visibility = AttrType.Visibility.GONE;
			else
				widget.Visibility = AttrType.Visibility.VISIBLE;
		}
	}
}
