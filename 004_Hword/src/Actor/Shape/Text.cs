/*
 * Applies text-box settings for a shape from dialog checks, lists and spins. Each actor writes one
 * item into a nested set created with id 0x70, embeds it as an item set in a new
 * SHAPE_PROPERTY_SET, and disposes the nested set right after embedding it. The OnRun actors then
 * execute DRAW_SET_PARAMETERS on the active frame and dispose the outer set on every exit after it
 * is built. The margin actors only return the outer set for their base class to run.
 */
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using HwordAppModule;
using Hword.Util;

namespace Hword.Actor.Shape
{
	/// <summary>
	/// These three vertical text actors add no members to HwordActor.
	/// </summary>
	class ShapeTextVerticalBotActor : HwordActor
	{

	}

	class ShapeTextVerticalMidActor : HwordActor
	{

	}

	class ShapeTextVerticalTopActor : HwordActor
	{

	}

	class ShapeTextDirectionActor : HwordFrameActor
	{
		protected override bool OnRun(Hnc.Controls.RunEventArgs args)
		{
			ISelectEditable pSender = args.Sender as ISelectEditable;
			if (pSender == null)
				return false;

			HncParameterSet drawParamSet = new HncParameterSet( 0x00000070);
			int val = pSender.SelectedIndex;
			// List positions are remapped before sending: 1 becomes 4, 2 becomes 1, 3 becomes 2
			// and 4 becomes 3. Index 0 and any other value pass through unchanged.
			switch (val)
			{
				case 1:
					val = 4;
					break;
				case 2:
					val = 1;
					break;
				case 3:
					val = 2;
					break;
				case 4:
					val = 3;
					break;
			}
			drawParamSet.SetInt( 0x002, (uint)Declaration.DataType.INT, val);

			HncParameterSet setParamSet = new HncParameterSet((uint)Declaration.ParameterSetId.SHAPE_PROPERTY_SET);
			setParamSet.SetItemSet( 0x022A, drawParamSet);
			// The nested set is disposed right after being placed in the outer set and is not used
			// again.
			drawParamSet.Dispose(); drawParamSet = null;

			HwordFrame pFrame = HwordFrameManager.Instance.ActiveFrame;
			if (pFrame == null)
			{
				setParamSet.Dispose(); setParamSet = null;
				return false;
			}
			// The action's result is not read here, so true is returned whenever a frame exists.
			pFrame.ExecuteSetAction((int)Declaration.ActionID.DRAW_SET_PARAMETERS, setParamSet);
			setParamSet.Dispose(); setParamSet = null;
			return true;
		}
	}
	class ShapeTextNoRoationActor : HwordFrameActor
	{
		protected override bool OnRun(Hnc.Controls.RunEventArgs args)
		{
			ICheckable pSender = args.Sender as ICheckable;
			if (pSender == null)
				return false;

			HncParameterSet drawParamSet = new HncParameterSet( 0x00000070);
			// The check state is sent as 1 or 0 in the FLAG property.
			drawParamSet.SetInt( (uint)Declaration.TextBoxProperty.FLAG, (uint)Declaration.DataType.INT, (bool)pSender.IsChecked ? 1 : 0);

			HncParameterSet setParamSet = new HncParameterSet((uint)Declaration.ParameterSetId.SHAPE_PROPERTY_SET);
			setParamSet.SetItemSet( 0x022A, drawParamSet);
			drawParamSet.Dispose(); drawParamSet = null;

			HwordFrame pFrame = HwordFrameManager.Instance.ActiveFrame;
			if (pFrame == null)
			{
				setParamSet.Dispose(); setParamSet = null;
				return false;
			}
			bool bRet = pFrame.ExecuteSetAction((int)Declaration.ActionID.DRAW_SET_PARAMETERS, setParamSet);
			setParamSet.Dispose(); setParamSet = null;
			return bRet;
		}
	}

	class WrapTextInShapeActor : HwordFrameActor
	{
		protected override bool OnRun(Hnc.Controls.RunEventArgs args)
		{
			ICheckable pSender = args.Sender as ICheckable;
			if (pSender == null)
				return false;

			HncParameterSet drawParamSet = new HncParameterSet( 0x00000070);
			bool check = (bool)pSender.IsChecked;
			// A checked box sends overlap flag 0 and an unchecked box sends 2; the value 1 is
			// never produced here.
			if(check)
				drawParamSet.SetInt((uint)Declaration.TextBoxProperty.OVERLAP_FLAG, (uint)Declaration.DataType.INT, 0);
			else
				drawParamSet.SetInt((uint)Declaration.TextBoxProperty.OVERLAP_FLAG, (uint)Declaration.DataType.INT, 2);

			HncParameterSet setParamSet = new HncParameterSet((uint)Declaration.ParameterSetId.SHAPE_PROPERTY_SET);
			setParamSet.SetItemSet((uint)Declaration.ParameterId.TEXTBOX_PROPERTY, drawParamSet);
			drawParamSet.Dispose(); drawParamSet = null;

			HwordFrame pFrame = HwordFrameManager.Instance.ActiveFrame;
			if (pFrame == null)
			{
				setParamSet.Dispose(); setParamSet = null;
				return false;
			}
			bool bRet = pFrame.ExecuteSetAction((int)Declaration.ActionID.DRAW_SET_PARAMETERS, setParamSet);
			setParamSet.Dispose(); setParamSet = null;
			return bRet;
		}
	}

	class ShapeTextAutoFitActor : HwordFrameActor
	{
		protected override bool OnRun(Hnc.Controls.RunEventArgs args)
		{
			ICheckable pSender = args.Sender as ICheckable;
			if (pSender == null)
				return false;

			HncParameterSet drawParamSet = new HncParameterSet( 0x00000070);

			// Auto-shrink is sent as 1 when checked and 0 otherwise.
			drawParamSet.SetInt((uint)Declaration.TextBoxProperty.IS_SHRINK_AUTO, (uint)Declaration.DataType.INT, (bool)pSender.IsChecked ? 1 : 0);

			HncParameterSet setParamSet = new HncParameterSet((uint)Declaration.ParameterSetId.SHAPE_PROPERTY_SET);//34
			setParamSet.SetItemSet((uint)Declaration.ParameterId.TEXTBOX_PROPERTY, drawParamSet);
			drawParamSet.Dispose(); drawParamSet = null;

			HwordFrame pFrame = HwordFrameManager.Instance.ActiveFrame;
			if (pFrame == null)
			{
				setParamSet.Dispose(); setParamSet = null;
				return false;
			}
			bool bRet = pFrame.ExecuteSetAction((int)Declaration.ActionID.DRAW_SET_PARAMETERS, setParamSet);
			setParamSet.Dispose(); setParamSet = null;
			return bRet;
		}
	}

	/// <summary>
	/// The margin actors convert EMU to twips and write floats into items of the nested set: left
	/// 5, right 6, top 7 and bottom 8.
	/// </summary>
	class TextBoxMarginLeftActor : HwordNumberEditableActor
	{
		protected override HncParameterSetModule.HncParameterSet OnGetParameterSet(double value)
		{
			HncParameterSet drawParamSet = new HncParameterSet( 0x00000070);
			drawParamSet.SetFloat(5, (uint)Declaration.DataType.FLOAT, HwordUnitConverter.ConvertEmuToTwip((float)value));

			HncParameterSet setParamSet = new HncParameterSet((uint)Declaration.ParameterSetId.SHAPE_PROPERTY_SET);
			setParamSet.SetItemSet((uint)Declaration.ParameterId.TEXTBOX_PROPERTY, drawParamSet);
			drawParamSet.Dispose(); drawParamSet = null;

			// The outer set is returned without being disposed, so disposing it is left to the
			// caller.
			return setParamSet;
		}
	}

	class TextBoxMarginTopActor : HwordNumberEditableActor
	{
		protected override HncParameterSetModule.HncParameterSet OnGetParameterSet(double value)
		{
			HncParameterSet drawParamSet = new HncParameterSet( 0x00000070);
			drawParamSet.SetFloat(7, (uint)Declaration.DataType.FLOAT, HwordUnitConverter.ConvertEmuToTwip((float)value));

			HncParameterSet setParamSet = new HncParameterSet((uint)Declaration.ParameterSetId.SHAPE_PROPERTY_SET);
			setParamSet.SetItemSet((uint)Declaration.ParameterId.TEXTBOX_PROPERTY, drawParamSet);
			drawParamSet.Dispose(); drawParamSet = null;

			return setParamSet;
		}
	}
	class TextBoxMarginRightActor : HwordNumberEditableActor
	{
		protected override HncParameterSetModule.HncParameterSet OnGetParameterSet(double value)
		{
			HncParameterSet drawParamSet = new HncParameterSet( 0x00000070);
			drawParamSet.SetFloat(6, (uint)Declaration.DataType.FLOAT, HwordUnitConverter.ConvertEmuToTwip((float)value));

			HncParameterSet setParamSet = new HncParameterSet((uint)Declaration.ParameterSetId.SHAPE_PROPERTY_SET);
			setParamSet.SetItemSet((uint)Declaration.ParameterId.TEXTBOX_PROPERTY, drawParamSet);
			drawParamSet.Dispose(); drawParamSet = null;

			return setParamSet;
		}
	}
	class TextBoxMarginBottomActor : HwordNumberEditableActor
	{
		protected override HncParameterSetModule.HncParameterSet OnGetParameterSet(double value)
		{
			HncParameterSet drawParamSet = new HncParameterSet( 0x00000070);
			drawParamSet.SetFloat(8, (uint)Declaration.DataType.FLOAT, HwordUnitConverter.ConvertEmuToTwip((float)value));

			HncParameterSet setParamSet = new HncParameterSet((uint)Declaration.ParameterSetId.SHAPE_PROPERTY_SET);
			setParamSet.SetItemSet((uint)Declaration.ParameterId.TEXTBOX_PROPERTY, drawParamSet);
			drawParamSet.Dispose(); drawParamSet = null;

			return setParamSet;
		}
	}
}
