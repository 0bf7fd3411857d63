/*
 * Asks the user for a replacement image through the change-image file dialog, whose parent is the
 * active frame's window. On success it writes the chosen path to item 512 of the engine set and
 * the image's width and height to items 513 and 514. OnPopup returns 1 when the set was filled. It
 * returns 0 when there is no active frame or no file was picked.
 */
using System;
using Hnc.Controls;
using Hword.Util;
using HncParameterSetModule;
using HwordDefine;

namespace Hword.Actor.Review
{
    /// <summary>
    /// 그림 변경 창 출력 액터입니다.
    /// </summary>
    internal class ChangePictureDlgActor : HwordDlgActor
    {
        protected override int OnPopup(ref HncParameterSet engineSet)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (null == frame) return 0;
            
            HwordFileDialogManager.HwordFileDialogInfo dialogInfo = null;
            IntPtr parentWnd = frame.GetWindowHandle();
            // The early return happens when the dialog fails, is cancelled or yields no info.
            if (!HwordFileDialogManager.Instance.OnPopupDialog(HwordFileDialogManager.Type.ChangeImage, "", "", false, out dialogInfo, parentWnd) || dialogInfo == null)
            {
                return 0;
            }

            if (dialogInfo.FileNames == null || dialogInfo.FileNames.Length == 0)
            {
                return 0;
            }

            engineSet.SetString(512, dialogInfo.FileName);
            // The image is opened only to read its size, and it is disposed right after.
            Image imagefromFile = new Image(HwordApp.ControlEngine, dialogInfo.FileName);
            engineSet.SetFloat(513, 10, (float)imagefromFile.Width);
            engineSet.SetFloat(514, 10, (float)imagefromFile.Height);
            imagefromFile.Dispose();

            return 1;
        }
    }
}
