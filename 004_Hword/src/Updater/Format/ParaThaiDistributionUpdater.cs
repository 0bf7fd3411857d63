/*
 * Mirrors the button for right-to-left text and shows it only while the ThaiDistrabute application
 * property is true, hiding it otherwise. Visibility is not touched when the widget is not a Button
 * or no marker exists.
 */
using static Hnc.Controls.AttrType;
using Hnc.Controls.Widgets;

namespace Hword.Updater.Format
{
	class ParaThaiDistributionUpdater : HwordUpdater
	{
		protected override void OnUpdate(Widget widget, int flag)
		{
			base.OnUpdate(widget, flag);
			Button button = widget as Button;
			if (button == null)
				return;
            if (HwordApp.Marker == null)
                return;
            button.IsFlip = HwordApp.Marker.IsRTL();
			if (HwordApp.Instance.GetBoolProperty(HwordProperty.ThaiDistrabute))
				button.Visibility = Visibility.Visible;
			else
				button.Visibility = Visibility.Hidden;
		}
	}
}
