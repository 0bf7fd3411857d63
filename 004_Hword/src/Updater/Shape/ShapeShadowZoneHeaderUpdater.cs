/*
 * Extends the shared effect-zone header for the shadow zone. OLE selections use a chart-specific
 * path that reads the chart shadow index, and all other selections fall back to the base logic
 * with the shadow zone id. In the chart path a button is checked only when the shadow kind is 0.
 * The offset index then maps -1 to 4 onto IDC_Effect0 to IDC_Effect5.
 */
using Hnc.Controls;
using static Hnc.Controls.AttrType;
using Hnc.Controls.Panels;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Updater.Shape
{
	class ShapeShadowZoneHeaderUpdater : ShapeEffectZoneHeaderUpdater
	{
		public ShapeShadowZoneHeaderUpdater()
			: base((int)CommandID.ITEM_SHADOW_EFFECT_ZONE)
		{
		}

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
            // Only chart objects use the chart shadow index; every other selection type uses the
            // base mapping.
            if (selType == SelectionType.OLE)
			{
				this.OnChartShadowZoneUpdate(widget, flag);
			}
			else
			{
				base.OnUpdate(widget, flag);
			}
		}

		private void OnChartShadowZoneUpdate(Widget widget, int flag)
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

			// Key and Value are swapped compared with the base class, which reads the shadow type
			// from Key and tests Value for -1.
			var KeyValue = uiHelper.GetChartShapeShadowIndex();
			int shadowIndex = KeyValue.Value;       // OuterShadow = 0, InnerShafow=1
			int offsetIndex = KeyValue.Key;         // ShadowType

			string[] id = { "IDC_Effect0", "IDC_Effect1", "IDC_Effect2", "IDC_Effect3", "IDC_Effect4", "IDC_Effect5" };
			foreach (string sId in id)
			{
				(widget.Find(sId, true) as ICheckable).IsChecked = false;
			}

			// Any other shadow kind leaves all six buttons unchecked.
			if (shadowIndex != 0)
			{
				return;
			}

			int idx = -1;
			// Example: Key 2 with Value 0 gives idx 3 and checks IDC_Effect3. A Key outside -1 to
			// 4 checks nothing.
			switch (offsetIndex)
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
