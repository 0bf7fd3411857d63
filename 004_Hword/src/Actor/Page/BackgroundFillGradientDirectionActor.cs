/*
 * Turns a selection in a gradient-direction list into a workspace gradient fill. OnRun maps the
 * selected index to a gradient type and a direction. It stores both in the application properties
 * and in an IDP_WORKSPACE_PATTERN parameter set. It then runs the workspace gradient command on
 * the active frame. Any failed precondition returns false before anything is written.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using HncPropertyModule;
using HwordAppModule;
using HwordDefine;
using HwordOEMPropertyModule;
using System;
using System.Collections.Generic;
using System.Windows;

namespace Hword.Actor.Page
{
    /// <summary>
    /// TalretecWord의 배경그라데이션채우기 방향 Actor입니다.
    /// </summary>
    class BackgroundFillGradientDirectionActor : HwordFrameActor
    {
        /// <summary>
        /// Action 실행 콜백
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            // With no active frame there is nothing to apply the fill to, so the call reports
            // failure.
            var frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return false;
            }

            // The sender must be a List with an Id; an unset Id makes the call fail like a missing
            // list.
            var list = args.Sender as List;
            if (list == null || list.Id == null)
            {
                return false;
            }

            // A negative SelectedIndex means nothing is selected, so nothing is changed.
            int index = list.SelectedIndex;
            if (index < 0)
            {
                return false;
            }

            //UI의 설정 값을 임시적으로 저장 합니다.
            HwordCoreDef.GradientType directionType = HwordCoreDef.GradientType.GRADIENT_LINEAR;
            HwordCoreDef.GradientDirection direction = HwordCoreDef.GradientDirection.LINEAR_UPPER_LEFT;

            // Indexes 0 to 11 go in pairs through linear, circle and rectangle: the even one is
            // left and the odd one is right, 0 to 5 are upper and 6 to 11 are lower. For example,
            // index 8 gives GRADIENT_CIRCLE with LINEAR_LOWER_LEFT. Indexes 12 to 15 are linear
            // top, bottom, left and right. 16 and 17 are circle and rectangle with LINEAR_TOP.
            switch (index)
            {
                case 0: directionType = HwordCoreDef.GradientType.GRADIENT_LINEAR; direction = HwordCoreDef.GradientDirection.LINEAR_UPPER_LEFT; break;
                case 1: directionType = HwordCoreDef.GradientType.GRADIENT_LINEAR; direction = HwordCoreDef.GradientDirection.LINEAR_UPPER_RIGHT; break;
                case 2: directionType = HwordCoreDef.GradientType.GRADIENT_CIRCLE; direction = HwordCoreDef.GradientDirection.LINEAR_UPPER_LEFT; break;
                case 3: directionType = HwordCoreDef.GradientType.GRADIENT_CIRCLE; direction = HwordCoreDef.GradientDirection.LINEAR_UPPER_RIGHT; break;
                case 4: directionType = HwordCoreDef.GradientType.GRADIENT_RECTANGLE; direction = HwordCoreDef.GradientDirection.LINEAR_UPPER_LEFT; break;
                case 5: directionType = HwordCoreDef.GradientType.GRADIENT_RECTANGLE; direction = HwordCoreDef.GradientDirection.LINEAR_UPPER_RIGHT; break;
                case 6: directionType = HwordCoreDef.GradientType.GRADIENT_LINEAR; direction = HwordCoreDef.GradientDirection.LINEAR_LOWER_LEFT; break;
                case 7: directionType = HwordCoreDef.GradientType.GRADIENT_LINEAR; direction = HwordCoreDef.GradientDirection.LINEAR_LOWER_RIGHT; break;
                case 8: directionType = HwordCoreDef.GradientType.GRADIENT_CIRCLE; direction = HwordCoreDef.GradientDirection.LINEAR_LOWER_LEFT; break;
                case 9: directionType = HwordCoreDef.GradientType.GRADIENT_CIRCLE; direction = HwordCoreDef.GradientDirection.LINEAR_LOWER_RIGHT; break;
                case 10: directionType = HwordCoreDef.GradientType.GRADIENT_RECTANGLE; direction = HwordCoreDef.GradientDirection.LINEAR_LOWER_LEFT; break;
                case 11: directionType = HwordCoreDef.GradientType.GRADIENT_RECTANGLE; direction = HwordCoreDef.GradientDirection.LINEAR_LOWER_RIGHT; break;
                case 12: directionType = HwordCoreDef.GradientType.GRADIENT_LINEAR; direction = HwordCoreDef.GradientDirection.LINEAR_TOP; break;
                case 13: directionType = HwordCoreDef.GradientType.GRADIENT_LINEAR; direction = HwordCoreDef.GradientDirection.LINEAR_BOTTOM; break;
                case 14: directionType = HwordCoreDef.GradientType.GRADIENT_LINEAR; direction = HwordCoreDef.GradientDirection.LINEAR_LEFT; break;
                case 15: directionType = HwordCoreDef.GradientType.GRADIENT_LINEAR; direction = HwordCoreDef.GradientDirection.LINEAR_RIGHT; break;
                case 16: directionType = HwordCoreDef.GradientType.GRADIENT_CIRCLE; direction = HwordCoreDef.GradientDirection.LINEAR_TOP; break;
                case 17: directionType = HwordCoreDef.GradientType.GRADIENT_RECTANGLE; direction = HwordCoreDef.GradientDirection.LINEAR_TOP; break;
                // Any index above 17 falls back to the same linear upper-left pair as index 0.
                default: directionType = HwordCoreDef.GradientType.GRADIENT_LINEAR; direction = HwordCoreDef.GradientDirection.LINEAR_UPPER_LEFT; break;
            }

            // The parameter set is created before the properties are written, but it is only
            // filled after them.
            HncParameterSet parameterSet = new HncParameterSet(HwordActionProp.IDP_WORKSPACE_PATTERN);

            // C++ OEM에 속성값 저장
            HwordApp.Instance.AppProperty.SetProperty(Default.FrameProperty.PROPERTY_WORKSPACE_FILL_GRADIENT_TYPE, directionType);
            // The chosen values are kept in the application properties as well as sent to the
            // command below.
            HwordApp.Instance.AppProperty.SetProperty(Default.FrameProperty.PROPERTY_WORKSPACE_FILL_GRADIENT_DIRECTION, direction);

            // C++에 설정값 저장
            parameterSet.SetUInt(HwordActionProp.IDP_GWORKSPACE_GRADIENT_TYPE, (int)HwordParameterSetUnit.PARAM, (int)directionType);
            // Both enum values are sent as their integer values in the PARAM unit.
            parameterSet.SetUInt(HwordActionProp.IDP_GWORKSPACE_GRADIENT_DIRECTION, (int)HwordParameterSetUnit.PARAM, (int)direction);

            // C++ 코어에 배경 그라데이션 액션 실행
            bool bRet = frame.ExecuteSetAction(HwordExtActionProp.HEXTCMDID_SET_FILL_WORKSPACE_GRADIENT, parameterSet);
            // The set is disposed only after ExecuteSetAction has used it; the command's result is
            // what OnRun returns.
            parameterSet.Dispose();
            parameterSet = null;
            return bRet;
        }
    }
}
