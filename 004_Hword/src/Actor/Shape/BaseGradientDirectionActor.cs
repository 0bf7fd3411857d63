/*
 * Applies a gradient choice picked from a list control to the active frame's selection.
 * BaseGradientDirectionActor fills two 18-row lookup tables that turn the list's SelectedIndex
 * into a pair of integers, and its OnRun sends the pair from shapeUImap with the fill-gradient
 * action. GradientDirectionActor overrides OnRun to use chartUImap and a chart action when the
 * marker reports a chart selection, and otherwise shapeUImap wrapped in a fill set.
 * GradientAngleActor instead reads a number from a numeric control and sends it as the gradient
 * angle, again split between chart and other selections. The outer parameter sets are disposed
 * after the action returns.
 */
using System;
using System.Collections.Generic;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using HwordAppModule;
using Hnc.Controls;

namespace Hword.Actor.Shape
{
    /// <summary>
    /// 渐变类型方向选择的Actor基类
    /// </summary>
    class BaseGradientDirectionActor : HwordFrameActor
    {
        const int GRADIENT_LINEAR = 0;
        const int GRADIENT_CIRCLE = 1;
        const int GRADIENT_RECTANGLE = 2;
        const int GRADIENT_SHAPE = 3;

        const int DIRECTION_LEFT_TOP = 0;
        const int DIRECTION_TOP = 1;
        const int DIRECTION_RIGHT_TOP = 2;
        const int DIRECTION_LEFT = 3;
        const int DIRECTION_CENTER = 4;
        const int DIRECTION_RIGHT = 5;
        const int DIRECTION_LEFT_BOTTOM = 6;
        const int DIRECTION_BOTTOM = 7;
        const int DIRECTION_RIGHT_BOTTOM = 8;

        //图形渐变类型的list区
        public int[,] shapeUImap;

        //图表渐变类型的list区
        public int[,] chartUImap;

        public BaseGradientDirectionActor()
        {
            // Each row is the pair for one list position: SelectedIndex 7 reads row {0, 4}, so 0
            // is sent as SpGradientDir and 4 as the second value. There are 18 rows, so an index
            // of 18 or more throws IndexOutOfRangeException.
            shapeUImap = new int[,]{{0, 0}, {0, 1}, {1, 0}, {1, 1}, {2, 0}, {2, 1},
                                    {0, 3}, {0, 4}, {1, 3}, {1, 4}, {2, 3}, {2, 4},
                                    {0, 2}, {0, 5}, {0, 6}, {0, 7}, {1, 2}, {2, 2}};

            // Read only for chart selections in GradientDirectionActor; the same list position
            // maps to a different pair here, e.g. SelectedIndex 7 gives {0, 8} instead of {0, 4},
            // sent under keys 512 and 513.
            chartUImap = new int[,]{{0, 0}, {0, 2}, {1, 0}, {1, 2}, {2, 0}, {2, 2},
                                    {0, 6}, {0, 8}, {1, 6}, {1, 8}, {2, 6}, {2, 8},
                                    {0, 1}, {0, 7}, {0, 3}, {0, 5}, {1, 4}, {3, 4}};
        }

        /// <summary>
        /// 填充运行
        /// </summary>
        /// <param name="args">事件参数</param>
        /// <returns>True-填充成功，False-失败</returns>
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return false;

            // The sender must be a List with an Id; any other sender, or one without an Id, leaves
            // the selection unchanged and returns false.
            List sender = args.Sender as List;
            if (sender == null || sender.Id == null)
                return false;

            // A SelectedIndex of -1 (nothing selected) has no row in the map.
            int iControlIndex = sender.SelectedIndex;
            if (iControlIndex < 0)
                return false;
            // Only shapeUImap is consulted here, whatever kind of object is selected;
            // GradientDirectionActor adds the chart case.
            int iRow = shapeUImap[iControlIndex,0];
            int iCol = shapeUImap[iControlIndex,1];
            int iOpertionId = (int)ActionIndex.ActionIndex_SetObjectFillGradient;

            // A flat ShapePr set: the first value goes under SpGradientDir and the second under
            // key 523, both as unsigned integers.
            HncParameterSet preAngle = new HncParameterSet((int)ParameterObjectType.Parameter_Object_ShapePr);

            preAngle.SetUInt((int)QueryParamIndex.SpGradientDir, (int)QueryCaculateItem.AP_Int, (uint)iRow);
            preAngle.SetUInt(523, (int)QueryCaculateItem.AP_Int, (uint)iCol);

            bool bRet = frame.ExecuteSetAction(iOpertionId, preAngle);

            preAngle.Dispose();
            preAngle = null;

            return bRet;
        }
    }

    /// <summary>
    /// 渐变Actor
    /// </summary>
    class GradientDirectionActor : BaseGradientDirectionActor
    {
        /// <summary>
        /// 填充运行
        /// </summary>
        /// <param name="args">事件参数</param>
        /// <returns>True-填充成功，False-失败</returns>
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return false;

            HwordMarkerProxy markerProxy = frame.Marker;
            // The selection type decides both the table and the action: chart selections use
            // chartUImap, every other selection shapeUImap.
            SelectionType type = markerProxy.GetSelectionType();

            int iActionId = 0;


            List sender = args.Sender as List;
            if (sender == null || sender.Id == null)
                return false;

            int iControlIndex = sender.SelectedIndex;
            if (iControlIndex < 0)
                return false;
            int iRow = 0;
            int iCol = 0;
            int iShapeRow = 0;
            
            if (type == SelectionType.SelectionTypeChart)
            {
                // Chart branch: the pair goes flat into parameter set 15 under keys 512 and 513
                // and is applied with ActionIndex_GradientFillModifyDomain.
                iShapeRow = chartUImap[iControlIndex,0];
                iCol = chartUImap[iControlIndex,1];

                iActionId = (int)ActionIndex.ActionIndex_GradientFillModifyDomain;
                
                HncParameterSet preAngle = new HncParameterSet(15);

                preAngle.SetUInt(512, (int)QueryCaculateItem.AP_Int, (uint)iShapeRow);
                preAngle.SetUInt(513, (int)QueryCaculateItem.AP_Int, (uint)iCol);

                bool bRet = frame.ExecuteSetAction(iActionId, preAngle);

                preAngle.Dispose();
                preAngle = null;

                return bRet;
            }
            else
            {
                // Shape branch: the pair sits in a ShapePr set stored under SpFill inside set 34
                // and is applied with action 55619; the second value uses key 524 here, while the
                // base class uses 523.
                iRow = shapeUImap[iControlIndex,0];
                iCol = shapeUImap[iControlIndex,1];

                iActionId = 55619;

                HncParameterSet preAngle = new HncParameterSet(34);
                HncParameterSet param = new HncParameterSet((int)ParameterObjectType.Parameter_Object_ShapePr);

                param.SetUInt((int)QueryParamIndex.SpGradientDir, (int)QueryCaculateItem.AP_Int, (uint)iRow);
                param.SetUInt(524, (int)QueryCaculateItem.AP_Int, (uint)iCol);

                preAngle.SetItemSet((int)QueryParamIndex.SpFill, param);
                bool bRet = frame.ExecuteSetAction(iActionId, preAngle);

                // Both the outer and the nested set are disposed only after the action has run.
                preAngle.Dispose();
                preAngle = null;
                param.Dispose();
                param = null;
                return bRet;
            }
        }

    }

    /// <summary>
    /// 渐变角度Actor
    /// </summary>
    class GradientAngleActor : HwordFrameActor
    {
        /// <summary>
        /// Sends a numeric control's value as the gradient angle of the selection; a sender that is
        /// not INumberEditable sends an angle of 0.
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            if ((object)args == null)
                return false;

            // Commands that CommandTypeUtil.IsPrevious reports do nothing and return false.
            if (CommandTypeUtil.IsPrevious(args.CommandType))
                return false;

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            HwordMarkerProxy markerProxy = frame.Marker;
            SelectionType type = markerProxy.GetSelectionType();

            HwordUIHelper uiHelper = frame.FrameProxy.GetUIHelper();
            if (uiHelper == null)
                return false;

            double dValue = 0;

            if (args.Sender is INumberEditable)
                dValue = (args.Sender as INumberEditable).Value;

            bool bRet = false;

            // Chart branch: the angle sits in set 32785, nested under key 40964 of a Brush set
            // whose brush type is marked as gradient, and is applied with
            // ActionIndex_SetObjectBrush.
            if (type == SelectionType.SelectionTypeChart)
            {
                HncParameterSet pBrush = new HncParameterSet((int)ParameterObjectType.Parameter_Object_Brush);
                HncParameterSet param = new HncParameterSet(32785);
                param.SetFloat((int)HncParameterSet.ParamQueryKey.AP_BRUSH_GRADIENT_ANGLE, (int)QueryCaculateItem.AP_Point, (float)dValue);
                pBrush.SetItemSet(40964, param);
                pBrush.SetUInt((int)QueryParamIndex.SpBrushType, 6, (int)HwordAppModule.BrushType.BreshTypeGradient);
                bRet = frame.ExecuteSetAction((int)ActionIndex.ActionIndex_SetObjectBrush, pBrush);

                pBrush.Dispose();
                pBrush = null;
            }
            else
            {
                // Other selections: the angle goes straight into a ShapePr set under
                // SpGradientAngle for ActionIndex_SetObjectFillGradientAngle.
                HncParameterSet param = new HncParameterSet((int)HwordAppModule.ParameterObjectType.Parameter_Object_ShapePr);
                param.SetFloat((int)QueryParamIndex.SpGradientAngle, (int)QueryCaculateItem.AP_Point, Convert.ToSingle(dValue));

                bRet = frame.ExecuteSetAction((int)ActionIndex.ActionIndex_SetObjectFillGradientAngle, param);
                
                param.Dispose();
                param = null;

            }
            return bRet;
        }
    }
}
