/*
 * Handles the width and height controls for a shape's size. A radio pair chooses absolute or
 * relative sizing, a spin carries the number, and a combo picks what a relative size is measured
 * against. Width writes its mode, relative value and anchor to items 524, 527 and 528 of a 34 set,
 * and height mirrors this with 529, 532 and 533. The absolute spins override OnRun and hand the
 * value to HwordFrameWidgetEventHandleHelper.OnSpinChange instead.
 */
using System.Collections.Generic;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwordAppModule;
using HncParameterSetModule;


namespace Hword.Actor.Shape
{
    #region 글자처럼 취급 RadioButton
    class ShapeAbsoluteWidthRadioActor : HwordSelectEditableActor
    {
        /// <summary>
        /// 파라미터 셋을 생성하여 반환합니다.
        /// 파라미터 셋을 생성할 수 없는 경우, null을 반환합니다.
        /// </summary>		
        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            HncParameterSet parameterSet = new HncParameterSet(34);
            // Writing 0 to item 524 selects absolute width; the group and item indexes are
            // ignored.
            parameterSet.SetInt(524, 5, 0);

            return parameterSet;
        }
    }
    #endregion

    #region 입력Spin
    class ShapeAbsoluteWidthSpinActor : HwordNumberEditableActor
    {
        /// <summary>
        /// main thread에서 파라미터 셋을 생성하여 리턴합니다.
        /// </summary>
        /// <param name="value">스핀으로부터 전달된 값</param>
        /// <returns></returns>

        protected override HncParameterSet OnGetParameterSet(double value)
        {
            // The set id comes from SetId, and the value is stored unscaled in item 1, unlike the
            // relative spin, which multiplies by 1000.
            HncParameterSet parameterSet = new HncParameterSet(SetId);
            parameterSet.SetFloat(1, 10, (float)value);

            return parameterSet;
        }

        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return false;
            }

            // List commands and senders that are not INumberEditable return false before any value
            // is passed on.
            if (args.CommandType == CommandType.List)
            {
                return false;
            }

            INumberEditable numberEditable = args.Sender as INumberEditable;
            if (numberEditable == null)
            {
                return false;
            }

            bool result = false;

            // The spin's value goes straight to the frame proxy under this actor's ActionId, and
            // the helper's result becomes the return value.
            result = HwordFrameWidgetEventHandleHelper.OnSpinChange(frame.FrameProxy,
                 ActionId, numberEditable.Value);


            return result;
        }
    }
    #endregion
    #region 다른요소에 상대적 RadioButton

    class ShapeRelativeWidthRadioActor : HwordSelectEditableActor
    {
        /// <summary>
        /// 파라미터 셋을 생성하여 반환합니다.
        /// 파라미터 셋을 생성할 수 없는 경우, null을 반환합니다.
        /// </summary>		
        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            HncParameterSet parameterSet = new HncParameterSet(34);
            // Writing 1 to item 524 selects relative width.
            parameterSet.SetInt(524, 5, 1);

            // The current parameter set decides which defaults go along. With no UI helper or no
            // current set, only the mode is sent. Otherwise, a relative value of 1000.0 and anchor
            // 1 are added, but only for items the current set already holds.
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null) return parameterSet;
            HncParameterSet originalParameterSet = uiHelper.GetParameterSet(ParameterType.PT_CURRENT, -1, -1);
            if (originalParameterSet == null) return parameterSet;

            if (originalParameterSet.ItemExist(527))
            {
                parameterSet.SetFloat(527, 10, 1000.0f);
            }
            if (originalParameterSet.ItemExist(528))
            {
                parameterSet.SetInt(528, 5, 1);
            }
            return parameterSet;
        }
    }
    #endregion

    #region 다른요소에 상대적 입력Spin

    class ShapeRelativeWidthSpinActor : HwordNumberEditableActor
    {
        /// <summary>
        /// main thread에서 파라미터 셋을 생성하여 리턴합니다.
        /// </summary>
        /// <param name="value">스핀으로부터 전달된 값</param>
        /// <returns></returns>

        protected override HncParameterSet OnGetParameterSet(double value)
        {
            HncParameterSet parameterSet = new HncParameterSet(34);
            // The spin value is scaled by 1000 before storing, so 50 becomes 50000 in item 527.
            // Mode 1 is written in the same set, so a typed value also selects relative sizing.
            parameterSet.SetFloat(527, 10, (float)value * 1000);
            parameterSet.SetInt(524, 5, 1);
            // The nested 112 set under item 554 carries item 3 as 1 for width; the height spin
            // writes item 4 as 0 instead.
            HncParameterSet extraParameterSet = new HncParameterSet(112);
            extraParameterSet.SetInt(3, 5, 1);
            parameterSet.SetItemSet(554, extraParameterSet);

            return parameterSet;
        }
    }
    #endregion

    #region 다른요소에 상대적 ComboBox

    class ShapeRelativeWidthComboActor : HwordSelectEditableActor
    {
        /// <summary>
        /// 파라미터 셋을 생성하여 반환합니다.
        /// 파라미터 셋을 생성할 수 없는 경우, null을 반환합니다.
        /// </summary>		
        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            HncParameterSet parameterSet = new HncParameterSet(34);
            HwordDefine.HwordCoreDef.AnchorValue anchorValue = HwordDefine.HwordCoreDef.AnchorValue.ANCHOR_MARGIN;
            // The combo index maps to an anchor; for example, index 3 gives ANCHOR_MARGIN_RIGHT.
            // An index outside 0 to 5 keeps the ANCHOR_MARGIN default.
            switch (itemIndex)
            {
                case 0:   // 0 "여백" 
                    anchorValue = HwordDefine.HwordCoreDef.AnchorValue.ANCHOR_MARGIN;
                    break;
                case 1: // 1"편집 용지" 
                    anchorValue = HwordDefine.HwordCoreDef.AnchorValue.ANCHOR_PAGE;
                    break;
                case 2: // 2"왼쪽 여백"    
                    anchorValue = HwordDefine.HwordCoreDef.AnchorValue.ANCHOR_MARGIN_LEFT;
                    break;
                case 3: // 3"오른쪽 여백" 
                    anchorValue = HwordDefine.HwordCoreDef.AnchorValue.ANCHOR_MARGIN_RIGHT;
                    break;
                case 4:    // 4"안쪽 여백" 
                    anchorValue = HwordDefine.HwordCoreDef.AnchorValue.ANCHOR_MARGIN_INSIDE;
                    break;
                case 5: // 5"바깥쪽 여백" 
                    anchorValue = HwordDefine.HwordCoreDef.AnchorValue.ANCHOR_MARGIN_OUTSIDE;
                    break;
            }
            // Only the anchor goes out in item 528; the set holds no mode item, so choosing an
            // anchor does not itself select relative width.
            parameterSet.SetInt(528, 5, (int)anchorValue);

            return parameterSet;
        }
    }
    #endregion

    #region 글자처럼처리 RadioButton
    class ShapeAbsoluteHeightRadioActor : HwordSelectEditableActor
    {
        /// <summary>
        /// 파라미터 셋을 생성하여 반환합니다.
        /// 파라미터 셋을 생성할 수 없는 경우, null을 반환합니다.
        /// </summary>		
        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            HncParameterSet parameterSet = new HncParameterSet(34);
            // Absolute height is 0 in item 529, mirroring item 524 for width.
            parameterSet.SetInt(529, 5, 0);

            return parameterSet;
        }
    }
    #endregion

    #region 입력Spin
    class ShapeAbsoluteHeightSpinActor : HwordNumberEditableActor
    {
        /// <summary>
        /// main thread에서 파라미터 셋을 생성하여 리턴합니다.
        /// </summary>
        /// <param name="value">스핀으로부터 전달된 값</param>
        /// <returns></returns>

        protected override HncParameterSet OnGetParameterSet(double value)
        {
            // As with the width spin, item 1 of the SetId set gets the raw value.
            HncParameterSet parameterSet = new HncParameterSet(SetId);
            parameterSet.SetFloat(1, 10, (float)value);

            return parameterSet;
        }

        /// <summary>
        /// Shares the width spin's checks and passes the value to OnSpinChange under this actor's
        /// ActionId.
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return false;
            }

            if (args.CommandType == CommandType.List)
            {
                return false;
            }

            INumberEditable numberEditable = args.Sender as INumberEditable;
            if (numberEditable == null)
            {
                return false;
            }

            bool result = false;

            result = HwordFrameWidgetEventHandleHelper.OnSpinChange(frame.FrameProxy,
                 ActionId, numberEditable.Value);


            return result;
        }
    }
    #endregion

    #region 다른요소에 상대적 RadioButton
    class ShapeRelativeHeightRadioActor : HwordSelectEditableActor
    {
        /// <summary>
        /// 파라미터 셋을 생성하여 반환합니다.
        /// 파라미터 셋을 생성할 수 없는 경우, null을 반환합니다.
        /// </summary>		
        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            HncParameterSet parameterSet = new HncParameterSet(34);
            parameterSet.SetInt(529, 5, 1);

            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null) return parameterSet;
            HncParameterSet originalParameterSet = uiHelper.GetParameterSet(ParameterType.PT_CURRENT, -1, -1);
            if (originalParameterSet == null) return parameterSet;

            // Follows the same defaulting rule as relative width, using items 532 and 533, which
            // get 1000.0 and 1 only when the current set already has them.
            if (originalParameterSet.ItemExist(532))
            {
                parameterSet.SetFloat(532, 10, 1000.0f);
            }
            if (originalParameterSet.ItemExist(533))
            {
                parameterSet.SetInt(533, 5, 1);
            }
            return parameterSet;
        }
    }
    #endregion

    #region 다른요소에 상대적 입력Spin
    class ShapeRelativeHeightSpinActor : HwordNumberEditableActor
    {
        /// <summary>
        /// main thread에서 파라미터 셋을 생성하여 리턴합니다.
        /// </summary>
        /// <param name="value">스핀으로부터 전달된 값</param>
        /// <returns></returns>

        protected override HncParameterSet OnGetParameterSet(double value)
        {
            HncParameterSet parameterSet = new HncParameterSet(34);
            // A height of 2.5 is stored as 2500 in item 532, together with relative mode 1 in item
            // 529.
            parameterSet.SetFloat(532, 10, (float)value * 1000);
            parameterSet.SetInt(529, 5, 1);
            HncParameterSet extraParameterSet = new HncParameterSet(112);
            extraParameterSet.SetInt(4, 5, 0);
            parameterSet.SetItemSet(554, extraParameterSet);

            return parameterSet;
        }
    }
    #endregion

    #region 다른요소에 상대적 ComboBox

    class ShapeRelativeHeightComboActor : HwordSelectEditableActor
    {
        /// <summary>
        /// 파라미터 셋을 생성하여 반환합니다.
        /// 파라미터 셋을 생성할 수 없는 경우, null을 반환합니다.
        /// </summary>		
        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            HncParameterSet parameterSet = new HncParameterSet(34);
            HwordDefine.HwordCoreDef.AnchorValue anchorValue = HwordDefine.HwordCoreDef.AnchorValue.ANCHOR_MARGIN;
            // Indexes 2 and 3 map to the top and bottom margins here instead of left and right;
            // the other indexes behave as in the width combo.
            switch (itemIndex)
            {
                case 0:   // 0 "여백" 
                    anchorValue = HwordDefine.HwordCoreDef.AnchorValue.ANCHOR_MARGIN;
                    break;
                case 1: // 1"편집 용지" 
                    anchorValue = HwordDefine.HwordCoreDef.AnchorValue.ANCHOR_PAGE;
                    break;
                case 2: // 2"위쪽 여백"    
                    anchorValue = HwordDefine.HwordCoreDef.AnchorValue.ANCHOR_MARGIN_TOP;
                    break;
                case 3: // 3"아래쪽 여백" 
                    anchorValue = HwordDefine.HwordCoreDef.AnchorValue.ANCHOR_MARGIN_BOTTOM;
                    break;
                case 4:    // 4"안쪽 여백" 
                    anchorValue = HwordDefine.HwordCoreDef.AnchorValue.ANCHOR_MARGIN_INSIDE;
                    break;
                case 5: // 5"바깥쪽 여백" 
                    anchorValue = HwordDefine.HwordCoreDef.AnchorValue.ANCHOR_MARGIN_OUTSIDE;
                    break;
            }
            // Only the anchor is sent, in item 533, with no mode item beside it.
            parameterSet.SetInt(533, 5, (int)anchorValue);

            return parameterSet;
        }
    }
    #endregion
}
