/*
 * UI actors that turn control input into HncParameterSet records and apply them to the active
 * frame's selection. The vertical-position actors only override OnGetParameterSet to build a set
 * under id 34; their base classes decide when to call it and what to do with the result. The frame
 * actors do all their work in OnRun: take HwordFrameManager.Instance.ActiveFrame, read a checkbox
 * or number from args.Sender, build a set, pass it to frame.ExecuteSetAction, dispose it, and
 * return the action's result. Most effect actors branch on the marker's selection type, sending
 * PICTURE selections to picture-specific sets and actions and all other selections to geometry
 * keys under set 34. The two color-list actors choose ActionId in OnInit, and OnToParameterSet
 * then branches on that stored ActionId.
 */
using System;
using System.Windows;

using Hnc.Controls;
using Hnc.Controls.Widgets;

using Hnc.Office.Util;
using Hnc.Office.Controls;

using Hword.Util;


using HwordAppModule;
using HwordDefine;
using HncParameterSetModule;

namespace Hword.Actor.Shape
{
	//----------------------------------------------------------
	internal class VerticalAbsolutePositionRadioActor : HwordSelectEditableActor
	{
		/// <summary>
		/// Ignores both groupIndex and itemIndex and writes the same two keys on every call: the
		/// record type VAPT_ABSOLUTE and an anchor-valid value of -1. The position and anchor keys
		/// are written by the spin and combo actors below.
		/// </summary>
		protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
		{
			// Every vertical-position actor in this file builds its set with id 34, so they all
			// fill keys from VerticalAbsolutePositionProperty in the same kind of set.
			HncParameterSet parameterSet = new HncParameterSet(34);

			parameterSet.SetInt((int)VerticalAbsolutePositionProperty.VERTICAL_HORIZON_RECORD, (int)RecordType.SHT_INT32, (int)VerticalAbsolutePositionType.VAPT_ABSOLUTE);
			// The absolute spin actor writes the same pair of values, so a set from either the
			// radio or the spin carries VAPT_ABSOLUTE together with the -1 anchor-valid value.
			parameterSet.SetInt((int)VerticalAbsolutePositionProperty.VERTICAL_ANCHOR_VALID_VALUE, (int)RecordType.SHT_INT32, -1);

			return parameterSet;
		}
	}

	//----------------------------------------------------------
	internal class VerticalAbsolutePositionSpinActor : HwordNumberEditableActor
	{
		/// <summary>
		/// Builds a set from the spin's numeric value. Unlike the radio actor, it adds the position
		/// itself alongside the type and anchor-valid keys.
		/// </summary>
		protected override HncParameterSet OnGetParameterSet(double value)
		{
			HncParameterSet parameterSet = new HncParameterSet(34);

			// Starts at 0 so that a NaN input is stored as a zero position rather than passed to
			// the unit converter.
			float posValue = 0;

			if (!Double.IsNaN(value))
			{
				// The double is narrowed to float, so digits beyond float precision are dropped
				// before conversion.
				posValue = (float)value;
			}

			parameterSet.SetInt((int)VerticalAbsolutePositionProperty.VERTICAL_HORIZON_RECORD, (int)RecordType.SHT_INT32, (int)VerticalAbsolutePositionType.VAPT_ABSOLUTE);
			parameterSet.SetInt((int)VerticalAbsolutePositionProperty.VERTICAL_ANCHOR_VALID_VALUE, (int)RecordType.SHT_INT32, -1);
			// The position goes through HwordUnitConverter.ConvertEmuToTwip before it is stored.
			// The relative spin actor below scales by 100 instead.
			parameterSet.SetFloat((int)VerticalAbsolutePositionProperty.VERTICAL_POSITION, (int)RecordType.SHT_FLOAT, HwordUnitConverter.ConvertEmuToTwip(posValue));

			return parameterSet;
		}
	}

	//----------------------------------------------------------
	internal class VerticalAbsolutePositionComboActor : HwordSelectEditableActor
	{
		/// <summary>
		/// Maps the combo's itemIndex to an anchor; groupIndex is not read. Indices 0 to 7 map, in
		/// order, to margin, page, paragraph, line, margin top, margin bottom, margin inside and
		/// margin outside.
		/// </summary>
		protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
		{
			HncParameterSet parameterSet = new HncParameterSet(34);

			// This initial value is the fallback. Any itemIndex outside 0 to 7, such as 8 or -1,
			// matches no case and stores ANCHOR_MARGIN, the same result as index 0.
			HwordCoreDef.AnchorValue anchorValue = HwordCoreDef.AnchorValue.ANCHOR_MARGIN;

			switch (itemIndex)
			{
				case 0:
					anchorValue = HwordCoreDef.AnchorValue.ANCHOR_MARGIN;
					break;
				case 1:
					anchorValue = HwordCoreDef.AnchorValue.ANCHOR_PAGE;
					break;
				case 2:
					anchorValue = HwordCoreDef.AnchorValue.ANCHOR_PARAGRAPH;
					break;
				case 3:
					anchorValue = HwordCoreDef.AnchorValue.ANCHOR_LINE;
					break;
				case 4:
					anchorValue = HwordCoreDef.AnchorValue.ANCHOR_MARGIN_TOP;
					break;
				case 5:
					anchorValue = HwordCoreDef.AnchorValue.ANCHOR_MARGIN_BOTTOM;
					break;
				case 6:
					anchorValue = HwordCoreDef.AnchorValue.ANCHOR_MARGIN_INSIDE;
					break;
				case 7:
					anchorValue = HwordCoreDef.AnchorValue.ANCHOR_MARGIN_OUTSIDE;
					break;
			}
			
			// Only the anchor key is written. The record type and the -1 anchor-valid value are
			// left to the radio and spin actors.
			parameterSet.SetInt((int)VerticalAbsolutePositionProperty.VERTICAL_ABSOLUTE_POSITION_TO ,(int)RecordType.SHT_INT32, (int)anchorValue);

			return parameterSet;
		}
	}

	//----------------------------------------------------------
	internal class VerticalRelativePositionRadioActor : HwordSelectEditableActor
	{
		/// <summary>
		/// Marks the record as VAPT_RELATIVE and writes an anchor and the -1 anchor-valid value. It
		/// ignores both indices, so every call yields the same set.
		/// </summary>
		protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
		{
			HncParameterSet parameterSet = new HncParameterSet(34);

			parameterSet.SetInt((int)VerticalAbsolutePositionProperty.VERTICAL_HORIZON_RECORD, (int)RecordType.SHT_INT32, (int)VerticalAbsolutePositionType.VAPT_RELATIVE);
			// The anchor key gets the plain integer 3. The combo actors fill the same key with a
			// HwordCoreDef.AnchorValue member cast to int.
			parameterSet.SetInt((int)VerticalAbsolutePositionProperty.VERTICAL_ABSOLUTE_POSITION_TO, (int)RecordType.SHT_INT32, 3);
			parameterSet.SetInt((int)VerticalAbsolutePositionProperty.VERTICAL_ANCHOR_VALID_VALUE, (int)RecordType.SHT_INT32, -1);

			return parameterSet;
		}
	}

	//----------------------------------------------------------
	internal class VerticalRelativePositionSpinActor : HwordNumberEditableActor
	{
		/// <summary>
		/// Writes only the position key. Unlike the absolute spin, it sets neither the record type
		/// nor the anchor-valid value.
		/// </summary>
		protected override HncParameterSet OnGetParameterSet(double value)
		{
			HncParameterSet parameterSet = new HncParameterSet(34);

			// As in the absolute spin, a NaN input leaves this at 0.
			float posValue = 0;
			if (!Double.IsNaN(value))
			{
				posValue = (float)value;
			}

			// The value is divided by 100 with no unit conversion. For example, 25 is stored as
			// 0.25, 150 as 1.5 and NaN as 0.
			parameterSet.SetFloat((int)VerticalAbsolutePositionProperty.VERTICAL_POSITION, (int)RecordType.SHT_FLOAT, posValue / (float)100);

			return parameterSet;
		}
	}
	//----------------------------------------------------------
	internal class VerticalRelativePositionComboActor : HwordSelectEditableActor
	{
		/// <summary>
		/// This list has six entries and leaves out paragraph and line, so the same index maps to a
		/// different anchor than in the absolute combo. Index 2 gives ANCHOR_MARGIN_TOP here but
		/// ANCHOR_PARAGRAPH there, and index 5 gives ANCHOR_MARGIN_OUTSIDE here but
		/// ANCHOR_MARGIN_BOTTOM there.
		/// </summary>
		protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
		{
			HncParameterSet parameterSet = new HncParameterSet(34);

			// Fallback for any itemIndex outside 0 to 5. For example, 6 or 7, which are valid in
			// the absolute combo, store ANCHOR_MARGIN here.
			HwordCoreDef.AnchorValue anchorValue = HwordCoreDef.AnchorValue.ANCHOR_MARGIN;

			switch (itemIndex)
			{
				case 0:
					anchorValue = HwordCoreDef.AnchorValue.ANCHOR_MARGIN;
					break;
				case 1:
					anchorValue = HwordCoreDef.AnchorValue.ANCHOR_PAGE;
					break;
				case 2:
					anchorValue = HwordCoreDef.AnchorValue.ANCHOR_MARGIN_TOP;
					break;
				case 3:
					anchorValue = HwordCoreDef.AnchorValue.ANCHOR_MARGIN_BOTTOM;
					break;
				case 4:
					anchorValue = HwordCoreDef.AnchorValue.ANCHOR_MARGIN_INSIDE;
					break;
				case 5:
					anchorValue = HwordCoreDef.AnchorValue.ANCHOR_MARGIN_OUTSIDE;
					break;
			}

			parameterSet.SetInt((int)VerticalAbsolutePositionProperty.VERTICAL_ABSOLUTE_POSITION_TO, (int)RecordType.SHT_INT32, (int)anchorValue);

			return parameterSet;
		}
	}

    //----------------------------------------------------------
    internal class AllowOverlapActor : HwordFrameActor
    {
        /// <summary>
        /// Applies a checkbox state to the active frame. It returns false without building a set
        /// when there is no active frame or when the sender is not an ICheckable; otherwise it
        /// returns whatever ExecuteSetAction reports.
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;

            if (frame == null)
            {
                return false;
            }

            ICheckable overlap = args.Sender as ICheckable;

            if (overlap == null)
            {
                return false;
            }

            // SetId and ActionId are members of the HwordFrameActor base, so which set and action
            // this checkbox drives is decided outside this method.
            HncParameterSet parameterSet = new HncParameterSet(SetId);
            // A checked box is stored as 1 and an unchecked one as 0, both as a 32-bit integer
            // record.
            parameterSet.SetInt((int)HwordCoreDef.FramePropertyId.ALLOW_OVERLAP, (int)RecordType.SHT_INT32, overlap.IsChecked.Value ? 1 : 0);

            // The result is captured before disposal so the set can be released and the outcome
            // still returned.
            bool result = frame.ExecuteSetAction(ActionId, parameterSet);

            parameterSet.Dispose(); parameterSet = null;

            return result;
        }
    }

    //----------------------------------------------------------
    internal class LockAnchorActor : HwordFrameActor
    {
        /// <summary>
        /// Follows the same flow as AllowOverlapActor, but writes the LOCK_ANCHOR frame property
        /// from the checkbox.
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;

            if(frame == null)
            {
                return false;
            }

            ICheckable lockAnchor = args.Sender as ICheckable;

            if (lockAnchor == null)
            {
                return false;
            }

            HncParameterSet parameterSet = new HncParameterSet(SetId);
            // A checked box is stored as 1 and an unchecked one as 0.
            parameterSet.SetInt((int)HwordCoreDef.FramePropertyId.LOCK_ANCHOR, (int)RecordType.SHT_INT32, lockAnchor.IsChecked.Value ? 1 : 0);

            bool result = frame.ExecuteSetAction(ActionId, parameterSet);

            parameterSet.Dispose(); parameterSet = null;

            return result;
        }
    }

    //----------------------------------------------------------
    internal class LayoutInTableCellActor : HwordFrameActor
    {
        /// <summary>
        /// Follows the same flow as AllowOverlapActor, but writes the LAYOUT_IN_CELL frame property
        /// from the sender's check state.
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;

            if (frame == null)
            {
                return false;
            }

            ICheckable caption = args.Sender as ICheckable;

            if (caption == null)
            {
                return false;
            }

            HncParameterSet parameterSet = new HncParameterSet(SetId);
            // A checked box is stored as 1 and an unchecked one as 0.
            parameterSet.SetInt((int)HwordCoreDef.FramePropertyId.LAYOUT_IN_CELL, (int)RecordType.SHT_INT32, caption.IsChecked.Value ? 1 : 0);

            bool result = frame.ExecuteSetAction(ActionId, parameterSet);

            parameterSet.Dispose(); parameterSet = null;

            return result;
        }
    }


    //図形の柔らかい縁　サイズ
    //----------------------------------------------------------
    internal class ShapeSoftEdgeSizeActor : HwordFrameActor
    {
        /// <summary>
        /// Applies a numeric soft-edge size to the current selection. It returns false for null
        /// args or when CommandTypeUtil.IsPrevious matches the command type, and otherwise returns
        /// the action's result.
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            // Null args are rejected before args.CommandType is read on the next line.
            if (args == null) return false;
            if (CommandTypeUtil.IsPrevious(args.CommandType)) return false;

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            HwordMarkerProxy markerProxy = frame.Marker;
            // The selection type decides which set id, property key and action id are used below.
            SelectionType selectionType = markerProxy.GetSelectionType();

            // UIHelper를 초기화하지 못한 경우
            HwordUIHelper uiHelper = frame.FrameProxy.GetUIHelper();
            // The helper is only checked here and not used further in this method, so a null
            // helper stops the action before any set is built.
            if (uiHelper == null) return false;


            // A sender that is not an INumberEditable leaves this at 0, so the action is applied
            // with a value of 0.
            double dvalue = 0;
            if (args.Sender is INumberEditable)
                dvalue = ((INumberable)(args.Sender as INumberEditable)).Value;

            bool bresult = false;
            switch (selectionType)
            {
                case HwordAppModule.SelectionType.PICTURE:
                    // Picture selections use the literal set id 32792 with the image soft-edge key
                    // and the literal action 55125. The value is stored unscaled as a float.
                    HncParameterSet softPicEditParam = new HncParameterSet(32792);
                    softPicEditParam.SetFloat((int)Hozo.Paint.Image.ImageParaIdProperty.PIMAGE_PARA_ID_SOFT_EDGE, (int)RecordType.SHT_FLOAT, (float)dvalue);

                    bresult = frame.ExecuteSetAction(55125, softPicEditParam);
                    softPicEditParam.Dispose();
                    softPicEditParam = null;
                    break;

                default:

                    // Every non-picture selection type falls here and uses the geometry soft-edge
                    // key in set 34 with the literal action 55623.
                    HncParameterSet parameterSet = new HncParameterSet(34);
                    parameterSet.SetFloat((int)FramePropertyActorModule.GeometryId.FRMGEO_SHAPE_SHAPESOFTEDGE, (int)RecordType.SHT_FLOAT, (float)dvalue);

                    bresult = frame.ExecuteSetAction(55623, parameterSet);
                    parameterSet.Dispose();
                    parameterSet = null;
                    break;
            }

            return bresult;
        }
    }

    //도형의 그림자 색상
    //----------------------------------------------------------
    internal class ShapeShadowColorListActor : HwordColorPickerActor
    {
        #region Constructor

        /// <summary>
        /// Passes PROPERTY_SHAPE_COLOR to the color-picker base; the base class decides how that
        /// value is used.
        /// </summary>
        public ShapeShadowColorListActor()
            : base(HwordDefine.Default.FrameProperty.PROPERTY_SHAPE_COLOR)
        {

        }

        #endregion

        #region protected method

        /// <summary>
        /// Runs the base initialisation first and only then picks ActionId from the current
        /// selection. If base.OnInit fails, ActionId is left unchanged and false is returned.
        /// </summary>
        protected override bool OnInit(HwordCommand command)
        {
            if (base.OnInit(command))
            {
                HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
                // The marker is read from the active frame at init time, so the chosen ActionId
                // reflects the selection when OnInit runs.
                HwordMarkerProxy markerProxy = frame.Marker;
                HwordAppModule.SelectionType seleType = markerProxy.GetSelectionType();

                switch (seleType)
                {
                    case SelectionType.PICTURE:
                        // PICTURE selections use the picture insert-shadow action; every other
                        // selection type uses the shape shadow action.
                        ActionId = (int)PictureActorModule.ActionId.SHT_ACTION_INSERT_SHADOW;
                        break;

                    default:
                        ActionId = (int)FramePropertyActorModule.ActionId.FRMACT_SHAPE_SHAPESHADOW;
                        break;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Depends on OnInit having set ActionId. The branch compares against the picture action
        /// id, so the set's layout follows whatever OnInit chose.
        /// </summary>
        protected override HncParameterSet OnToParameterSet(ColorInfo colorInfo)
        {

            HncParameterSet parameterSet;

            if (ActionId == (int)PictureActorModule.ActionId.SHT_ACTION_INSERT_SHADOW)
            {
                // For pictures, the color set from ParameterSetUtil is returned as it is, with no
                // wrapper.
                return ParameterSetUtil.ToColorParameterSet(colorInfo);
            }

            parameterSet = new HncParameterSet(34);
            // For shapes, the color set comes from HwordParameterSetUtil instead and is nested as
            // an item set under the shadow-color geometry key in a set with id 34.
            parameterSet.SetItemSet((int)FramePropertyActorModule.GeometryId.FRMGEO_SHAPE_SHADOWCOLOR, HwordParameterSetUtil.ToColorParameterSet(colorInfo));

            return parameterSet;
        }

        #endregion
    }

    //도형의 그림자 투명도
    //----------------------------------------------------------
    internal class ShapeShadowTransparencyActor : HwordFrameActor
    {
        /// <summary>
        /// Applies shadow transparency, building a different set layout for pictures than for other
        /// shapes. It returns false when there is no active frame, for previous-type commands, or
        /// when the UI helper is null.
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null) return false;
            if (CommandTypeUtil.IsPrevious(args.CommandType)) return false;

            // UIHelper를 초기화하지 못한 경우
            HwordUIHelper uiHelper = frame.FrameProxy.GetUIHelper();
            if (uiHelper == null) return false;


            double dvalue = 0;
            if (args.Sender is INumberEditable)
                dvalue = ((INumberable)(args.Sender as INumberEditable)).Value;

            HwordMarkerProxy markerProxy = frame.Marker;
            SelectionType seleType = markerProxy.GetSelectionType();

            bool bresult = false;
            switch (seleType)
            {
                case HwordAppModule.SelectionType.PICTURE:
                    // The picture path reads the inner-shadow state from the UI helper and sends
                    // it back with the new value, as 1 for inner and 0 otherwise.
                    bool isInner = false;
                    if (uiHelper.ContainsInnerShadow()) isInner = true;

                    HncParameterSet parameterSet = new HncParameterSet((int)HozoDefine.ParameterSetId.SET_ID_SHAPE_PROPERTY);
                    parameterSet.SetUInt((int)ShapeShadowProperty.SHAPE_SHADOW_INNER, (int)RecordType.SHT_BOOLEAN, isInner ? (uint)1 : 0);
                    // The picture value is a fraction of the input; for example, 30 is stored as
                    // 0.3.
                    parameterSet.SetFloat((int)ShapeShadowProperty.SHAPE_SHADOW_TRANSPARENCY, (int)RecordType.SHT_FLOAT, Convert.ToSingle(dvalue / 100));

                    bresult = frame.ExecuteSetAction((int)FramePropertyActorModule.ActionId.FRMACT_SHAPE_PROPERTY, parameterSet);

                    parameterSet.Dispose(); parameterSet = null;
                    break;

                default:
                    HncParameterSet parameterSet2 = new HncParameterSet(34);
                    // The shape value is stored as a double and is the complement of the rounded
                    // input. For example, 29.6 rounds to 30 and is stored as 70. Math.Round rounds
                    // halves to even, so 2.5 becomes 2 and is stored as 98.
                    parameterSet2.SetDouble((int)FramePropertyActorModule.GeometryId.FRMGEO_SHAPE_SHADOWTRANSPARENCY, (int)RecordType.SHT_DOUBLE, (100.0) - Math.Round(dvalue));

                    bresult = frame.ExecuteSetAction((int)FramePropertyActorModule.ActionId.FRMACT_SHAPE_SHAPESHADOW, parameterSet2);

                    parameterSet2.Dispose(); parameterSet2 = null;
                    break;
            }

            return bresult;
        }
    }

    //도형의 그림자 블러
    //----------------------------------------------------------
    internal class ShapeShadowBlurActor : HwordFrameActor
    {
        /// <summary>
        /// Applies shadow blur. It uses the same guards and picture-or-shape split as the
        /// transparency actor, but passes the value through unscaled on both paths.
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null) return false;
            if (CommandTypeUtil.IsPrevious(args.CommandType)) return false;

            // UIHelper를 초기화하지 못한 경우
            HwordUIHelper uiHelper = frame.FrameProxy.GetUIHelper();
            if (uiHelper == null) return false;


            double dvalue = 0;
            if (args.Sender is INumberEditable)
                dvalue = ((INumberable)(args.Sender as INumberEditable)).Value;

            HwordMarkerProxy markerProxy = frame.Marker;
            SelectionType seleType = markerProxy.GetSelectionType();

            bool blResult = false;
            switch (seleType)
            {
                case HwordAppModule.SelectionType.PICTURE:
                    bool isInner = false;
                    // The current inner-shadow state is sent along with the blur so the picture
                    // set carries both keys.
                    if (uiHelper.ContainsInnerShadow()) isInner = true;

                    HncParameterSet parameterSet = new HncParameterSet((int)HozoDefine.ParameterSetId.SET_ID_SHAPE_PROPERTY);
                    parameterSet.SetUInt((int)ShapeShadowProperty.SHAPE_SHADOW_INNER, (int)RecordType.SHT_BOOLEAN, isInner ? (uint)1 : 0);
                    // The input is stored unscaled as a float; for example, 4 stays 4.0.
                    parameterSet.SetFloat((int)ShapeShadowProperty.SHAPE_SHADOW_BLUR, (int)RecordType.SHT_FLOAT, Convert.ToSingle(dvalue));

                    blResult = frame.ExecuteSetAction((int)FramePropertyActorModule.ActionId.FRMACT_SHAPE_PROPERTY, parameterSet);

                    parameterSet.Dispose(); parameterSet = null;
                    break;

                default:

                    HncParameterSet parameterSet2 = new HncParameterSet(34);
                    // The shape path uses the shadow-blur geometry key in set 34, again unscaled.
                    parameterSet2.SetFloat((int)FramePropertyActorModule.GeometryId.FRMGEO_SHAPE_SHADOWBLUR, (int)RecordType.SHT_FLOAT, Convert.ToSingle(dvalue));

                    blResult = frame.ExecuteSetAction((int)FramePropertyActorModule.ActionId.FRMACT_SHAPE_SHAPESHADOW, parameterSet2);

                    parameterSet2.Dispose(); parameterSet2 = null;
                    break;
            }
            

            return blResult;
        }
    }

    //도형의 그림자 크기
    //----------------------------------------------------------
    internal class ShapeShadowSizeActor : HwordFrameActor
    {
        /// <summary>
        /// Applies shadow size, scaling the input by 1/100 on both the picture path and the shape
        /// path.
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null) return false;
            if (CommandTypeUtil.IsPrevious(args.CommandType)) return false;

            // UIHelper를 초기화하지 못한 경우
            HwordUIHelper uiHelper = frame.FrameProxy.GetUIHelper();
            if (uiHelper == null) return false;


            double dvalue = 0;
            if (args.Sender is INumberEditable)
                dvalue = ((INumberable)(args.Sender as INumberEditable)).Value;

            HwordMarkerProxy markerProxy = frame.Marker;
            SelectionType seleType = markerProxy.GetSelectionType();

            bool bresult = false;
            switch (seleType)
            {
                case HwordAppModule.SelectionType.PICTURE:
                    bool isInner = false;
                    if (uiHelper.ContainsInnerShadow()) isInner = true;

                    HncParameterSet parameterSet = new HncParameterSet((int)HozoDefine.ParameterSetId.SET_ID_SHAPE_PROPERTY);
                    parameterSet.SetUInt((int)ShapeShadowProperty.SHAPE_SHADOW_INNER, (int)RecordType.SHT_BOOLEAN, isInner ? (uint)1 : 0);
                    // For example, an input of 120 is stored as 1.2.
                    parameterSet.SetFloat((int)ShapeShadowProperty.SHAPE_SHADOW_SIZE, (int)RecordType.SHT_FLOAT, Convert.ToSingle(dvalue / 100));

                    bresult = frame.ExecuteSetAction((int)FramePropertyActorModule.ActionId.FRMACT_SHAPE_PROPERTY, parameterSet);

                    parameterSet.Dispose(); parameterSet = null;
                    break;

                default:
                    HncParameterSet parameterSet2 = new HncParameterSet(34);
                    // The shape path uses the same 1/100 scaling, so 120 becomes 1.2 here as well.
                    parameterSet2.SetFloat((int)FramePropertyActorModule.GeometryId.FRMGEO_SHAPE_SHADOWSIZE, (int)RecordType.SHT_FLOAT, Convert.ToSingle(dvalue / 100));

                    bresult = frame.ExecuteSetAction((int)FramePropertyActorModule.ActionId.FRMACT_SHAPE_SHAPESHADOW, parameterSet2);

                    parameterSet2.Dispose(); parameterSet2 = null;
                    break;
            }

            return bresult;
        }
    }


    //도형의 그림자 기울기
    //----------------------------------------------------------
    internal class ShapeShadowSkewActor : HwordFrameActor
    {
        /// <summary>
        /// Applies shadow skew from a numeric sender. This actor has no CommandTypeUtil.IsPrevious
        /// early return, so it proceeds for any command type once a frame and UI helper exist.
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null) return false;


            // UIHelper를 초기화하지 못한 경우
            HwordUIHelper uiHelper = frame.FrameProxy.GetUIHelper();
            if (uiHelper == null) return false;

            double dvalue = 0;
            if (args.Sender is INumberEditable)
                dvalue = ((INumberable)(args.Sender as INumberEditable)).Value;

            HwordMarkerProxy markerProxy = frame.Marker;
            SelectionType seleType = markerProxy.GetSelectionType();

            bool blResult = false;
            switch (seleType)
            {
                case HwordAppModule.SelectionType.PICTURE:
                    bool isInner = false;
                    // The picture path again sends the current inner-shadow state with the new
                    // value.
                    if (uiHelper.ContainsInnerShadow()) isInner = true;

                    HncParameterSet parameterSet = new HncParameterSet((int)HozoDefine.ParameterSetId.SET_ID_SHAPE_PROPERTY);
                    parameterSet.SetUInt((int)ShapeShadowProperty.SHAPE_SHADOW_INNER, (int)RecordType.SHT_BOOLEAN, isInner ? (uint)1 : 0);
                    // Pictures receive the value unscaled as a float under the horizontal-skew
                    // key.
                    parameterSet.SetFloat((int)ShapeShadowProperty.SHAPE_SHADOW_SKEWHORIZONTAL, (int)RecordType.SHT_FLOAT, Convert.ToSingle(dvalue));

                    blResult = frame.ExecuteSetAction((int)FramePropertyActorModule.ActionId.FRMACT_SHAPE_PROPERTY, parameterSet);

                    parameterSet.Dispose(); parameterSet = null;
                    break;

                default:
                    HncParameterSet parameterSet2 = new HncParameterSet(34);
                    // Shapes receive an integer under the geometry key named
                    // FRMGEO_SHAPE_SHADOWALGINMENT, with the record type given as the literal 9.
                    // Convert.ToInt32 rounds halves to even, so 2.5 becomes 2 and 3.5 becomes 4.
                    parameterSet2.SetInt((int)FramePropertyActorModule.GeometryId.FRMGEO_SHAPE_SHADOWALGINMENT, 9, Convert.ToInt32(dvalue));

                    blResult = frame.ExecuteSetAction((int)FramePropertyActorModule.ActionId.FRMACT_SHAPE_SHAPESHADOW, parameterSet2);

                    parameterSet2.Dispose(); parameterSet2 = null;
                    break;
            }
            
            return blResult;
        }
    }

    //도형의 그림자 거리
    //----------------------------------------------------------
    internal class ShapeShadowDistanceActor : HwordFrameActor
    {
        /// <summary>
        /// Applies shadow distance with the usual guards. The value is stored unscaled on both
        /// paths.
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null) return false;
            if (CommandTypeUtil.IsPrevious(args.CommandType)) return false;

            // UIHelper를 초기화하지 못한 경우
            HwordUIHelper uiHelper = frame.FrameProxy.GetUIHelper();
            if (uiHelper == null) return false;


            double dvalue = 0;
            if (args.Sender is INumberEditable)
                dvalue = ((INumberable)(args.Sender as INumberEditable)).Value;

            HwordMarkerProxy markerProxy = frame.Marker;
            SelectionType seleType = markerProxy.GetSelectionType();

            bool blResult = false;
            switch (seleType)
            {
                case HwordAppModule.SelectionType.PICTURE:
                    bool isInner = false;
                    // The current inner-shadow state is included so the picture set carries both
                    // it and the distance.
                    if (uiHelper.ContainsInnerShadow()) isInner = true;

                    HncParameterSet parameterSet = new HncParameterSet((int)HozoDefine.ParameterSetId.SET_ID_SHAPE_PROPERTY);
                    parameterSet.SetUInt((int)ShapeShadowProperty.SHAPE_SHADOW_INNER, (int)RecordType.SHT_BOOLEAN, isInner ? (uint)1 : 0);
                    parameterSet.SetFloat((int)ShapeShadowProperty.SHAPE_SHADOW_DISTANCE, (int)RecordType.SHT_FLOAT, Convert.ToSingle(dvalue));

                    blResult = frame.ExecuteSetAction((int)FramePropertyActorModule.ActionId.FRMACT_SHAPE_PROPERTY, parameterSet);

                    parameterSet.Dispose(); parameterSet = null;
                    break;

                default:
                    HncParameterSet parameterSet2 = new HncParameterSet(34);
                    // The shape path stores the raw distance as a float under the geometry
                    // shadow-distance key.
                    parameterSet2.SetFloat((int)FramePropertyActorModule.GeometryId.FRMGEO_SHAPE_SHADOWDISTANCE, (int)RecordType.SHT_FLOAT, Convert.ToSingle(dvalue));

                    blResult = frame.ExecuteSetAction((int)FramePropertyActorModule.ActionId.FRMACT_SHAPE_SHAPESHADOW, parameterSet2);

                    parameterSet2.Dispose(); parameterSet2 = null;
                    break;
            }

            return blResult;
        }
    }

    //도형의 그림자 각도
    //----------------------------------------------------------
    internal class ShapeShadowAngleActor : HwordFrameActor
    {
        /// <summary>
        /// Applies shadow angle. The previous-command check comes after the UI-helper check here,
        /// but each guard still returns false before any set is built.
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null) return false;


            // UIHelper를 초기화하지 못한 경우
            HwordUIHelper uiHelper = frame.FrameProxy.GetUIHelper();
            if (uiHelper == null) return false;


            if (CommandTypeUtil.IsPrevious(args.CommandType)) return false;

            double dvalue = 0;
            if (args.Sender is INumberEditable)
                dvalue = ((INumberable)(args.Sender as INumberEditable)).Value;

            HwordMarkerProxy markerProxy = frame.Marker;
            SelectionType seleType = markerProxy.GetSelectionType();

            bool bresult = false;
            switch (seleType)
            {
                case HwordAppModule.SelectionType.PICTURE:
                    bool isInner = false;
                    if (uiHelper.ContainsInnerShadow()) isInner = true;

                    HncParameterSet parameterSet = new HncParameterSet((int)HozoDefine.ParameterSetId.SET_ID_SHAPE_PROPERTY);
                    parameterSet.SetUInt((int)ShapeShadowProperty.SHAPE_SHADOW_INNER, (int)RecordType.SHT_BOOLEAN, isInner ? (uint)1 : 0);
                    // The angle is stored unscaled; for example, 45 stays 45.0.
                    parameterSet.SetFloat((int)ShapeShadowProperty.SHAPE_SHADOW_ANGLE, (int)RecordType.SHT_FLOAT, Convert.ToSingle(dvalue));

                    bresult = frame.ExecuteSetAction((int)FramePropertyActorModule.ActionId.FRMACT_SHAPE_PROPERTY, parameterSet);

                    parameterSet.Dispose(); parameterSet = null;
                    break;

                default:
                    HncParameterSet parameterSet2 = new HncParameterSet(34);
                    // The shape path also stores the raw angle, under the geometry shadow-angle
                    // key.
                    parameterSet2.SetFloat((int)FramePropertyActorModule.GeometryId.FRMGEO_SHAPE_SHADOWANGLE, (int)RecordType.SHT_FLOAT, Convert.ToSingle(dvalue));

                    bresult = frame.ExecuteSetAction((int)FramePropertyActorModule.ActionId.FRMACT_SHAPE_SHAPESHADOW, parameterSet2);

                    parameterSet2.Dispose(); parameterSet2 = null;
                    break;
            }
            
            return bresult;
        }
    }

    //도형의 반사 투명도
    //----------------------------------------------------------
    internal class ShapeReflectionTransparencyActor : HwordFrameActor
    {
        /// <summary>
        /// Applies reflection transparency to non-picture selections only. For a PICTURE selection,
        /// no set is built and false is returned.
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null) return false;
            if (CommandTypeUtil.IsPrevious(args.CommandType)) return false;

            // UIHelper를 초기화하지 못한 경우
            HwordUIHelper uiHelper = frame.FrameProxy.GetUIHelper();
            if (uiHelper == null) return false;


            double dvalue = 0;
            if (args.Sender is INumberEditable)
                dvalue = ((INumberable)(args.Sender as INumberEditable)).Value;

            HwordMarkerProxy markerProxy = frame.Marker;
            SelectionType seleType = markerProxy.GetSelectionType();

            bool blResult = false;
            switch (seleType)
            {
                case HwordAppModule.SelectionType.PICTURE:
                    // Picture selections return false without calling any action.
                    blResult = false;
                    break;

                default:
                    HncParameterSet parameterSet2 = new HncParameterSet(34);
                    // The value is stored unscaled as a float. The shadow and glow transparency
                    // actors use a complement here instead.
                    parameterSet2.SetFloat((int)FramePropertyActorModule.GeometryId.FRMGEO_SHAPE_SHAPEREFLECTIONTRANSPARENCY, (int)RecordType.SHT_FLOAT, Convert.ToSingle(dvalue));

                    blResult = frame.ExecuteSetAction((int)FramePropertyActorModule.ActionId.FRMACT_SHAPE_SHAPEREFLECTION, parameterSet2);

                    parameterSet2.Dispose(); parameterSet2 = null;
                    break;
            }
            
            return blResult;
        }
    }

    //도형의 반사 크기
    //----------------------------------------------------------
    internal class ShapeReflectionSizeActor : HwordFrameActor
    {
        /// <summary>
        /// Applies reflection size to non-picture selections; a PICTURE selection returns false.
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null) return false;
            if (CommandTypeUtil.IsPrevious(args.CommandType)) return false;

            // UIHelper를 초기화하지 못한 경우
            HwordUIHelper uiHelper = frame.FrameProxy.GetUIHelper();
            if (uiHelper == null) return false;


            double dvalue = 0;
            if (args.Sender is INumberEditable)
                dvalue = ((INumberable)(args.Sender as INumberEditable)).Value;

            HwordMarkerProxy markerProxy = frame.Marker;
            SelectionType seleType = markerProxy.GetSelectionType();

            bool blResult = false;
            switch (seleType)
            {
                case HwordAppModule.SelectionType.PICTURE:
                    blResult = false;
                    break;

                default:
                    HncParameterSet parameterSet2 = new HncParameterSet(34);
                    // The raw input is stored as a float under the reflection-size key and sent
                    // with the shape reflection action.
                    parameterSet2.SetFloat((int)FramePropertyActorModule.GeometryId.FRMGEO_SHAPE_SHAPEREFLECTIONSIZE, (int)RecordType.SHT_FLOAT, Convert.ToSingle(dvalue));

                    blResult = frame.ExecuteSetAction((int)FramePropertyActorModule.ActionId.FRMACT_SHAPE_SHAPEREFLECTION, parameterSet2);

                    parameterSet2.Dispose(); parameterSet2 = null;
                    break;
            }

            return blResult;
        }
    }

    //도형의 반사 거리
    //----------------------------------------------------------
    internal class ShapeReflectionDistanceActor : HwordFrameActor
    {
        /// <summary>
        /// Applies reflection distance to non-picture selections; a PICTURE selection returns
        /// false.
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null) return false;
            if (CommandTypeUtil.IsPrevious(args.CommandType)) return false;

            // UIHelper를 초기화하지 못한 경우
            HwordUIHelper uiHelper = frame.FrameProxy.GetUIHelper();
            if (uiHelper == null) return false;


            double dvalue = 0;
            if (args.Sender is INumberEditable)
                dvalue = ((INumberable)(args.Sender as INumberEditable)).Value;

            HwordMarkerProxy markerProxy = frame.Marker;
            SelectionType seleType = markerProxy.GetSelectionType();

            bool blResult = false;
            switch (seleType)
            {
                case HwordAppModule.SelectionType.PICTURE:
                    blResult = false;
                    break;

                default:
                    HncParameterSet parameterSet2 = new HncParameterSet(34);
                    // The raw distance is stored as a float and sent with the shared reflection
                    // action.
                    parameterSet2.SetFloat((int)FramePropertyActorModule.GeometryId.FRMGEO_SHAPE_SHAPEREFLECTIONDISTANCE, (int)RecordType.SHT_FLOAT, Convert.ToSingle(dvalue));

                    blResult = frame.ExecuteSetAction((int)FramePropertyActorModule.ActionId.FRMACT_SHAPE_SHAPEREFLECTION, parameterSet2);

                    parameterSet2.Dispose(); parameterSet2 = null;
                    break;
            }

            return blResult;
        }
    }

    //도형의 반사 블러
    //----------------------------------------------------------
    internal class ShapeReflectionBlurActor : HwordFrameActor
    {
        /// <summary>
        /// Applies reflection blur to non-picture selections; a PICTURE selection returns false.
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null) return false;
            if (CommandTypeUtil.IsPrevious(args.CommandType)) return false;

            // UIHelper를 초기화하지 못한 경우
            HwordUIHelper uiHelper = frame.FrameProxy.GetUIHelper();
            if (uiHelper == null) return false;


            double dvalue = 0;
            if (args.Sender is INumberEditable)
                dvalue = ((INumberable)(args.Sender as INumberEditable)).Value;

            HwordMarkerProxy markerProxy = frame.Marker;
            SelectionType seleType = markerProxy.GetSelectionType();

            bool bresult = false;
            switch (seleType)
            {
                case HwordAppModule.SelectionType.PICTURE:
                    bresult = false;
                    break;

                default:
                    HncParameterSet parameterSet2 = new HncParameterSet(34);
                    // The raw blur value is stored as a float and sent with the shared reflection
                    // action.
                    parameterSet2.SetFloat((int)FramePropertyActorModule.GeometryId.FRMGEO_SHAPE_SHAPEREFLECTIONBLUR, (int)RecordType.SHT_FLOAT, Convert.ToSingle(dvalue));

                    bresult = frame.ExecuteSetAction((int)FramePropertyActorModule.ActionId.FRMACT_SHAPE_SHAPEREFLECTION, parameterSet2);

                    parameterSet2.Dispose(); parameterSet2 = null;
                    break;
            }

            return bresult;
        }
    }

    //도형 네온 색
    //----------------------------------------------------------
    internal class ShapeGlowColorListActor : HwordColorPickerActor
    {
        #region Constructor

        /// <summary>
        /// Passes PROPERTY_SHAPE_COLOR to the base, just as the shadow color list does.
        /// </summary>
        public ShapeGlowColorListActor()
            : base(HwordDefine.Default.FrameProperty.PROPERTY_SHAPE_COLOR)
        {

        }

        #endregion

        #region protected method

        /// <summary>
        /// Chooses ActionId from the selection after a successful base init: the picture
        /// insert-glow action for PICTURE, and the shape glow action for anything else. If base
        /// init fails, it returns false and leaves ActionId alone.
        /// </summary>
        protected override bool OnInit(HwordCommand command)
        {
            if (base.OnInit(command))
            {

                HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
                HwordMarkerProxy markerProxy = frame.Marker;
                HwordAppModule.SelectionType seleType = markerProxy.GetSelectionType();

                switch (seleType)
                {
                    case SelectionType.PICTURE:
                        ActionId = (int)PictureActorModule.ActionId.SHT_ACTION_INSERT_GLOW;
                        break;

                    default:
                        ActionId = (int)FramePropertyActorModule.ActionId.FRMACT_SHAPE_SHAPEGLOW;
                        break;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Branches on the ActionId set by OnInit, so OnInit has to run first for the set to match
        /// the action.
        /// </summary>
        protected override HncParameterSet OnToParameterSet(ColorInfo colorInfo)
        {
            HncParameterSet parameterSet;

            if (ActionId == (int)PictureActorModule.ActionId.SHT_ACTION_INSERT_GLOW)
            {
                // For pictures, the color set from ParameterSetUtil is returned directly.
                return ParameterSetUtil.ToColorParameterSet(colorInfo);
            }

            parameterSet = new HncParameterSet(34);
            // For shapes, the color set from HwordParameterSetUtil is nested under the glow-color
            // geometry key in a set with id 34.
            parameterSet.SetItemSet((int)FramePropertyActorModule.GeometryId.FRMGEO_SHAPE_SHAPEGLOWCOLOR, HwordParameterSetUtil.ToColorParameterSet(colorInfo));

            return parameterSet;
        }

        #endregion
    }


    //도형 네온 투명도
    //----------------------------------------------------------
    internal class ShapeGlowTransparencyActor : HwordFrameActor
    {
        /// <summary>
        /// Applies glow transparency. Pictures get a fraction of the input and other shapes get its
        /// complement, with the usual frame, command-type and UI-helper guards.
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null) return false;
            if (CommandTypeUtil.IsPrevious(args.CommandType)) return false;

            // UIHelper를 초기화하지 못한 경우
            HwordUIHelper uiHelper = frame.FrameProxy.GetUIHelper();
            if (uiHelper == null) return false;


            double dvalue = 0;
            if (args.Sender is INumberEditable)
                dvalue = ((INumberable)(args.Sender as INumberEditable)).Value;

            HwordMarkerProxy markerProxy = frame.Marker;
            SelectionType seleType = markerProxy.GetSelectionType();

            bool bresult = false;
            switch (seleType)
            {
                case HwordAppModule.SelectionType.PICTURE:
                    // Picture glow uses the picture glow set id and the literal action 55124; no
                    // inner-shadow flag is sent.
                    HncParameterSet parameterSet = new HncParameterSet((int)PictureActorModule.ParameterSetId.SHT_SET_GLOW);
                    // For example, an input of 40 is stored as 0.4.
                    parameterSet.SetFloat((int)PictureActorModule.GlowProperty.SHT_GLOW_PROP_TRANSPARENCY, (int)RecordType.SHT_FLOAT, Convert.ToSingle(dvalue / 100));

                    bresult = frame.ExecuteSetAction(55124, parameterSet);

                    parameterSet.Dispose(); parameterSet = null;
                    break;

                default:
                    HncParameterSet parameterSet2 = new HncParameterSet(34);
                    // Shapes store 100 minus the rounded input as a double. For example, 40 is
                    // stored as 60, and 12.5 rounds to 12 and is stored as 88.
                    parameterSet2.SetDouble((int)FramePropertyActorModule.GeometryId.FRMGEO_SHAPE_SHAPEGLOWTRANSPARENCY, (int)RecordType.SHT_DOUBLE, (100.0) - Math.Round(dvalue));

                    bresult = frame.ExecuteSetAction((int)FramePropertyActorModule.ActionId.FRMACT_SHAPE_SHAPEGLOW, parameterSet2);

                    parameterSet2.Dispose(); parameterSet2 = null;
                    break;
            }

            return bresult;
        }
    }

    //도형 네온 크기
    //----------------------------------------------------------
    internal class ShapeGlowSizeActor : HwordFrameActor
    {
        /// <summary>
        /// Applies glow size. The value is stored unscaled on both the picture path and the shape
        /// path.
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null) return false;
            if (CommandTypeUtil.IsPrevious(args.CommandType)) return false;

            // UIHelper를 초기화하지 못한 경우
            HwordUIHelper uiHelper = frame.FrameProxy.GetUIHelper();
            if (uiHelper == null) return false;


            double dvalue = 0;
            if (args.Sender is INumberEditable)
                dvalue = ((INumberable)(args.Sender as INumberEditable)).Value;
            
            HwordMarkerProxy markerProxy = frame.Marker;
            SelectionType seleType = markerProxy.GetSelectionType();

            bool bresult = false;
            switch (seleType)
            {
                case HwordAppModule.SelectionType.PICTURE:
                    HncParameterSet parameterSet = new HncParameterSet((int)PictureActorModule.ParameterSetId.SHT_SET_GLOW);
                    // The raw size is stored as a float in the picture glow set, which uses the
                    // same literal action 55124 as glow transparency.
                    parameterSet.SetFloat((int)PictureActorModule.GlowProperty.SHT_GLOW_PROP_SIZE, (int)RecordType.SHT_FLOAT, Convert.ToSingle(dvalue));

                    bresult = frame.ExecuteSetAction(55124, parameterSet);

                    parameterSet.Dispose(); parameterSet = null;
                    break;

                default:
                    HncParameterSet parameterSet2 = new HncParameterSet(34);
                    // Shapes store the raw size under the glow-size geometry key and use the shape
                    // glow action.
                    parameterSet2.SetFloat((int)FramePropertyActorModule.GeometryId.FRMGEO_SHAPE_SHAPEGLOWSIZE, (int)RecordType.SHT_FLOAT, Convert.ToSingle(dvalue));

                    bresult = frame.ExecuteSetAction((int)FramePropertyActorModule.ActionId.FRMACT_SHAPE_SHAPEGLOW, parameterSet2);

                    parameterSet2.Dispose(); parameterSet2 = null;
                    break;
            }

            return bresult;
        }
    }
}
