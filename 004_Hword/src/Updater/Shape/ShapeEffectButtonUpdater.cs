/*
 * Enables the shape-effect button purely on whether the action manager reports action 55653 as
 * enabled for the active marker, view and document.
 */
using System.Windows;
using System.Windows.Automation;

using static Hnc.Controls.AttrType;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Panels;
using Hnc.Controls.Views;
using HwordAppModule;
using System.Windows.Controls;

namespace Hword.Updater.Shape
{
	class ShapeEffectButtonUpdater : HwordUpdater
	{
		#region Protected abstract OnUpdate method
		protected override bool OnIsEnabled()
		{
			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			if (frame == null)
			{
				return false;
			}

            HwordMarkerProxy hwordMarker = frame.Marker;
			if (hwordMarker == null)
			{
				return false;
			}

			bool enable = false;

			// Unlike PictureEffectButtonUpdater, the selection type is not checked here.
			enable = HwordActionManager.GetInstance().IsEnabledAction(hwordMarker, frame.ActiveView.GetViewProxy(), frame.Document, 55653);

			return enable;
		}
		#endregion
	}
}
