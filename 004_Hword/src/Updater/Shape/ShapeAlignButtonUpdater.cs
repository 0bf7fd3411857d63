/*
 * Enables shape alignment only when a marker exists, the document is neither protected nor
 * read-only, and the selection is a line shape, picture, normal shape or OLE object.
 */
using System.Windows;
using System.Windows.Automation;
using Hnc.Controls.Widgets;
using static Hnc.Controls.AttrType;
using Hnc.Controls;
using Hnc.Controls.Panels;
using Hnc.Controls.Views;
using HwordAppModule;

namespace Hword.Updater.Shape
{
	class ShapeAlignButtonUpdater : HwordUpdater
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

			if (hwordMarker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState())
			{
				return false;
			}
			bool bReadOnlyMode = frame.Document.GetReadOnlyMode();
			if (bReadOnlyMode)
			{
				return false;
			}

			SelectionType selecType = hwordMarker.GetSelectionType();
			// Any other selection type, such as plain text, disables alignment.
			if ((int)selecType == (int)SelectionType.LINESHAPE ||
				(int)selecType == (int)SelectionType.PICTURE ||
				(int)selecType == (int)SelectionType.NORMAL_SHAPE ||
				(int)selecType == (int)SelectionType.OLE)
			{
				return true;
			}

			return false;
		}
	}
}
