/*
 * Fills the workspace background with a built-in texture picked from a list. The list index is
 * passed to the UI resource site, which returns the texture image path. That path is stored as the
 * texture-path property, and the image-path property is cleared. The path is then sent with a
 * texture fill type to the workspace pattern command on the active frame. This is the counterpart
 * of the picture-fill actor.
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
    /// TalretecWord 배경 질감 채우기 Actor
    /// </summary>
    class BackgroundFillTextureListActor : HwordFrameActor
    {
        #region Override Method

        /// <summary>
        /// Action 실행 콜백
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            var frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return false;
            }

            // A non-List sender has no selection to read, so the call fails.
            var list = args.Sender as List;
            if (list == null)
            {
                return false;
            }

            var uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return false;
            }

            // Without a current edit parameter set the call fails before any property is changed.
            var currentParamSet = uiHelper.GetParameterSet(ParameterType.CUR_PARAM_IN_EDIT, -1, -1);
            if (currentParamSet == null)
            {
                return false;
            }

            var parameterSet = new HncParameterSet(HwordActionProp.IDP_WORKSPACE_PATTERN);
            parameterSet.SetInt(HwordActionProp.IDP_LWORKSPACE_SET_PATTERN_VALUE, 2, (int)FillType.TEXTURE);

            // Texture indexes start at 0, unlike the pattern presets. With no selection, texture 0
            // is used.
            int patternIndex = 0;
            if (list.SelectedIndex >= 0)
            {
                patternIndex = list.SelectedIndex;
            }

            // The resource site turns the index into an image path. That path goes into both the
            // property and the parameter below.
            string textureImagPath = HwordApp.Instance.UIEngineResSite.GetTextureImage(patternIndex);
            // C++ OEM에 속성값 저장
            HwordApp.Instance.AppProperty.SetProperty(Default.FrameProperty.PROPERTY_WORKSPACE_FILL_TEXTURE_PATH, textureImagPath);
            // The image path is cleared so a previous picture fill no longer counts as current.
            HwordApp.Instance.AppProperty.SetProperty(Default.FrameProperty.PROPERTY_WORKSPACE_FILL_IMAGE_PATH, string.Empty);

            // C++에 설정값 저장
            parameterSet.SetString(HwordActionProp.IDP_PICTURE_FILL_NAME, textureImagPath);

            bool bRet = frame.ExecuteSetAction(HwordExtActionProp.HEXTCMDID_SET_FILL_WORKSPACE_PATTERN, parameterSet);
            parameterSet.Dispose();
            parameterSet = null;

            return bRet;
        }

        #endregion
    }
}
