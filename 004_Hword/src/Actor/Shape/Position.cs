/*
 * Builds the shape-property parameter sets behind a shape's horizontal and vertical position
 * controls. Every actor creates a new SHAPE_PROPERTY_SET, so each call starts empty and sends only
 * the items written here. Radio actors write a position mode or fixed defaults, combo actors turn
 * a list index into an alignment or anchor value, and spin actors send a number. Horizontal
 * settings use items 513 to 516; vertical ones use 519 and 520. The relative-to combos write
 * anchors into 515 or 519, and the alignment combos write into 516 or 520.
 */
using System;
using Hnc.Controls.Widgets;
using HwordAppModule;
using HncParameterSetModule;
using Hword.Util;

namespace Hword.Actor.Shape
{
	/// <summary>
	/// Selecting this radio writes left alignment into item 516 and the literal 0 into item 515.
	/// groupIndex and itemIndex are never read, so the result is the same on every call.
	/// </summary>
	class HorizontalFitnessRadioActor : HwordSelectEditableActor
	{
		protected override HncParameterSetModule.HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
		{
			HncParameterSet parameterSet = new HncParameterSet((uint)Declaration.ParameterSetId.SHAPE_PROPERTY_SET);

			parameterSet.SetInt(516, (uint)Declaration.DataType.INT, (int)HwordDefine.HwordCoreDef.HorizontalAlignment.PICTURE_HORIZONTAL_ALIGNMENT_LEFT);
			parameterSet.SetInt(515, (uint)Declaration.DataType.INT, 0);

			return parameterSet;
		}
	}
	/// <summary>
	/// The combo index goes into item 516 as is, so the combo entries must be ordered like the
	/// HorizontalAlignment values they stand for.
	/// </summary>
	class HorizontalFitnessComboActor : HwordSelectEditableActor
	{
		protected override HncParameterSetModule.HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
		{
			HncParameterSet parameterSet = new HncParameterSet((uint)Declaration.ParameterSetId.SHAPE_PROPERTY_SET);

			parameterSet.SetInt(516, (uint)Declaration.DataType.INT, itemIndex);

			return parameterSet;
		}
	}
	class HorizontalFitnessRelativeToActor : HwordSelectEditableActor
	{
		protected override HncParameterSetModule.HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
		{
			HncParameterSet parameterSet = new HncParameterSet((uint)Declaration.ParameterSetId.SHAPE_PROPERTY_SET);

			HwordDefine.HwordCoreDef.AnchorValue anchor = HwordDefine.HwordCoreDef.AnchorValue.ANCHOR_MARGIN;
			// Indices 0 to 7 map to eight anchors, for example 3 to ANCHOR_TEXT. Any index outside
			// that range keeps the initial ANCHOR_MARGIN instead of failing.
			switch (itemIndex)
			{
				case 0:
					anchor = HwordDefine.HwordCoreDef.AnchorValue.ANCHOR_MARGIN;
					break;
				case 1:
					anchor = HwordDefine.HwordCoreDef.AnchorValue.ANCHOR_PAGE;
					break;
				case 2:
					anchor = HwordDefine.HwordCoreDef.AnchorValue.ANCHOR_COLUMN;
					break;
				case 3:
					anchor = HwordDefine.HwordCoreDef.AnchorValue.ANCHOR_TEXT;
					break;
				case 4:
					anchor = HwordDefine.HwordCoreDef.AnchorValue.ANCHOR_MARGIN_LEFT;
					break;
				case 5:
					anchor = HwordDefine.HwordCoreDef.AnchorValue.ANCHOR_MARGIN_RIGHT;
					break;
				case 6:
					anchor = HwordDefine.HwordCoreDef.AnchorValue.ANCHOR_MARGIN_INSIDE;
					break;
				case 7:
					anchor = HwordDefine.HwordCoreDef.AnchorValue.ANCHOR_MARGIN_OUTSIDE;
					break;
				default:
					break;
			}

			parameterSet.SetInt(515, (uint)Declaration.DataType.INT, (int)anchor);
			return parameterSet;
		}
	}
	/// <summary>
	/// This radio pairs the inside alignment in item 516 with the literal anchor value 2 in item
	/// 515, and it ignores both indices.
	/// </summary>
	class HorizontalBookLayoutRadioActor : HwordSelectEditableActor
	{
		protected override HncParameterSetModule.HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
		{
			HncParameterSet parameterSet = new HncParameterSet((uint)Declaration.ParameterSetId.SHAPE_PROPERTY_SET);

			parameterSet.SetInt(516, (uint)Declaration.DataType.INT, (int)HwordDefine.HwordCoreDef.HorizontalAlignment.PICTURE_HORIZONTAL_ALIGNMENT_INSIDE);
			parameterSet.SetInt(515, (uint)Declaration.DataType.INT, 2);

			return parameterSet;
		}
	}
	class HorizontalBookLayoutComboActor : HwordSelectEditableActor
	{
		protected override HncParameterSetModule.HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
		{
			HncParameterSet parameterSet = new HncParameterSet((uint)Declaration.ParameterSetId.SHAPE_PROPERTY_SET);

			// Only the first two entries are remapped, to inside and outside. Any other index
			// falls through and is sent unchanged as a raw alignment value, so index 2 writes 2.
			switch (itemIndex)
			{
				case 0:
					itemIndex = (int)HwordDefine.HwordCoreDef.HorizontalAlignment.PICTURE_HORIZONTAL_ALIGNMENT_INSIDE;
					break;
				case 1:
					itemIndex = (int)HwordDefine.HwordCoreDef.HorizontalAlignment.PICTURE_HORIZONTAL_ALIGNMENT_OUTSIDE;
					break;
				default:
					break;
			}

			parameterSet.SetInt(516, (uint)Declaration.DataType.INT, itemIndex);

			return parameterSet;
		}
	}
	class HorizontalBookLayoutRelativeToActor : HwordSelectEditableActor
	{
		protected override HncParameterSetModule.HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
		{
			HncParameterSet parameterSet = new HncParameterSet((uint)Declaration.ParameterSetId.SHAPE_PROPERTY_SET);

			HwordDefine.HwordCoreDef.AnchorValue anchor = HwordDefine.HwordCoreDef.AnchorValue.ANCHOR_MARGIN;
			// The book-layout list has just margin and page. Every other index falls back to
			// ANCHOR_MARGIN.
			switch (itemIndex)
			{
				case 0:
					anchor = HwordDefine.HwordCoreDef.AnchorValue.ANCHOR_MARGIN;
					break;
				case 1:
					anchor = HwordDefine.HwordCoreDef.AnchorValue.ANCHOR_PAGE;
					break;
				default:
					break;
			}

			parameterSet.SetInt(515, (uint)Declaration.DataType.INT, (int)anchor);
			return parameterSet;
		}
	}
	class HorizontalAbsolutePositionRadioActor : HwordSelectEditableActor
	{
		/// <summary>
		/// Absolute mode goes into item 513, and -1 replaces an alignment value in item 516. The
		/// offset itself comes from the spin actor.
		/// </summary>
		protected override HncParameterSetModule.HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
		{
			HncParameterSet parameterSet = new HncParameterSet((uint)Declaration.ParameterSetId.SHAPE_PROPERTY_SET);

			parameterSet.SetInt(513, (uint)Declaration.DataType.INT, (int)HwordDefine.HwordCoreDef.PictureCommonPositionMode.POSITION_ABSOLUTE);
			parameterSet.SetInt(516, (uint)Declaration.DataType.INT, -1);

			return parameterSet;
		}
	}
	class HorizontalAbsolutePositionSpinActor : HwordNumberEditableActor
	{
		protected override HncParameterSetModule.HncParameterSet OnGetParameterSet(double value)
		{
			HncParameterSet parameterSet = new HncParameterSet((uint)Declaration.ParameterSetId.SHAPE_PROPERTY_SET);

			// A NaN spin value is replaced by 0 before conversion, so item 514 always receives a
			// number.
			float val = 0.0f;
			if (!Double.IsNaN(value))
			{
				val = (float)value;
			}

			// The mode and the -1 alignment are written again next to the offset, so a spin change
			// by itself also selects absolute placement in the same set.
			parameterSet.SetInt(513, (uint)Declaration.DataType.INT, (int)HwordDefine.HwordCoreDef.PictureCommonPositionMode.POSITION_ABSOLUTE);
			parameterSet.SetInt(516, (uint)Declaration.DataType.INT, -1);

			// The offset is a length, so it goes through the EMU-to-twip conversion. The relative
			// spin instead divides a percentage.
			parameterSet.SetFloat(514, (uint)Declaration.DataType.FLOAT, HwordUnitConverter.ConvertEmuToTwip(val));

			return parameterSet;
		}
	}
	class HorizontalAbsolutePositionComboActor : HwordSelectEditableActor
	{
		protected override HncParameterSetModule.HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
		{
			HncParameterSet parameterSet = new HncParameterSet((uint)Declaration.ParameterSetId.SHAPE_PROPERTY_SET);

			HwordDefine.HwordCoreDef.AnchorValue anchor = HwordDefine.HwordCoreDef.AnchorValue.ANCHOR_MARGIN;
			// This list uses the same eight-entry order as the horizontal fitness relative-to
			// list, so the same index gives the same anchor in both. Unmapped indices also default
			// to ANCHOR_MARGIN.
			switch (itemIndex)
			{
				case 0:
					anchor = HwordDefine.HwordCoreDef.AnchorValue.ANCHOR_MARGIN;
					break;
				case 1:
					anchor = HwordDefine.HwordCoreDef.AnchorValue.ANCHOR_PAGE;
					break;
				case 2:
					anchor = HwordDefine.HwordCoreDef.AnchorValue.ANCHOR_COLUMN;
					break;
				case 3:
					anchor = HwordDefine.HwordCoreDef.AnchorValue.ANCHOR_TEXT;
					break;
				case 4:
					anchor = HwordDefine.HwordCoreDef.AnchorValue.ANCHOR_MARGIN_LEFT;
					break;
				case 5:
					anchor = HwordDefine.HwordCoreDef.AnchorValue.ANCHOR_MARGIN_RIGHT;
					break;
				case 6:
					anchor = HwordDefine.HwordCoreDef.AnchorValue.ANCHOR_MARGIN_INSIDE;
					break;
				case 7:
					anchor = HwordDefine.HwordCoreDef.AnchorValue.ANCHOR_MARGIN_OUTSIDE;
					break;
				default:
					break;
			}

			parameterSet.SetInt(515, (uint)Declaration.DataType.INT, (int)anchor );
			return parameterSet;
		}
	}
	class HorizontalRelativePositionRadioActor : HwordSelectEditableActor
	{
		protected override HncParameterSetModule.HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
		{
			// Relative mode is written together with the literal 3 in item 515 and -1 in item 516,
			// whatever the selected item.
			HncParameterSet parameterSet = new HncParameterSet((uint)Declaration.ParameterSetId.SHAPE_PROPERTY_SET);

			parameterSet.SetInt(513, (uint)Declaration.DataType.INT, (int)HwordDefine.HwordCoreDef.PictureCommonPositionMode.POSITION_RELATIVE);
			parameterSet.SetInt(515, (uint)Declaration.DataType.INT, 3);
			parameterSet.SetInt(516, (uint)Declaration.DataType.INT, -1);

			return parameterSet;
		}
	}
	class HorizontalRelativePositionSpinActor : HwordNumberEditableActor
	{
		/// <summary>
		/// Unlike the absolute spin, this actor writes only item 514. The position mode and the
		/// anchor are left to the radio and combo actors.
		/// </summary>
		protected override HncParameterSetModule.HncParameterSet OnGetParameterSet(double value)
		{
			HncParameterSet parameterSet = new HncParameterSet((uint)Declaration.ParameterSetId.SHAPE_PROPERTY_SET);

			// The percentage is sent as a fraction: 25 becomes 0.25. As with the absolute spin, NaN
			// is sent as 0.
			float val = 0.0f;
			if (!Double.IsNaN(value))
			{
				val = (float)value;
			}
			parameterSet.SetFloat(514, (uint)Declaration.DataType.FLOAT, val/100.0f);

			return parameterSet;
		}
	}
	class HorizontalRelativePositionComboActor : HwordSelectEditableActor
	{
		protected override HncParameterSetModule.HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
		{
			HncParameterSet parameterSet = new HncParameterSet((uint)Declaration.ParameterSetId.SHAPE_PROPERTY_SET);

			HwordDefine.HwordCoreDef.AnchorValue anchor = HwordDefine.HwordCoreDef.AnchorValue.ANCHOR_MARGIN;
			// The relative list has six entries and leaves out column and text, so index 2 gives
			// ANCHOR_MARGIN_LEFT here but ANCHOR_COLUMN in the absolute list.
			switch (itemIndex)
			{
				case 0:
					anchor = HwordDefine.HwordCoreDef.AnchorValue.ANCHOR_MARGIN;
					break;
				case 1:
					anchor = HwordDefine.HwordCoreDef.AnchorValue.ANCHOR_PAGE;
					break;
				case 2:
					anchor = HwordDefine.HwordCoreDef.AnchorValue.ANCHOR_MARGIN_LEFT;
					break;
				case 3:
					anchor = HwordDefine.HwordCoreDef.AnchorValue.ANCHOR_MARGIN_RIGHT;
					break;
				case 4:
					anchor = HwordDefine.HwordCoreDef.AnchorValue.ANCHOR_MARGIN_INSIDE;
					break;
				case 5:
					anchor = HwordDefine.HwordCoreDef.AnchorValue.ANCHOR_MARGIN_OUTSIDE;
					break;
				default:
					break;
			}

			parameterSet.SetInt(515, (uint)Declaration.DataType.INT, (int)anchor );

			return parameterSet;
		}
	}

	class VerticalFitnessRadioActor : HwordSelectEditableActor
	{
		/// <summary>
		/// The vertical controls use item 520 for alignment and item 519 for the anchor. This radio
		/// writes top alignment and the literal anchor 2, and it ignores the indices.
		/// </summary>
		protected override HncParameterSetModule.HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
		{
			HncParameterSet parameterSet = new HncParameterSet((uint)Declaration.ParameterSetId.SHAPE_PROPERTY_SET);

			parameterSet.SetInt(520, (uint)Declaration.DataType.INT, (int)HwordDefine.HwordCoreDef.VerticalAlignment.PICTURE_VERTICAL_ALIGNMENT_TOP);
			parameterSet.SetInt(519, (uint)Declaration.DataType.INT, 2);

			return parameterSet;
		}
	}
	class VerticalFitnessComboActor : HwordSelectEditableActor
	{
		protected override HncParameterSetModule.HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
		{
			HncParameterSet parameterSet = new HncParameterSet((uint)Declaration.ParameterSetId.SHAPE_PROPERTY_SET);

			// Indices 0 to 4 are remapped to top, middle, bottom, inside and outside. Any other
			// index is sent unchanged as a raw VerticalAlignment value.
			switch (itemIndex)
			{
				case 0:
					itemIndex = (int)HwordDefine.HwordCoreDef.VerticalAlignment.PICTURE_VERTICAL_ALIGNMENT_TOP;
					break;
				case 1:
					itemIndex = (int)HwordDefine.HwordCoreDef.VerticalAlignment.PICTURE_VERTICAL_ALIGNMENT_MIDDLE;
					break;
				case 2:
					itemIndex = (int)HwordDefine.HwordCoreDef.VerticalAlignment.PICTURE_VERTICAL_ALIGNMENT_BOTTOM;
					break;
				case 3:
					itemIndex = (int)HwordDefine.HwordCoreDef.VerticalAlignment.PICTURE_VERTICAL_ALIGNMENT_INSIDE;
					break;
				case 4:
					itemIndex = (int)HwordDefine.HwordCoreDef.VerticalAlignment.PICTURE_VERTICAL_ALIGNMENT_OUTSIDE;
					break;
				default:
					break;
			}

			parameterSet.SetInt(520, (uint)Declaration.DataType.INT, itemIndex);

			return parameterSet;
		}
	}
	class VerticalFitnessRelativeToActor : HwordSelectEditableActor
	{
		protected override HncParameterSetModule.HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
		{
			HncParameterSet parameterSet = new HncParameterSet((uint)Declaration.ParameterSetId.SHAPE_PROPERTY_SET);

			HwordDefine.HwordCoreDef.AnchorValue anchor = HwordDefine.HwordCoreDef.AnchorValue.ANCHOR_MARGIN;
			// The vertical anchor list adds ANCHOR_LINE and top and bottom margins in place of the
			// horizontal column, text, left and right entries. Indices outside 0 to 6 default to
			// ANCHOR_MARGIN.
			switch (itemIndex)
			{
				case 0:
					anchor = HwordDefine.HwordCoreDef.AnchorValue.ANCHOR_MARGIN;
					break;
				case 1:
					anchor = HwordDefine.HwordCoreDef.AnchorValue.ANCHOR_PAGE;
					break;
				case 2:
					anchor = HwordDefine.HwordCoreDef.AnchorValue.ANCHOR_LINE;
					break;
				case 3:
					anchor = HwordDefine.HwordCoreDef.AnchorValue.ANCHOR_MARGIN_TOP;
					break;
				case 4:
					anchor = HwordDefine.HwordCoreDef.AnchorValue.ANCHOR_MARGIN_BOTTOM;
					break;
				case 5:
					anchor = HwordDefine.HwordCoreDef.AnchorValue.ANCHOR_MARGIN_INSIDE;
					break;
				case 6:
					anchor = HwordDefine.HwordCoreDef.AnchorValue.ANCHOR_MARGIN_OUTSIDE;
					break;
				default:
					break;
			}

			parameterSet.SetInt(519, (uint)Declaration.DataType.INT, (int)anchor );
			return parameterSet;
		}
	}
}
