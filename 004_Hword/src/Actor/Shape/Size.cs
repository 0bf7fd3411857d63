/*
 * Builds the line, arrow and size requests for a selected shape or picture. The line and arrow
 * actors put the selected index into a new line parameter set and pair it with a fixed action id.
 * The compound-line actor is the exception: it checks the active frame's selection and, for a
 * picture, writes into the picture line set fetched from the UI helper. The width and height ratio
 * actors read the current picture parameter set and derive new scale or size values from a
 * percentage. The preset size actors share one OnRun that multiplies the current size by a
 * per-subclass ratio and executes PICTURE_SET_SIZE directly.
 */
using System;
using HncParameterSetModule;
using HwordAppModule;
using Hnc.Controls.Widgets;
using Hword.Util;

namespace Hword.Actor.Shape
{
	class LineCompoundListActor : HwordSelectEditableActor
	{
		/// <summary>
		/// The raw type 60 is cast to ParameterType and used only in the picture branch, to fetch
		/// the picture line set from the UI helper.
		/// </summary>
		private const ParameterType PictureLineParameterType = (ParameterType)60;

		protected override HncParameterSetModule.HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
		{
			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			HwordMarkerProxy pMarker = frame.Marker;
			SelectionType selType = pMarker.GetSelectionType();
			HwordUIHelper helper = HwordFrame.GetUIHelper();

			// This switch and the one in OnGetActionId test the same selection type, which keeps
			// the set and the action matched. A picture selection gets item 40962 with
			// PICTURE_SET_PARAMETERS; any other selection gets item 513 with
			// DRAW_SET_SHAPE_LINE_COMPOUND.
			switch (selType)
			{
				case SelectionType.PICTURE_SELECT:
					HncParameterSet picParamSet = helper.GetParameterSet(PictureLineParameterType);
					// If the helper has no picture line set, null is returned and no set is built.
					if (picParamSet == null)
						return null;

					picParamSet.SetUInt(40962, (uint)Declaration.DataType.UINT, itemIndex);
					return picParamSet;
				default:
					{
						HncParameterSet drawParamSet = new HncParameterSet((uint)Declaration.ParameterSetId.SHAPE_LINE_PARAMETER_SET);
						drawParamSet.SetUInt(513, (uint)Declaration.DataType.UINT, itemIndex);
						return drawParamSet;
					}
			}
		}
		protected override int OnGetActionId(int groupIndex, int itemIndex)
		{
			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			HwordMarkerProxy pMarker = frame.Marker;
			SelectionType selType = pMarker.GetSelectionType();

			HwordUIHelper helper = HwordFrame.GetUIHelper();

			switch (selType)
			{
				case SelectionType.PICTURE_SELECT:
					return (int)Declaration.ActionID.PICTURE_SET_PARAMETERS;
				default:
					return (int)Declaration.ActionID.DRAW_SET_SHAPE_LINE_COMPOUND;
			}
		}
	}
	class ArrowStyleStartActor : HwordSelectEditableActor
	{
		/// <summary>
		/// All four arrow actors write the selected index into item 513 of a line parameter set.
		/// Only the action id tells begin from end and style from size.
		/// </summary>
		protected override HncParameterSetModule.HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
		{
			HncParameterSet drawParamSet = new HncParameterSet((uint)Declaration.ParameterSetId.SHAPE_LINE_PARAMETER_SET);
			drawParamSet.SetUInt(513, (uint)Declaration.DataType.UINT, itemIndex);
			return drawParamSet;
		}
		protected override int OnGetActionId(int groupIndex, int itemIndex)
		{
			return (int)Declaration.ActionID.DRAW_SET_SHAPE_ARROW_BEGIN;
		}
	}
	class ArrowStyleEndActor : HwordSelectEditableActor
	{
		protected override HncParameterSetModule.HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
		{
			HncParameterSet drawParamSet = new HncParameterSet((uint)Declaration.ParameterSetId.SHAPE_LINE_PARAMETER_SET);
			drawParamSet.SetUInt(513, (uint)Declaration.DataType.UINT, itemIndex);
			return drawParamSet;
		}
		protected override int OnGetActionId(int groupIndex, int itemIndex)
		{
			return (int)Declaration.ActionID.DRAW_SET_SHAPE_ARROW_END;
		}
	}
	class ArrowSizeStartActor : HwordSelectEditableActor
	{
		protected override HncParameterSetModule.HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
		{
			HncParameterSet drawParamSet = new HncParameterSet((uint)Declaration.ParameterSetId.SHAPE_LINE_PARAMETER_SET);
			drawParamSet.SetUInt(513, (uint)Declaration.DataType.UINT, itemIndex);
			return drawParamSet;
		}
		protected override int OnGetActionId(int groupIndex, int itemIndex)
		{
			return (int)Declaration.ActionID.DRAW_SET_SHAPE_ARROW_BEGIN_SIZE;
		}
	}
	class ArrowSizeEndActor : HwordSelectEditableActor
	{
		protected override HncParameterSetModule.HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
		{
			HncParameterSet drawParamSet = new HncParameterSet((uint)Declaration.ParameterSetId.SHAPE_LINE_PARAMETER_SET);
			drawParamSet.SetUInt(513, (uint)Declaration.DataType.UINT, itemIndex);
			return drawParamSet;
		}
		protected override int OnGetActionId(int groupIndex, int itemIndex)
		{
			return (int)Declaration.ActionID.DRAW_SET_SHAPE_ARROW_END_SIZE;
		}
	}
	class ObjectWidthRatioActor : HwordNumberEditableActor
	{
		protected override bool OnRun(Hnc.Controls.RunEventArgs args)
		{
			// A command that CommandTypeUtil classifies as previous returns false without running
			// the base logic.
			if (Hnc.Controls.CommandTypeUtil.IsPrevious(args.CommandType))
				return false;

			return base.OnRun(args);
		}
		protected override HncParameterSetModule.HncParameterSet OnGetParameterSet(double value)
		{
			// The value is a percentage: 100 keeps the current value and 50 halves it.
			float widthRatio = (float)value;

			HwordUIHelper helper = HwordFrame.GetUIHelper();
			HncParameterSet picParamSet = helper.GetParameterSet(ParameterType.PICTURE_PARAMETER_SET);
			bool useScale = false;
			// Scale-based sizing is used only when item 536 exists and equals 1. Otherwise the
			// plain width in item 525 is scaled.
			if (picParamSet.ItemExist(536))
			{
				int info = picParamSet.GetUInt(536);
				useScale = info == 1 ? true : false;
			}

			HncParameterSet outParamSet = new HncParameterSet(SetId);

			if (useScale&& picParamSet.ItemExist(551))
			{
				HncParameterSet scaleInfoSet = picParamSet.GetItemSet(551);
				// If the scale set is null, the empty output set is returned, so no size item is
				// sent.
				if (scaleInfoSet == null)
					return outParamSet;

				if (scaleInfoSet.ItemExist(512))
				{
					bool containHoldAspectRatio = picParamSet.GetInt(535) == 1 ? true : false;
					float scaleX = scaleInfoSet.GetFloat(512);
					//HoldAspectRatio
					if (containHoldAspectRatio)
					{
						float sizeX = picParamSet.GetFloat(525);
						float sizeY = picParamSet.GetFloat(530);
						float scaleY = scaleInfoSet.GetFloat(513);
						// When item 535 is 1, the original sizes are rebuilt from the current size
						// and scale: a size of 200 at scale 50 gives an origin of 400. The Y scale
						// then becomes scaleY times (originY + ratio - originX) percent and is
						// written to item 530.
						float sizeOriginX = sizeX * 100.0f / scaleX;
						float sizeOriginY = sizeY * 100.0f / scaleY;
						float newScaleY = sizeOriginY + (widthRatio - sizeOriginX);
						scaleY = scaleY * newScaleY * 0.01f;
						outParamSet.SetFloat(530, (uint)Declaration.DataType.FLOAT, scaleY);
					}
					// The width becomes scaleX × ratio / 100; for example, scale 80 with ratio 50
					// gives 40, written to item 525.
					scaleX = scaleX * widthRatio;
					scaleX = scaleX * 0.01f;
					outParamSet.SetFloat(525, (uint)Declaration.DataType.FLOAT, scaleX);
				}
			}
			else if (picParamSet.ItemExist(525))
			{
				// Without scaling, the current width is multiplied by ratio / 100, so 300 at a
				// ratio of 50 becomes 150.
				float sizeX = picParamSet.GetFloat(525);
				sizeX *= widthRatio * 0.01f;
				outParamSet.SetFloat(525, (uint)Declaration.DataType.FLOAT, sizeX);
			}

			return outParamSet;
		}
	}
	/// <summary>
	/// Mirrors the width actor with the axes swapped. The height uses scale item 513 and size item
	/// 530, and when item 535 is 1 the X scale is derived from the height ratio.
	/// </summary>
	class ObjectHeightRatioActor : HwordNumberEditableActor
	{
		protected override bool OnRun(Hnc.Controls.RunEventArgs args)
		{
			if (Hnc.Controls.CommandTypeUtil.IsPrevious(args.CommandType))
				return false;

			return base.OnRun(args);
		}
		protected override HncParameterSetModule.HncParameterSet OnGetParameterSet(double value)
		{
			float heightRatio = (float)value;

			HwordUIHelper helper = HwordFrame.GetUIHelper();

			HncParameterSet picParamSet = helper.GetParameterSet(ParameterType.PICTURE_PARAMETER_SET);
			bool useScale = false;
			if (picParamSet.ItemExist(536))
			{
				int info = picParamSet.GetUInt(536);
				useScale = info == 1 ? true : false;
			}

			HncParameterSet outParamSet = new HncParameterSet(SetId);
			if (useScale && picParamSet.ItemExist(551))
			{
				HncParameterSet scaleInfoSet = picParamSet.GetItemSet(551);
				if (scaleInfoSet == null)
					return outParamSet;

				if (scaleInfoSet.ItemExist(513))
				{
					bool containHoldAspectRatio = picParamSet.GetInt(535) == 1 ? true : false;
					float scaleY = scaleInfoSet.GetFloat(513);
					if (containHoldAspectRatio)
					{						
						float sizeX = picParamSet.GetFloat(525);
						float sizeY = picParamSet.GetFloat(530);
						float scaleX = scaleInfoSet.GetFloat(512);
						float sizeOriginX = sizeX * 100.0f / scaleX;
						float sizeOriginY = sizeY * 100.0f / scaleY;
						float newScaleX = sizeOriginX + (heightRatio - sizeOriginY);
						scaleX = scaleX * newScaleX * 0.01f;
						outParamSet.SetFloat(525, (uint)Declaration.DataType.FLOAT, scaleX);
					}					
					scaleY = scaleY * heightRatio;
					scaleY = scaleY * 0.01f;
					outParamSet.SetFloat(530, (uint)Declaration.DataType.FLOAT, scaleY);
				}
			}
			else if (picParamSet.ItemExist(530))
			{
				// For example, a height of 240 at a ratio of 125 becomes 300 in item 530.
				float sizeY = picParamSet.GetFloat(530);
				sizeY = sizeY * heightRatio;
				sizeY = sizeY * 0.01f;
				outParamSet.SetFloat(530, (uint)Declaration.DataType.FLOAT, sizeY);
			}

			return outParamSet;
		}
	}

	class PictureSetOriginSizeActor : HwordFrameActor
	{
		/// <summary>
		/// Both branches multiply by ratio. In scale mode the base is scale items 512 and 513 of
		/// set 551; otherwise it is the current sizes 525 and 530. A missing item stays 0 and so is
		/// sent as 0.
		/// </summary>
		protected override bool OnRun(Hnc.Controls.RunEventArgs args)
		{
			Button pSender = args.Sender as Button;
			// Only a Button sender is accepted; any other sender returns false before anything is
			// read.
			if (pSender == null)
				return false;

			String name = pSender.Caption;

			float sizeX = 0, sizeY = 0, oriSizeX = (float)0.0, oriSizeY = (float)0.0;

			HwordUIHelper helper = HwordFrame.GetUIHelper();
			HncParameterSet picParamSet = helper.GetParameterSet(ParameterType.PICTURE_PARAMETER_SET);
			int method = 0;
			if (picParamSet.ItemExist(536))
			{
				method = picParamSet.GetUInt(536);
			}

			if (picParamSet.ItemExist(551) && method == 1)
			{
				HncParameterSet scaleInfoSet = picParamSet.GetItemSet(551);
				if (scaleInfoSet.ItemExist( 512))
				{
					oriSizeX = scaleInfoSet.GetFloat(512);
				}
				if (scaleInfoSet.ItemExist( 513))
				{
					oriSizeY = scaleInfoSet.GetFloat(513);
				}
				sizeX = oriSizeX * ratio;

				sizeY = oriSizeY * ratio;
			}
			else
			{
				if (picParamSet.ItemExist( 525))
				{
					sizeX = picParamSet.GetFloat(525);
				}
				if (picParamSet.ItemExist( 530))
				{
					sizeY = picParamSet.GetFloat(530);
				}
				sizeX *= ratio;
				sizeY *= ratio;
			}

			HncParameterSet sizeParamSet = new HncParameterSet((uint)Declaration.ParameterSetId.SHAPE_PROPERTY_SET);
			sizeParamSet.SetFloat(525, (uint)Declaration.DataType.FLOAT, sizeX);
			sizeParamSet.SetFloat(530, (uint)Declaration.DataType.FLOAT, sizeY);
			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			// The size set is disposed on both paths, and the action's success or failure becomes
			// the return value.
			if (!frame.ExecuteSetAction((int)Declaration.ActionID.PICTURE_SET_SIZE, sizeParamSet))
			{
				sizeParamSet.Dispose(); sizeParamSet = null;
				return false;
			}
			sizeParamSet.Dispose(); sizeParamSet = null;
			return true;
		}
		/// <summary>
		/// The base ratio is 1.0, and each subclass sets its own in its constructor; with 0.667, a
		/// width of 300 becomes about 200.
		/// </summary>
		protected float ratio = (float)1.0;
	}
	class ObjectSetHalfSizeActor : PictureSetOriginSizeActor
	{
		public ObjectSetHalfSizeActor()
		{
			ratio = 0.5f;
		}
	}
	class ObjectSetTwoThirdSizeActor : PictureSetOriginSizeActor
	{
		public ObjectSetTwoThirdSizeActor()
		{
			ratio = 0.667f;
		}
	}
	class ObjectSetOneHalfSizeActor : PictureSetOriginSizeActor
	{
		public ObjectSetOneHalfSizeActor()
		{
			ratio = 1.5f;
		}
	}
	class ObjectSetDoubleSizeActor : PictureSetOriginSizeActor
	{
		public ObjectSetDoubleSizeActor()
		{
			ratio = 2.0f;
		}
	}
}
