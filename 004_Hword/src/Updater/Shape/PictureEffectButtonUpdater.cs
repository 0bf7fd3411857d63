/*
 * Enables the picture-effect button only when the action manager reports action 55653 as enabled
 * for the active marker, view and document, and the current selection is a picture.
 */
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;

using static Hnc.Controls.AttrType;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Panels;
using Hnc.Controls.Views;
using HwordAppModule;

namespace Hword.Updater.Shape
{
	class PictureEffectButtonUpdater : HwordUpdater
	{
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

			// Uses the same action check as ShapeEffectButtonUpdater; this class adds the
			// picture-selection requirement below.
			enable = HwordActionManager.GetInstance().IsEnabledAction(hwordMarker, frame.ActiveView.GetViewProxy(), frame.Document, 55653);

			if (!enable)
			{
				return false;
			}

			if ((int)hwordMarker.GetSelectionType() != (int)SelectionType.PICTURE)
			{
				return false;
			}

			return true;
		}

	}
}
