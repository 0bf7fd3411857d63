/*
 * Each actor turns one dialog control value into a new parameter set created from the inherited
 * SetId. The wrapping actor stores the selected index as an unsigned item 538. Each of the four
 * object-distance actors converts its spin number from EMU to twips and stores it as a float in
 * its own item: 539 for left, 540 for top, 541 for right and 542 for bottom.
 */
using HncParameterSetModule;
using Hnc.Controls.Widgets;
using Hword.Util;

namespace Hword.Actor.Shape
{
	class WrappingTextActor : HwordSelectEditableActor
	{
		protected override HncParameterSetModule.HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
		{
			HncParameterSet parameterSet = new HncParameterSet(SetId);
			// The list index is written unchanged, so the order of the wrapping list must match
			// the values the receiving action expects.
			parameterSet.SetUInt(538, (uint)Declaration.DataType.UINT, itemIndex);
			return parameterSet;
		}
	}

	class ObjectDistanceLeftActor : HwordNumberEditableActor
	{
		protected override HncParameterSetModule.HncParameterSet OnGetParameterSet(double value)
		{
			HncParameterSet parameterSet = new HncParameterSet(SetId);
			// The double is narrowed to float before the EMU-to-twip conversion. The other three
			// sides follow the same path and differ only in the item number.
			parameterSet.SetFloat(539, (uint)Declaration.DataType.FLOAT, HwordUnitConverter.ConvertEmuToTwip((float)value));
			return parameterSet;
		}
	}
	class ObjectDistanceTopActor : HwordNumberEditableActor
	{
		protected override HncParameterSetModule.HncParameterSet OnGetParameterSet(double value)
		{
			HncParameterSet parameterSet = new HncParameterSet(SetId);
			parameterSet.SetFloat(540, (uint)Declaration.DataType.FLOAT, HwordUnitConverter.ConvertEmuToTwip((float)value));
			return parameterSet;
		}
	}
	class ObjectDistanceRightActor : HwordNumberEditableActor
	{
		protected override HncParameterSetModule.HncParameterSet OnGetParameterSet(double value)
		{
			HncParameterSet parameterSet = new HncParameterSet(SetId);
			parameterSet.SetFloat(541, (uint)Declaration.DataType.FLOAT, HwordUnitConverter.ConvertEmuToTwip((float)value));
			return parameterSet;
		}
	}
	class ObjectDistanceBottomActor : HwordNumberEditableActor
	{
		protected override HncParameterSetModule.HncParameterSet OnGetParameterSet(double value)
		{
			HncParameterSet parameterSet = new HncParameterSet(SetId);
			parameterSet.SetFloat(542, (uint)Declaration.DataType.FLOAT, HwordUnitConverter.ConvertEmuToTwip((float)value));
			return parameterSet;
		}
	}
}
