/*
 * Runs Save As for the active frame. It picks a dialog type from the current file's extension,
 * shows it through HwordFileDialogManager and refuses a target that is already open. The chosen
 * type then goes through the same add-in check and format-specific save as a plain save, but the
 * compatibility prompt runs for every type outside PDF, DOCX and HWDT, and the macro prompt runs
 * for any document with macro data. After success it updates the caption, may unlock the old file
 * on the Netffice server, registers the path and can open a saved PDF.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using Hnc.Controls;
using Hnc.Office.Dlg;
using HncOfficeModule;
using HwordAppModule;
using DialogResult = System.Windows.Forms.DialogResult;
using HwordApp = Hword.HwordApp;
using HwordFileDialogManager = Hword.HwordFileDialogManager;
using FileDialogDefine = Hword.HwordFileDialogManager.HwordFileDialogInfo;
using HwordUtil = Hword.HwordUtil;
using OfficeUtil = Hnc.Office.Util.OfficeUtil;
using HwordFrame = Hword.HwordFrame;
using HwordFrameManager = Hword.HwordFrameManager;
using InternalAddin = Hnc.Office.Util.InternalAddin;
using PathManager = Hnc.Controls.Manager.PathManager;
using NetfficeUtil = Hnc.Office.Util.NetfficeUtil;

namespace Hword.Actor
{
    class SaveAsDlgActor : HwordFrameActor
    {
        /// <summary>
        /// Converter exit code handled as a failed conversion in the switch below; also the
        /// starting value of nExitCode.
        /// </summary>
        private const int CONVERTER_EXITCODE_ERROR = 2;

        protected override bool OnRun(RunEventArgs args)
        {

            HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
            if (activeFrame == null)
            {
                return false;
            }
            HwordDocProxy document = activeFrame.Document;
            string strPath = string.Empty;
            string strFileType = string.Empty;
            string strInitDir = string.Empty;
            // Attributes start empty and collect HTML_SAVE_PER_PAGE and HWP from the dialog
            // result, and TEMP for template PDF exports.
            uint nSaveAttribute = 0;
            // Holds the result of the save branch that runs below, not a backup.
            bool bBackupFile = false;
            int nOldFilterIndex = -1;

            // for Netffice
            string oldPath = document.GetFilePath();
            HwordFileDialogManager.Type eType = HwordFileDialogManager.Type.FileSave;
            if (document.GetFilePath().Length == 0)
            {
                eType = HwordFileDialogManager.Type.FileSave;
            }
            else
            {
                string strPathName = document.GetFilePath();
                // A web path leaves strInitDir empty, so no initial folder is passed to the
                // dialog.
                if (!PathUtil.IsWebPath(strPathName))
                {
                    strInitDir = Path.GetDirectoryName(strPathName);
                }
                // A current path with no extension falls back to the default filter.
                string strFileName = Path.GetExtension(strPathName).TrimStart('.').ToUpper();
                if (strFileName == "DOC" || strFileName == "DOT")
                {
                    eType = HwordFileDialogManager.Type.FileSaveDOC;
                }
                else if (strFileName == "HWDT")
                {
                    eType = HwordFileDialogManager.Type.FileSaveHWDT;
                }
                else if (strFileName == "HWP")
                {
                    eType = HwordFileDialogManager.Type.FileSaveHWP;
                }
                else if (strFileName == "TXT")
                {
                    eType = HwordFileDialogManager.Type.FileSaveTXT;
                }
                else if (strFileName == "ODT")
                {
                    eType = HwordFileDialogManager.Type.FileSaveODT;
                }
                else if (strFileName == "HTML")
                {
                    eType = HwordFileDialogManager.Type.FileSaveHTML;
                }
                else if (strFileName == "HTM" || strFileName == "HTML")
                {
                    eType = HwordFileDialogManager.Type.FileSaveHTM;
                }
                else
                {
                    eType = HwordFileDialogManager.Type.FileSave;
                }
            }
            FileDialogDefine pInfo = null;
            string initialFileName = HwordUtil.GetSaveFileName(activeFrame);

            // A false return or a null info object ends Save As; the dialog is given the frame's
            // window handle.
            if (HwordFileDialogManager.Instance.OnPopupDialog(eType, strInitDir,
                initialFileName, out pInfo, activeFrame.GetWindowHandle()))
            {
                if (pInfo == null)
                {
                    return false;
                }
                // Per-page HTML output is kept as a flag and read later when the Hangul HTML
                // branch saves.
                if (pInfo.IsSavePerPage)
                {
                    nSaveAttribute |= (uint)HwordDefine.SaveAttr.HTML_SAVE_PER_PAGE;
                }
                strPath = pInfo.FileName;
                // The type tag is the upper-case extension without its dot, e.g. "D:\out\memo.txt"
                // gives "TXT"; Substring(1) expects the chosen name to carry an extension.
                strFileType = Path.GetExtension(strPath).Substring(1).ToUpper();
                nOldFilterIndex = pInfo.FilterIndex;
                if (strFileType == "HWP")
                {
                    nSaveAttribute |= (uint)HwordDefine.SaveAttr.HWP;
                }
                // A target that IsOpenedDoc reports as open is refused unless it is the document's
                // own path; read-only documents get one message, others the open-elsewhere warning
                // naming the path.
                if (activeFrame.IsOpenedDoc(strPath) &&
                    !strPath.Equals(document.GetFilePath()))
                {
                    // 기존문서가 열려 있어서 
                    // 편집중인 문서의 파일이름으로 저장할 수 없습니다.
                    if (document.GetReadOnlyMode() || document.GetReadOnlyFile())
                    {
                        HwordApp.Framework.WarningMessageUsingKey("IDS_CannotSaveReadOnlyFileUnderTheSameName");
                        return false;
                    }
                    // '{0}' 문서가 다른 프로그램에서 열려 있어서, 저장할 수 없습니다. 파일을 닫고 다시 시도하십시오.
                    StringBuilder errMessage = new StringBuilder();
                    errMessage.AppendFormat(
                        HwordApp.StringManager.GetFormatString("IDS_ERR_OVERWRITE_OPENDOC"), strPath);
                    HwordApp.Framework.WarningMessage(errMessage.ToString());
                    return false;
                }
            }
            else
            {
                return false;
            }

            // ODT requires both internal converter add-ins; when either is missing,
            // HncDownloadInternalAddin is called and this Save As returns false.
            if (strFileType == "ODT")
            {
                if (!InternalAddin.HncExistInternalAddin("${Common}\\TalretecOdfConverter.dll") ||
                    !InternalAddin.HncExistInternalAddin("${Common}\\OdfConverter.exe"))
                {
                    InternalAddin.HncDownloadInternalAddin("IDS_Save");
                    return false;
                }
            }

            // Unlike the plain save, this prompt does not depend on attributes: every type other
            // than PDF, DOCX and HWDT needs a Yes.
            if (strFileType != "PDF" && strFileType != "DOCX" && strFileType != "HWDT")
            {
                int result = HwordApp.Framework.WarningMessageUsingKey("IDS_CHECK_COMPATIBILE_DOCUMENT_STRING", string.Empty, MessageBoxButtonsUsingKey.YesNo);
                if (result != (int)DialogResult.Yes)
                {
                    return false;
                }
            }

            HwordMarkerProxy marker = activeFrame.Marker;
            // Any macro data in the document needs a Yes before saving, whatever the target type.
            int nMacroSize = marker.GetMacroSize();
            if (nMacroSize > 0)
            {
                int result = HwordApp.Framework.WarningMessageUsingKey("IDS_CHECK_MACRO_DOCUMENT_STRING", string.Empty, MessageBoxButtonsUsingKey.YesNo);
                if (result != (int)DialogResult.Yes)
                {
                    return false;
                }
            }

            // Yes calls Password with PASSWORD_TYPE_NONE and then PASSWORD_TYPE_COMPATIBLE_NONE
            // before saving on; No cancels.
            if (strFileType != "DOCX" && strFileType != "DOC" && strFileType != "HWDT")
            {
                string strPassword = "";
                if (!string.IsNullOrEmpty(document.Password(strPassword, (int)HwordDefine.NumPasswordType.PASSWORD_TYPE_COMPATIBLE)) ||
                    !string.IsNullOrEmpty(document.Password(strPassword, (int)HwordDefine.NumPasswordType.PASSWORD_TYPE_RECOMMEND)))
                {
                    int result = HwordApp.Framework.WarningMessageUsingKey("IDS_DO_SAVE_NORWPASSWORD_DOC", string.Empty, MessageBoxButtonsUsingKey.YesNo);
                    if (result == (int)DialogResult.Yes)
                    {
                        document.Password(strPassword, (int)HwordDefine.NumPasswordType.PASSWORD_TYPE_NONE);
                        document.Password(strPassword, (int)HwordDefine.NumPasswordType.PASSWORD_TYPE_COMPATIBLE_NONE);
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            if (strFileType == "PDF")
            {
                // Template-opened documents get TEMP, which keeps the caption unchanged after a
                // PDF export.
                if (document.GetDocumentType() == (uint)HwordDefine.OpenAttr.TEMPLATEFILE_OPEN)
                {
                    nSaveAttribute |= (uint)HwordDefine.SaveAttr.TEMP;
                }
                bBackupFile = document.SaveAsPdf(strPath);
            }
            else if (strFileType == "HWP")
            {
                // HWP goes through a temporary DOCX file that HwpConverter.exe converts to the
                // target path.
                string tempPath = String.Empty;
                int CountSeq = 0;
                string exepath = Hnc.Controls.Manager.PathManager.ExeDir + "HwpConverter.exe";

                // The first free name wins: Temp[0].hwp, then Temp[1].hwp if that exists, and so
                // on, in the Hword folder under the system temp path.
                do
                {
                    tempPath = Path.GetTempPath() + "Hword\\";
                    Directory.CreateDirectory(tempPath);

                    tempPath = String.Format("{0}Temp[{1}].hwp", tempPath, CountSeq++);
                } while (File.Exists(tempPath));

                string orginalPath = tempPath;
                bBackupFile = document.Save(tempPath, "DOCX", (uint)nSaveAttribute);

                if (bBackupFile)
                {
                    Process process = new Process();
                    int nExitCode = CONVERTER_EXITCODE_ERROR;
                    try
                    {
                        process.StartInfo.FileName = exepath;
                        process.StartInfo.Arguments = "\"" + tempPath + "\" \"" + strPath + "\""; // Note that you need to quote your paths because they might contains spaces
                        process.Start();
                        // WaitForExit blocks the calling thread until the converter ends; an
                        // exception while starting it becomes CONVERT_ERROR_UNKNOWN.
                        process.WaitForExit();
                        nExitCode = process.ExitCode;
                    }
                    catch
                    {
                        nExitCode = (int)HwordDefine.ConvertErrorCode.CONVERT_ERROR_UNKNOWN;
                    }
                    // The listed failure codes warn, remove the temporary file and return false;
                    // other codes fall through to OnDocumentSaved and cleanup.
                    switch (nExitCode)
                    {
                        case (int)HwordDefine.ConvertErrorCode.CONVERT_ERROR_NO_SUPPORT_OLDFILE: // No Hwd
                        case (int)HwordDefine.ConvertErrorCode.CONVERT_ERROR_UNKNOWN: // Exception
                        case CONVERTER_EXITCODE_ERROR: // Kill
                            // MSGFW: 문서를 저장할 수 없습니다.
                            HwordApp.Framework.WarningMessageUsingKey("IDS_DOC_SAVE_FAIL_MESSAGE");
                            File.Delete(tempPath);
                            return false;
                        case (int)HwordDefine.ConvertErrorCode.CONVERT_ERROR_OVERWRITE_OPEN_FILE:
                            //{0}문서가 다른 프로그램에서 열려 있어서, 저장할 수 없습니다.
                            //파일을 닫고 다시 시도하십시오.
                            StringBuilder errMessage = new StringBuilder();
                            errMessage.AppendFormat(
                                HwordApp.StringManager.GetFormatString("IDS_ERR_OVERWRITE_OPENDOC"), strPath);
                            HwordApp.Framework.WarningMessage(errMessage.ToString());
                            File.Delete(tempPath);
                            return false;
                        default:
                            break;
                    }
                }
                activeFrame.OnDocumentSaved(document);
                File.Delete(tempPath);
            }
            else if ((strFileType == "HTML" || strFileType == "HTM") 
                && nOldFilterIndex == (int)CommonDlg.TALRETEC_FD_SAVEASTYPE_ALLFORMAT.AS_HANGUL_HTML)
            {
                // SaveHtml is used only when the Hangul HTML filter was chosen; other HTML targets
                // fall to the generic branch.
                bBackupFile = document.SaveHtml(strPath, ((nSaveAttribute & (uint)HwordDefine.SaveAttr.HTML_SAVE_PER_PAGE) != 0) ? true : false);
            }
            else
            {
                // 다른 이름으로 저장시 상태 플래그를 정상문서로 표시한다.
                // 실패시 원 상태로 복구한다.
                uint nOldDocStatus = (uint)document.GetDocStatus();
                document.SetDocStatus((int)HwordDefine.RW_STATUS_MASK.RW_STATUS_NORMAL);
                bBackupFile = document.Save(strPath, strFileType, (uint)nSaveAttribute);
                if (!bBackupFile)
                {
                    document.SetDocStatus(nOldDocStatus);
                }

            }

            if (!bBackupFile)
            {
                // The last document error selects the message: read failure and generic failure
                // have their own texts, and a password error shows none here.
                uint nDocError = (uint)document.GetDocLastError();
                if (nDocError == (int)HwordDefine.IDS_HWD_DOC_ERROR_STATUS.IDS_HWD_DOC_ERROR_STATUS_READ_FAIL) // 읽기전용
                {
                    // 읽기전용으로 저장할 수 없습니다.
                    HwordApp.Framework.WarningMessageUsingKey("IDS_DOC_READONLY_SAVE_FAIL_MESSAGE");
                }
                else if (nDocError != (int)HwordDefine.IDS_HWD_DOC_ERROR_STATUS.IDS_HWD_DOC_ERROR_STATUS_SAVE_PASSWORD) // 암호
                {
                    // 문서를 저장할 수 없습니다.
                    HwordApp.Framework.WarningMessageUsingKey("IDS_DOC_SAVE_FAIL_MESSAGE");
                }

                return false;
            }

            //저장되면 읽기전용 해지
            document.SetReadOnlyFile(false);

            // The caption update and the Netffice unlock run only for saves with none of BLOCK,
            // HWP or TEMP set.
            if ((nSaveAttribute & (uint)(HwordDefine.SaveAttr.BLOCK | HwordDefine.SaveAttr.HWP | HwordDefine.SaveAttr.TEMP)) == 0)
            {
                activeFrame.SetCaptionTitle(document);

                // oldPath, read before the dialog, is unlocked only when it lies on the Netffice
                // server and the new path does not; a save to another server path does not unlock
                // it.
                if (oldPath.Contains(HwordApp.ControlEngine.PathManager.NetfficeServerUrl) && !strPath.Contains(HwordApp.ControlEngine.PathManager.NetfficeServerUrl))
                {
                    NetfficeUtil.FileUnlock(HwordApp.ControlEngine, oldPath);
                }
            }
            activeFrame.FrameProxy.RegisterFilePath(strPath);
            // SaveAndOpen from the dialog opens the new file after saving, and only for PDF.
            if (pInfo.SaveAndOpen && strFileType == "PDF")
            {
                OfficeUtil.OpenPdfFile(HwordApp.Instance.FrameEngine.ControlEngine, strPath);
            }

            return true;
        }
    }
}
