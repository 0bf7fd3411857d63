/*
 * Extends the shared effect-zone header for the soft-edge zone. OLE selections read the chart
 * soft-edge index, while other selections use the base logic, which checks none only when the
 * soft-edge round item exists.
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
using HncParameterSetModule;

namespace Hword.Updater.Shape
{
	class ShapeSoftEdgeZoneHeaderUpdater : ShapeEffectZoneHeaderUpdater
	{
		public ShapeSoftEdgeZoneHeaderUpdater()
			: base((int)CommandID.ITEM_SOFT_EDGE_ZONE) { }

		protected override void OnUpdate(Widget widget, int flag)
		{
			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			if (frame == null)
			{
				return;
			}

			HwordMarkerProxy hwordMarker = frame.Marker;
			if (hwordMarker == null)
			{
				return;
			}

			SelectionType selType = hwordMarker.GetSelectionType();
			// Only chart objects bypass the base class; shapes, pictures and other selections use
			// the shared mapping.
			if (selType == SelectionType.OLE)
			{
				this.OnChartSoftEdgeZoneUpdate(widget, flag);
			}
			else
			{
				base.OnUpdate(widget, flag);
			}
		}

		private void OnChartSoftEdgeZoneUpdate(Widget widget, int flag)
		{
			if ((widget is Hnc.Controls.Panels.Panel) == false)
			{
				return;
			}

			HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
			if (uiHelper == null)
			{
				return;
			}

			// Unlike the base path, no parameter set is read, so chart index -1 always checks
			// IDC_Effect0.
			int index = uiHelper.GetChartShapeSoftEdgeIndex();

			string[] id = { "IDC_Effect0", "IDC_Effect1", "IDC_Effect2", "IDC_Effect3", "IDC_Effect4", "IDC_Effect5" };
			foreach (string sId in id)
			{
				(widget.Find(sId, true) as ICheckable).IsChecked = false;
			}

			int idx = -1;
			// The mapping is idx = index + 1 for -1 to 4; for example, 0 checks IDC_Effect1. Other
			// values leave idx at -1 and nothing is checked.
			switch (index)
			{
				case -1: { idx = 0; } break;
				case 0: { idx = 1; } break;
				case 1: { idx = 2; } break;
				case 2: { idx = 3; } break;
				case 3: { idx = 4; } break;
				case 4: { idx = 5; } break;
			}
			if (idx >= 0 && idx < id.Length)
			{
				IView wid = widget.Find(id[idx], true);
				ICheckable check = wid as ICheckable;
				check.IsChecked = true;
			}
		}
	}
}
