/*
 * Refreshes the glow effect panel's six buttons for the current selection, but only when the
 * frame's IsResetOwnerDraw reports a redraw is needed for this action and selection type. OLE
 * selections go to the chart path and others to the shape path. Both paths uncheck every button,
 * redraw the images of buttons 1 to 5 from the image manager, then check the button that matches
 * the current glow index.
 */
using System;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using static Hnc.Controls.AttrType;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Panels;
using Hnc.Controls.Views;
using HncParameterSetModule;
using HwordAppModule;
using Hnc;

namespace Hword.Updater.Shape
{
	class ShapeGlowZoneHeaderUpdater : HwordUpdater
	{
		#region Protected abstract OnUpdate method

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
			// When this returns false nothing is touched, so buttons keep their previous images
			// and check state.
			bool enable = frame.IsResetOwnerDraw(this.ActionID, 0, 0, (int)selType);
			if (enable)
			{
				if (selType == SelectionType.OLE)
				{
					this.ChartGlowUpdate(widget, flag);
				}
				else
				{
					this.ShapeGlowUpdate(widget, flag);
				}
			}
		}

		/// <summary>
		/// Selects a shape button from the glow size and glow index.
		/// </summary>
		private void ShapeGlowUpdate(Widget widget, int flag)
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

			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			if (frame == null)
			{
				return;
			}

			HwordUIImageManager imageManager = frame.FrameProxy.GetUIImageManager();

			Hnc.Controls.Widgets.Button btn = null;
			string[] id = { "IDC_Effect0", "IDC_Effect1", "IDC_Effect2", "IDC_Effect3", "IDC_Effect4", "IDC_Effect5" };
			// Button 0 keeps its own image; buttons 1 to 5 get bitmap entries 0 to 4, so
			// IDC_Effect1 shows entry 0.
			for (int i = 0; i < id.Length; ++i)
			{
				btn = widget.Find(id[i], true) as Hnc.Controls.Widgets.Button;
				btn.IsChecked = false;
				if (i != 0)
				{
					// IDC_Effect0 -> None 이다.
					IntPtr itemDrawBitmap = imageManager.GetDrawItem(this.ActionID, 0, i - 1, 26, 26, 0);
					// Each update builds a new control image from the returned bitmap handle for
					// every button.
					btn.Image = Hnc.Controls.Image.CreateFromHBitmap(HwordApp.ControlEngine, itemDrawBitmap);
				}
			}

			HncParameterSet pParameterSet1 = uiHelper.GetParameterSet(ParameterType.COMMERCE_ITEMPROPERTY, -1, -1);
			if (pParameterSet1 == null)
			{
				return;
			}

			string idc = null;
			// A glow size that is missing or zero counts as no glow and checks IDC_Effect0
			// regardless of the glow index.
			if (pParameterSet1.ItemExist((int)FormatItem.SHAPE_PROPERTY_GLOW_SIZE) && pParameterSet1.GetUInt((int)FormatItem.SHAPE_PROPERTY_GLOW_SIZE) != 0)
			{
				int index = uiHelper.GetShapeGlowIndex();
				// Index 0 to 4 selects IDC_Effect1 to IDC_Effect5; any other index leaves idc null
				// so nothing is checked.
				switch (index)
				{
					case 0:
						idc = "IDC_Effect1";
						break;
					case 1:
						idc = "IDC_Effect2";
						break;
					case 2:
						idc = "IDC_Effect3";
						break;
					case 3:
						idc = "IDC_Effect4";
						break;
					case 4:
						idc = "IDC_Effect5";
						break;
				}
			}
			else
			{
				idc = "IDC_Effect0";
			}

			if (idc != null)
			{
				btn = widget.Find(idc, true) as Hnc.Controls.Widgets.Button;
				btn.IsChecked = true;
			}
		}

		/// <summary>
		/// Selects a chart button from the chart glow index instead of the shape parameter set.
		/// </summary>
		private void ChartGlowUpdate(Widget widget, int flag)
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

			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			if (frame == null)
			{
				return;
			}

			HwordUIImageManager imageManager = frame.FrameProxy.GetUIImageManager();

			Hnc.Controls.Widgets.Button btn = null;
			string[] id = { "IDC_Effect0", "IDC_Effect1", "IDC_Effect2", "IDC_Effect3", "IDC_Effect4", "IDC_Effect5" };
			for (int i = 0; i < id.Length; ++i)
			{
				btn = widget.Find(id[i], true) as Hnc.Controls.Widgets.Button;
				btn.IsChecked = false;
				if (i != 0)
				{
					// IDC_Effect0 -> None 이다.
					IntPtr itemDrawBitmap = imageManager.GetDrawItem(this.ActionID, 0, i - 1, 26, 26, 0);
					btn.Image = Hnc.Controls.Image.CreateFromHBitmap(HwordApp.ControlEngine, itemDrawBitmap);
				}
			}

			int index = uiHelper.GetChartShapeGlowIndex();

			int idx = -1;
			// The mapping is idx = index + 1 for -1 to 4; for example, 3 checks IDC_Effect4. Other
			// values leave idx at -1, and the range test below then skips checking.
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
		#endregion
	}

}
