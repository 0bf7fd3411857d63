/*
 * Enables the insert-picture command only when the active frame has a marker, the document is not
 * in protection state, and no document property is selected; each failed check returns false
 * immediately.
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
using Hnc;


namespace Hword.Updater.Shape
{
	// 개체 탭의 삽입 - 그림...
	class InsertPictureDlgUpdater : HwordUpdater
	{
		protected override bool OnIsEnabled()
		{
			HwordMarkerProxy hwordMarker = HwordFrameManager.Instance.ActiveFrame.Marker;
			if (hwordMarker == null)
			{
				return false;
			}

			if (hwordMarker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState())
			{
				return false;
			}

			return !hwordMarker.IsDocumentPropertySelected();
		}
	}
}
