/*
 * Marks which of six effect buttons matches the selected shape's current shadow, reflection, glow,
 * soft-edge or bevel setting, chosen by the zone id given at construction. OnUpdate first unchecks
 * all six buttons. It then reads an index for that effect from the UI helper and maps -1 to
 * IDC_Effect0 (the none button), and 0 to 4 to IDC_Effect1 to IDC_Effect5. Subclasses supply the
 * zone id, and some override OnUpdate for charts.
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
	class ShapeEffectZoneHeaderUpdater : HwordUpdater
	{
		#region Protected abstract OnUpdate method
		/// <summary>
		/// A CommandID zone value; a value matching none of the cases leaves index at -1 and
		/// bDrawShadow false, so nothing is checked.
		/// </summary>
		private int effectZoneId = -1;

		public ShapeEffectZoneHeaderUpdater(int effectZoneId)
			: base()
		{
			this.effectZoneId = effectZoneId;
		}

		protected override void OnUpdate(Widget widget, int flag)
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

			// Clearing all six first means that, when no case matches below, the panel shows no
			// checked button.
			string[] id = { "IDC_Effect0", "IDC_Effect1", "IDC_Effect2", "IDC_Effect3", "IDC_Effect4", "IDC_Effect5" };
			foreach (string sId in id)
			{
				(widget.Find(sId, true) as ICheckable).IsChecked = false;
			}

			// Reflection, glow and soft-edge zones decide whether the none button applies by
			// testing item presence in this parameter set.
			HncParameterSet pParameterSet1 = uiHelper.GetParameterSet(ParameterType.COMMERCE_ITEMPROPERTY, -1, -1);
			if (pParameterSet1 == null)
			{
				return;
			}

			bool bDrawShadow = false;

			int index = -1;
			switch ((uint)effectZoneId)
			{
				case (uint)CommandID.ITEM_SHADOW_EFFECT_ZONE:
					{
						// Key is the shadow type index; bDrawShadow is true only when Value is -1.
						var KeyValue = uiHelper.GetShapeShadowIndex();    // 쉐이도 가 발생하는 타입이 있다. NONE(-1) ; (0)... 쉐이도 없는 게 NONE
						index = KeyValue.Key;    // ShadowType
						bDrawShadow = (KeyValue.Value == -1) ? true : false;
					}
					break;
				case (uint)CommandID.ITEM_REFLECTION_ZONE:
					{
						index = uiHelper.GetShapeReflectionIndex();    // 반사 타입이 있다. 
						bDrawShadow = (pParameterSet1.ItemExist((int)FormatItem.SHAPE_PROPERTY_REFLECTIONSIZE)) ? true : false;
					}
					break;
				case (uint)CommandID.ITEM_GLOW_ZONE:
					{
						index = uiHelper.GetShapeGlowIndex();        // 테두리 광선이 있다.
						bDrawShadow = (pParameterSet1.ItemExist((int)FormatItem.SHAPE_PROPERTY_GLOW_SIZE)) ? true : false;									// TRUE : NONE ootion
					}
					break;
				case (uint)CommandID.ITEM_SOFT_EDGE_ZONE:
					{
						index = uiHelper.GetShapeSoftEdgeIndex();    // 소프트 가장자리가 있다.
						bDrawShadow = (pParameterSet1.ItemExist((int)FormatItem.SHAPE_PROPERTY_SOFT_EDGE_ROUND)) ? true : false;
					}
					break;

				case (uint)CommandID.ITEM_BEVEL_ZONE:
					{
						index = uiHelper.GetShapeBevelIndex();
						// For bevel, bDrawShadow simply mirrors an index of -1, so no bevel always
						// checks IDC_Effect0.
						bDrawShadow = (index == -1) ? true : false;        // TRUE : NONE ootion
					}
					break;

			}

			string idc = null;
			// Example: glow index 2 checks IDC_Effect3. Index -1 with bDrawShadow false checks
			// nothing, and an index of 5 or more also checks nothing.
			switch (index)
			{
				case -1:
					{
						idc = (true == bDrawShadow) ? "IDC_Effect0" : null;
					}
					break;
				case 0:
					{
						idc = "IDC_Effect1";
					}
					break;
				case 1:
					{
						idc = "IDC_Effect2";
					}
					break;
				case 2:
					{
						idc = "IDC_Effect3";
					}
					break;
				case 3:
					{
						idc = "IDC_Effect4";
					}
					break;
				case 4:
					{
						idc = "IDC_Effect5";
					}
					break;
			}

			if (idc != null)
			{
				(widget.Find(idc, true) as ICheckable).IsChecked = true;
			}
		}
		#endregion
	}
}
