/*
 * Lets the user pick one or more files in a conversion file dialog and hands each one, in
 * selection order, to the active frame's ConvertBetweenFileAndJson. The dialog starts in the
 * folder of the current document when it has a saved path, and with an empty start directory
 * otherwise. Returns true only when the dialog is confirmed with a non-null selection.
 */
using System;
using System.IO;
using Hnc.Controls;
using Hword;
using HwordDefine;

namespace Hword.Actor
{
    /// <summary>
    /// JSON 문서와 문서 변환을 수행합니다.
    /// </summary>
    class ConvertBetweenFileAndJsonDlgActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            HwordAppModule.HwordDocProxy proxy = HwordFrameManager.Instance.ActiveFrame.Document;
            string initDirectory = string.Empty;
            if (proxy != null && proxy.GetFilePath().Length > 0)
                initDirectory = Path.GetDirectoryName(proxy.GetFilePath());

            //Hwd문서 <-> JSON문서 변환을 위해 Hwd문서 또는 JSON문서를 선택하기 위한 Dialog 팝업
            HwordFileDialogManager.HwordFileDialogInfo info = null; //선택된 목록
            if (HwordFileDialogManager.Instance.OnPopupDialog(HwordFileDialogManager.Type.FileConvertBetweenFileAndJson, initDirectory, "", out info, HwordFrameManager.Instance.ActiveFrame.GetWindowHandle()))
            {
                if (info == null)
                    return false;

                var fileNames = info.FileNames;//선택된 파일들
                foreach (var fileName in fileNames)
                {
                    HwordFrameManager.Instance.ActiveFrame.ConvertBetweenFileAndJson(fileName);
                }
                return true;
            }

            return false;
        }
    }
}
