/*
 * Saves the document through the block save dialogs. Async-opened or non-local documents use
 * NetfficeFileDlg with the block filter and the frame's VFS save; local ones use
 * HwordFileDialogManager's FileSaveBlock dialog. Local targets then pass the ODT add-in check and
 * the compatibility and password prompts before a PDF, HWP-converter or plain save. This path has
 * no macro prompt, backup file or document status reset. On success the caption may be refreshed
 * and the path is registered.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using Hnc.Controls;
using Hnc.Controls.Manager;
using Hnc.Office.Dlg;
using HncOfficeModule;
using DialogResult = System.Windows.Forms.DialogResult;
using NetfficeFileDlg = Hword.Dlg.NetfficeFileDlg;
using HwordApp = Hword.HwordApp;
using HwordDocProxy = HwordAppModule.HwordDocProxy;
using HwordFrame = Hword.HwordFrame;
using HwordFrameManager = Hword.HwordFrameManager;
using InternalAddin = Hnc.Office.Util.InternalAddin;
using HwordFileDialogManager = Hword.HwordFileDialogManager;
using FileDialogDefine = Hword.HwordFileDialogManager.HwordFileDialogInfo;

namespace Hword.Actor
{
    class SaveBlockDlgActor : HwordFrameActor
    {
        /// <summary>
        /// Starting value of nSaveAttribute; later flags are OR'd onto it, so it is part of every
        /// attribute passed to Save and SaveVfsFile.
        /// </summary>
        private const uint SAVEDLG_DEFAULT_SAVE_TYPE = 1;
        /// <summary>
        /// Converter exit code treated as a failed conversion below; it also seeds nExitCode.
        /// </summary>
        private const int CONVERTER_EXITCODE_ERROR = 2;

        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
            if (activeFrame == null)
            {
                return false;
            }
            string strPath = string.Empty;
            string strFileType = string.Empty;
            uint nSaveAttribute = SAVEDLG_DEFAULT_SAVE_TYPE;
            bool bBackupFile = false;
            string strInitDir = string.Empty;

            HwordDocProxy document = activeFrame.Document;
            strPath = document.GetFilePath();
            // Only a document that already has a path supplies an initial folder; otherwise
            // strInitDir stays empty.
            if (document.GetFilePath().Length > 0)
            {
                strInitDir = Path.GetDirectoryName(document.GetFilePath());
            }
            // This branch returns straight after the VFS save and never reaches the prompts below;
            // cancelling or an unusable dialog returns false.
            if (document.GetDocumentType() == (uint)HwordDefine.OpenAttr.ASYNC ||
                !activeFrame.FrameProxy.IsURILocalPath(strPath))
            {
                bool result = false;

                NetfficeFileDlg dlg = new NetfficeFileDlg(HwordApp.ControlEngine, CommonNetfficeFileDlg.NetfficeDlgType.SAVE);
                if (!dlg.IsUsable())
                {
                    dlg.Dispose();
                    return false;
                }

                String filter = HwordApp.StringManager.GetString("IDS_SAVE_FILE_FILTER_BLOCK");
                dlg.AddFilter(filter);

                // The default name is the part after the last '/', retyped as .docx, e.g.
                // "folder/plan.hwdt" becomes "plan.docx"; a path without '/' is used whole.
                string tmpPath = strPath.Substring(strPath.LastIndexOf("/") + 1, strPath.Length - strPath.LastIndexOf("/") - 1);
                tmpPath = Path.ChangeExtension(tmpPath, ".docx");
                dlg.SetDefaultFileName(tmpPath);

                bool? dialogResult = dlg.ShowDialog();

                if (dialogResult != null && (dialogResult ?? false) == true)
                {
                    string netfficePath = dlg.GetPathName();
                    string netfficeFileType = Path.GetExtension(netfficePath).TrimStart('.').ToUpper();
                    // NETFFICE is added to the default save type before SaveVfsFile.
                    nSaveAttribute |= (uint)HwordDefine.SaveAttr.NETFFICE;
                    result = activeFrame.FrameProxy.SaveVfsFile(document, netfficePath, netfficeFileType, nSaveAttribute);
                    if (result)
                    {
                        activeFrame.FrameProxy.RegisterFilePath(netfficePath);
                    }
                }

                dlg.Dispose();

                return result;
            }

            FileDialogDefine pInfo = null;
            // The block dialog gets no suggested file name, only the initial folder.
            if (HwordFileDialogManager.Instance.OnPopupDialog(HwordFileDialogManager.Type.FileSaveBlock
                                                            , strInitDir, String.Empty, out pInfo, activeFrame.GetWindowHandle()))
            {
                if (pInfo == null)
                {
                    return false;
                }
                strPath = pInfo.FileName;
                // The type tag is the upper-case extension without its dot, e.g. "notes.odt" gives
                // "ODT"; an extension is expected here.
                strFileType = Path.GetExtension(strPath).Substring(1).ToUpper();
                if (strFileType == "HWP")
                {
                    nSaveAttribute |= (uint)HwordDefine.SaveAttr.HWP;
                }
                // A target reported open by IsOpenedDoc is refused unless it is the document's own
                // path; read-only documents get an info message, others a warning naming the path.
                if (activeFrame.IsOpenedDoc(strPath) &&
                    !strPath.Equals(document.GetFilePath()))
                {
                    // 기존문서가 열려 있어서 
                    // 편집중인 문서의 파일이름으로 저장할 수 없습니다.
                    if (document.GetReadOnlyMode() || document.GetReadOnlyFile())
                    {
                        HwordApp.Framework.InfoMessageUsingKey("IDS_CannotSaveReadOnlyFileUnderTheSameName");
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

            // ODT needs both internal converter add-ins; a missing one leads to
            // HncDownloadInternalAddin and ends this save with false.
            if (strFileType == "ODT")
            {
                if (!InternalAddin.HncExistInternalAddin("${Common}\\TalretecOdfConverter.dll") ||
                    !InternalAddin.HncExistInternalAddin("${Common}\\OdfConverter.exe"))
                {
                    InternalAddin.HncDownloadInternalAddin("IDS_Save");
                    return false;
                }
            }

            // Every type other than PDF, DOCX and HWDT asks the compatibility question and
            // continues only on Yes.
            if (strFileType != "PDF" && strFileType != "DOCX" && strFileType != "HWDT")
            {
                int result = HwordApp.Framework.WarningMessageUsingKey("IDS_CHECK_COMPATIBILE_DOCUMENT_STRING", string.Empty, MessageBoxButtonsUsingKey.YesNo);
                if (result != (int)DialogResult.Yes)
                {
                    return false;
                }
            }

            // For types other than DOCX, DOC and HWDT, a compatible or recommend password must be
            // cleared with Yes, or the save stops.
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
                        document.Password(strPassword, (int)HwordDefine.NumPasswordType.PASSWORD_TYPE_NONE);
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            if (strFileType == "PDF")
            {
                // PDF export here takes no attribute, and no TEMP flag is set for template
                // documents.
                bBackupFile = document.SaveAsPdf(strPath);
            }
            else if (strFileType == "HWP")
            {
                // HWP is saved as DOCX to a temporary file, which HwpConverter.exe then writes to
                // the chosen path.
                string tempPath = String.Empty;
                int CountSeq = 0;
                string exepath = Hnc.Controls.Manager.PathManager.ExeDir + "HwpConverter.exe";

                // Picks the first unused Temp[n].hwp in the Hword temp folder, counting n up from
                // 0.
                do
                {
                    tempPath = Path.GetTempPath() + "Hword\\";
                    Directory.CreateDirectory(tempPath);

                    tempPath = String.Format("{0}Temp[{1}].hwp", tempPath, CountSeq++);
                } while(File.Exists(tempPath));
                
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
                        // The call waits for the converter to exit; the process is disposed only
                        // on this normal path, and any exception maps to CONVERT_ERROR_UNKNOWN.
                        process.WaitForExit();
                        nExitCode = process.ExitCode;
                        process.Dispose();
                    }
                    catch 
                    {
                        nExitCode = (int)HwordDefine.ConvertErrorCode.CONVERT_ERROR_UNKNOWN;
                    }
                    // Failure codes warn, delete the temporary file and return false; anything
                    // else continues to OnDocumentSaved and cleanup.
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
                // This runs unless the conversion fails; the temp file is then removed.
                activeFrame.OnDocumentSaved(document);
                File.Delete(tempPath);
            }
            else
            {
                // Other types are written straight to the target with the collected attributes,
                // with no backup and no status change.
                bBackupFile = document.Save(strPath, strFileType, nSaveAttribute);
            }

            if (!bBackupFile)
            {
                // The last document error selects the message; a password error shows none here.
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

            // The caption is refreshed only when neither BLOCK nor HWP is set; the path is
            // registered after every successful local save.
            if ((nSaveAttribute & (uint)(HwordDefine.SaveAttr.BLOCK | HwordDefine.SaveAttr.HWP)) == 0)
            {
                activeFrame.SetCaptionTitle(document);
            }
            activeFrame.FrameProxy.RegisterFilePath(strPath);

            return true;
        }
    }
}
