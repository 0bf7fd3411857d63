/*
 * Lets the user pick an image file and fills the workspace background with it. An open-file dialog
 * starting in the user's Pictures folder offers common image formats. On confirmation the path is
 * stored as the image-path property, the texture-path property is cleared, and the path is sent as
 * a picture-fill parameter to the workspace pattern command. Cancelling changes nothing and
 * returns false.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using HncPropertyModule;
using HwordAppModule;
using HwordDefine;
using HwordOEMPropertyModule;
using Microsoft.Win32;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Hword.Actor.Page
{
    /// <summary>
    /// TalretecWord 배경 그림 채우기 Actor
    /// </summary>
    class BackgroundFillPictureDlgActor : HwordFrameActor
    {
        #region Override Method

        /// <summary>
        /// 실행 콜백
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            var frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return false;
            }

            // ShowDialog on this Microsoft.Win32 dialog returns a nullable bool, so only an
            // explicit true counts as confirmation.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
            openFileDialog.Filter = "모든 그림 파일|*.bmp;*.gif;*.jpg;*.png;*.wmf;*.emf;*.tif|BMP(*.bmp)|*.bmp"
                + "|GIF(*.gif)|*.gif|JPG(*.jpg)|*.jpg|PNG(*.png)|*.png|WMF(*.wmf)|*.wmf|EMF(*.emf)|*.emf|TIFF(*.tif)|*.tif||";

            if (openFileDialog.ShowDialog() == true)
            {
                HncParameterSet parameterSet = new HncParameterSet(HwordActionProp.IDP_WORKSPACE_PATTERN);
                // The fill type is set to picture, unlike the pattern and texture actors.
                parameterSet.SetInt(HwordActionProp.IDP_LWORKSPACE_SET_PATTERN_VALUE, 2, (int)FillType.PICTURE);

                string strImagePath = openFileDialog.FileName;

                // C++ OEM에 속성값 저장
                HwordApp.Instance.AppProperty.SetProperty(Default.FrameProperty.PROPERTY_WORKSPACE_FILL_TEXTURE_PATH, string.Empty);
                // The texture path is cleared first, so only the image path is set after a picture
                // fill.
                HwordApp.Instance.AppProperty.SetProperty(Default.FrameProperty.PROPERTY_WORKSPACE_FILL_IMAGE_PATH, strImagePath);

                // C++에 설정값 저장
                parameterSet.SetString(HwordActionProp.IDP_LWORKSPACE_SET_PATTERN_PICTURE_FILL_NAME, strImagePath);

                // The set is disposed after the command, and the command result becomes the return
                // value.
                bool bRet = frame.ExecuteSetAction(HwordExtActionProp.HEXTCMDID_SET_FILL_WORKSPACE_PATTERN, parameterSet);
                parameterSet.Dispose();
                parameterSet = null;

                return bRet;
            }
            // Reached when the dialog is cancelled or closed; no property or parameter has been
            // touched.
            return false;
        }

        #endregion
    }
}
