/*
 * Turns clicks on the effect buttons of the shadow, reflection, glow, soft-edge, bevel and
 * text-shadow galleries into engine actions on the active frame. Each OnRun reads the clicked
 * Button's Id. IDC_Effect0 hands off to a matching none actor, or for text shadow runs action
 * 45738. IDC_Effect1 to IDC_Effect5 become a row and column passed to
 * HwordFrameWidgetEventHandleHelper.OnGroupItemSelected, mostly with an action id chosen by
 * whether the selection is ST_SHAPE. The other five actors are private classes nested inside
 * ShapeShadowZoneHeaderActor.
 */
using HwordAppModule;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hword.Util;
using HncParameterSetModule;

namespace Hword.Actor.Shape
{
    class ShapeShadowZoneHeaderActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return false;
            }

            // The sender is taken to be a Button, and its Id alone picks the effect.
            Button button = args.Sender as Button;
            string actionButtonId = button.Id;
            // IDC_Effect0 runs a new ShapeShadowNoneActor with the same arguments and returns its
            // result, so the gallery call below is skipped.
            if (actionButtonId == "IDC_Effect0")
            {
                ShapeShadowNoneActor actor = new ShapeShadowNoneActor();
                return actor.Run(args);
            }

            // Row and column stay -1 for any id other than IDC_Effect1 to IDC_Effect5, and the
            // gallery call still runs with those values. For example, IDC_Effect3 gives row 0,
            // column 2.
            int row = -1;
            int column = -1;

            switch (actionButtonId)
            {
                case "IDC_Effect1":
                    row = 0;
                    column = 0;
                    break;

                case "IDC_Effect2":
                    row = 0;
                    column = 1;
                    break;

                case "IDC_Effect3":
                    row = 0;
                    column = 2;
                    break;

                case "IDC_Effect4":
                    row = 0;
                    column = 3;
                    break;

                case "IDC_Effect5":
                    row = 0;
                    column = 4;
                    break;
            }

            HwordMarkerProxy marker = frame.Marker;
            // The selection type picks the action id: 55107 when a shape is selected and 45594 for
            // every other selection type.
            SelectionType selectionType = marker.GetSelectionType();
            switch (selectionType)
            {
                case SelectionType.ST_SHAPE:
                    HwordFrameWidgetEventHandleHelper.OnGroupItemSelected(frame.FrameProxy, 55107, row, column, false);                
                    break;

                default:
                    HwordFrameWidgetEventHandleHelper.OnGroupItemSelected(frame.FrameProxy, 45594, row, column, false);
                    break;
            }
            
            // False is returned whatever OnGroupItemSelected reports, so the caller cannot tell
            // whether the shadow was applied.
            return false;
        }


        #region 도형 반사 처리 제어

        /// <summary>
        /// 도형 반사 처리 제어입니다.
        /// </summary>
        class ShapeReflectionZoneHeaderActor : HwordFrameActor
        {
            /// <summary>
            /// Maps IDC_Effect1 to IDC_Effect5 to columns 0 to 4 in row 0. The reflection preset is
            /// applied through action 45598 only for selections that are not ST_SHAPE, and false is
            /// returned in every case.
            /// </summary>
            protected override bool OnRun(RunEventArgs args)
            {
                HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
                if (frame == null)
                {
                    return false;
                }

                Button button = args.Sender as Button;
                string actionButtonId = button.Id;
                // IDC_Effect0 delegates to a new ShapeReflectionNoneActor and returns its result.
                if (actionButtonId == "IDC_Effect0")
                {
                    ShapeReflectionNoneActor actor = new ShapeReflectionNoneActor();
                    return actor.Run(args);
                }

                int column = -1;

                switch (actionButtonId)
                {
                    case "IDC_Effect1":
                        column = 0;
                        break;

                    case "IDC_Effect2":
                        column = 1;
                        break;

                    case "IDC_Effect3":
                        column = 2;
                        break;

                    case "IDC_Effect4":
                        column = 3;
                        break;

                    case "IDC_Effect5":
                        column = 4;
                        break;
                }

                HwordMarkerProxy marker = frame.Marker;
                SelectionType selectionType = marker.GetSelectionType();
                switch (selectionType)
                {
                    // With a shape selected, nothing is sent and the method returns false.
                    case SelectionType.ST_SHAPE:
                        break;

                    default:
                        // Row is fixed at 0, and only the column varies with the button.
                        HwordFrameWidgetEventHandleHelper.OnGroupItemSelected(frame.FrameProxy, 45598, 0, column, false);
                        break;
                }

                return false;
            }
        }
        #endregion

        #region 도형 네온 처리 제어

        /// <summary>
        /// 도형 네온 처리 제어입니다.
        /// </summary>
        class ShapeGlowZoneHeaderActor : HwordFrameActor
        {
            /// <summary>
            /// Uses the same button-to-column mapping as the reflection actor. Glow goes through
            /// action 55112 for shapes and 45599 otherwise, and false is returned either way.
            /// </summary>
            protected override bool OnRun(RunEventArgs args)
            {
                HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
                if (frame == null)
                {
                    return false;
                }

                Button button = args.Sender as Button;
                string actionButtonId = button.Id;
                // IDC_Effect0 runs ShapeGlowNoneActor instead of a gallery item.
                if (actionButtonId == "IDC_Effect0")
                {
                    ShapeGlowNoneActor actor = new ShapeGlowNoneActor();
                    return actor.Run(args);
                }

                int column = -1;

                switch (actionButtonId)
                {
                    case "IDC_Effect1":
                        column = 0;
                        break;

                    case "IDC_Effect2":
                        column = 1;
                        break;

                    case "IDC_Effect3":
                        column = 2;
                        break;

                    case "IDC_Effect4":
                        column = 3;
                        break;

                    case "IDC_Effect5":
                        column = 4;
                        break;
                }

                HwordMarkerProxy marker = frame.Marker;
                SelectionType selectionType = marker.GetSelectionType();
                switch (selectionType)
                {
                    case SelectionType.ST_SHAPE:
                        HwordFrameWidgetEventHandleHelper.OnGroupItemSelected(frame.FrameProxy, 55112, 0, column, false);
                        break;

                    default:
                        HwordFrameWidgetEventHandleHelper.OnGroupItemSelected(frame.FrameProxy, 45599, 0, column, false);
                        break;
                }

                return false;
            }
        }
        #endregion

        #region 도형 부드럽게 처리 제어

        /// <summary>
        /// 도형 부드럽게 처리 제어입니다.
        /// </summary>
        class ShapeSoftEdgeZoneHeaderActor : HwordFrameActor
        {
            /// <summary>
            /// Soft edge follows the glow pattern, with action 55114 for shapes and 45600
            /// otherwise, and it also returns false whatever the helper reports.
            /// </summary>
            protected override bool OnRun(RunEventArgs args)
            {
                HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
                if (frame == null)
                {
                    return false;
                }

                Button button = args.Sender as Button;
                string actionButtonId = button.Id;
                if (actionButtonId == "IDC_Effect0")
                {
                    ShapeSoftEdgeNoneActor actor = new ShapeSoftEdgeNoneActor();
                    return actor.Run(args);
                }

                int column = -1;

                switch (actionButtonId)
                {
                    case "IDC_Effect1":
                        column = 0;
                        break;

                    case "IDC_Effect2":
                        column = 1;
                        break;

                    case "IDC_Effect3":
                        column = 2;
                        break;

                    case "IDC_Effect4":
                        column = 3;
                        break;

                    case "IDC_Effect5":
                        column = 4;
                        break;
                }

                HwordMarkerProxy marker = frame.Marker;
                SelectionType selectionType = marker.GetSelectionType();
                switch (selectionType)
                {
                    case SelectionType.ST_SHAPE:
                        HwordFrameWidgetEventHandleHelper.OnGroupItemSelected(frame.FrameProxy, 55114, 0, column, false);
                        break;

                    default:
                        HwordFrameWidgetEventHandleHelper.OnGroupItemSelected(frame.FrameProxy, 45600, 0, column, false);
                        break;
                }

                return false;
            }
        }
        #endregion

        #region 도형 입체 처리 제어

        /// <summary>
        /// 도형 입체 처리 제어입니다.
        /// </summary>
        class ShapeBevelZoneHeaderActor : HwordFrameActor
        {
            /// <summary>
            /// Unlike the other shape effect actors here, bevel returns the helper's result, using
            /// 55118 for a shape selection and 55607 otherwise.
            /// </summary>
            protected override bool OnRun(RunEventArgs args)
            {
                HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
                if (frame == null)
                {
                    return false;
                }

                bool result = false;
                // The selection type is read before the button id is checked, so the marker is
                // queried even when IDC_Effect0 hands off to ShapeBevelTopNoneActor.
                HwordMarkerProxy marker = frame.Marker;
                SelectionType selectionType = marker.GetSelectionType();
                Button button = args.Sender as Button;
                string actionButtonId = button.Id;
                if (actionButtonId == "IDC_Effect0")
                {
                    ShapeBevelTopNoneActor actor = new ShapeBevelTopNoneActor();
                    return actor.Run(args);
                }

                // An unknown id leaves column at -1, which is still passed on with row 0.
                int column = -1;

                switch (actionButtonId)
                {
                    case "IDC_Effect1":
                        column = 0;
                        break;

                    case "IDC_Effect2":
                        column = 1;
                        break;

                    case "IDC_Effect3":
                        column = 2;
                        break;

                    case "IDC_Effect4":
                        column = 3;
                        break;

                    case "IDC_Effect5":
                        column = 4;
                        break;
                }

                switch (selectionType)
                {
                    case SelectionType.ST_SHAPE:
                        result = HwordFrameWidgetEventHandleHelper.OnGroupItemSelected(frame.FrameProxy, 55118, 0, column, false);
                        break;

                    default:
                        result = HwordFrameWidgetEventHandleHelper.OnGroupItemSelected(frame.FrameProxy, 55607, 0, column, false);
                        break;
                }

                return result;
            }
        }
        #endregion

        #region 텍스트 그림자 처리 제어

        /// <summary>
        /// 텍스트 그림자 처리 제어입니다.
        /// </summary>
        class TextShadowZoneHeaderActor : HwordFrameActor
        {
            /// <summary>
            /// Text shadow uses one action id, 45725, for every selection type and returns the
            /// helper's result.
            /// </summary>
            protected override bool OnRun(RunEventArgs args)
            {
                HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
                if (frame == null)
                {
                    return false;
                }

                Button button = args.Sender as Button;
                string actionButtonId = button.Id;
                // For IDC_Effect0, action 45738 runs but the method does not return. No case below
                // matches, so OnGroupItemSelected is then called with row and column -1.
                if (actionButtonId == "IDC_Effect0")
                    frame.ExecuteAction(45738);

                int row = -1;
                int column = -1;

                switch (actionButtonId)
                {
                    case "IDC_Effect1":
                        row = 0;
                        column = 0;
                        break;

                    case "IDC_Effect2":
                        row = 0;
                        column = 1;
                        break;

                    case "IDC_Effect3":
                        row = 0;
                        column = 2;
                        break;

                    // The columns here skip ahead: IDC_Effect4 maps to column 6 and IDC_Effect5 to
                    // column 8, while the first three buttons map to 0, 1 and 2.
                    case "IDC_Effect4":
                        row = 0;
                        column = 6;
                        break;

                    case "IDC_Effect5":
                        row = 0;
                        column = 8;
                        break;
                }

                bool result = false;

                // The helper's boolean is returned directly, so a failed preset reports false to
                // the caller.
                result = HwordFrameWidgetEventHandleHelper.OnGroupItemSelected(frame.FrameProxy, 45725, row, column, false);

                return result;
            }
        }
        #endregion
    }
}
