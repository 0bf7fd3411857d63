/*
 * Saves the active frame's document either silently to its current path or through a save dialog.
 * Without a dialog, non-local paths are written through the frame's VFS save; local paths are
 * checked for existence and read-only state first. With a dialog, async or non-local documents use
 * NetfficeFileDlg and the rest use DoSaveFileDlg. Local saves then share one pipeline: an add-in
 * check for ODT, compatibility, macro and password prompts, and a format-specific save (PDF, HWP
 * via an external converter, Hangul HTML, or a plain save with backup). After that come error
 * reporting and the caption and path updates.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using Hnc.Controls;
using Hnc.Office.Dlg;
using HncOfficeModule;
using DialogResult = System.Windows.Forms.DialogResult;
using NetfficeFileDlg = Hword.Dlg.NetfficeFileDlg;
using HwordApp = Hword.HwordApp;
using HwordDocProxy = HwordAppModule.HwordDocProxy;
using HwordFrame = Hword.HwordFrame;
using HwordFrameManager = Hword.HwordFrameManager;
using HwordMarkerProxy = HwordAppModule.HwordMarkerProxy;
using HwordUtil = Hword.HwordUtil;
using InternalAddin = Hnc.Office.Util.InternalAddin;
using PathManager = Hnc.Controls.Manager.PathManager;
using SelectionType = HwordAppModule.SelectionType;
using StringFormatConverter = Hnc.Controls.StringFormatConverter;

namespace Hword.Actor
{
    class SaveActor : HwordFrameActor
    {
        /// <summary>
        /// Exit code of HwpConverter.exe that the switch below treats as a failed conversion; it
        /// also seeds nExitCode before the converter runs.
        /// </summary>
        private const int CONVERTER_EXITCODE_ERROR = 2;

        /// <summary>
        /// Returns false whenever the user cancels, a prompt is declined or a save step fails, and
        /// true only after the file is written and its path registered.
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
            if (activeFrame == null)
            {
                return false;
            }
            string strPath = string.Empty;
            string strFileType = string.Empty;
            HwordDocProxy document = activeFrame.Document;
            // An empty path means the document has never been saved, so a target must be chosen in
            // a dialog.
            bool bUseDialog = (document.GetFilePath().Length == 0);
            bool bAutoSaveFile = HwordUtil.IsAutoSavedFile(document.GetFilePath());
            bool bBackupFile = HwordUtil.IsBackupFile(document.GetFilePath());
            // Auto-saved copies, backup files and types that cannot be exported are not
            // overwritten in place; each of them forces the dialog below.
            bool bOkDocType = HwordUtil.IsSupportExportType(document.GetFilePath());
            int nOldFilterIndex = -1;

            HwordDefine.SaveAttr nSavedAttribute = HwordDefine.SaveAttr.NONE;
            HwordMarkerProxy selectedMarker = activeFrame.Marker;
            SelectionType type = selectedMarker.GetSelectionType();
            // An object selection under the UxXmlName "Drameza2016" saves as a block and needs a
            // new target; the BLOCK flag also skips the backup step and the caption update later
            // on.
            if (type == SelectionType.SELECTION_OBJECT && HwordApp.ControlEngine.PathManager.UxXmlName == "Drameza2016")
            {
                nSavedAttribute = HwordDefine.SaveAttr.BLOCK;
                bUseDialog = true;
            }

            if (bAutoSaveFile || bBackupFile || !bOkDocType)
            {
                bUseDialog = true;
            }

            strPath = document.GetFilePath();
            if (!bUseDialog)
            {
                // The extension becomes the upper-case type tag, e.g. "C:\docs\a.docx" gives
                // ".docx" and then "DOCX"; Substring(1) expects the path to carry an extension.
                strFileType = Path.GetExtension(strPath).Substring(1).ToUpper();
                // Non-local paths are written in one step by SaveVfsFile with the NETFFICE
                // attribute and return at once, bypassing the prompts, backup and caption update
                // below.
                if (!activeFrame.FrameProxy.IsURILocalPath(strPath))
                {
                    bool result = activeFrame.FrameProxy.SaveVfsFile(document, strPath, strFileType, (uint)HwordDefine.SaveAttr.NETFFICE);
                    if (result)
                    {
                        activeFrame.FrameProxy.RegisterFilePath(strPath);
                    }

                    return result;
                }

                FileInfo fInfo = new FileInfo(strPath);
                // A local file that no longer exists is reported with IDS_ERR_NOT_WRITE_FOLDER and
                // the save stops.
                if (!fInfo.Exists)
                {
                    string strTitle = HwordApp.StringManager.GetString("IDS_APP_TITLE");
                    string strMsg = StringFormatConverter.ToCSharpFormat(
                        HwordApp.StringManager.GetString("IDS_ERR_NOT_WRITE_FOLDER"), strPath);
                    HwordApp.Framework.WarningMessage(strMsg, strTitle);

                    return false;
                }

                if (document.GetReadOnlyFile())
                {
                    string strTitle = HwordApp.StringManager.GetString("IDS_APP_TITLE");
                    string strMsg = HwordApp.StringManager.GetString("IDS_NOTIFYSAVEREADONLY");
                    // The resource text uses a C-style %s placeholder, which is rewritten to {0}
                    // so String.Format can insert the path.
                    strMsg = strMsg.Replace("%s", "{0}");
                    string msgResult = String.Format(strMsg, document.GetFilePath());
                    // For a read-only file, OK leads to the save dialog, which may change path,
                    // type, flags and filter index; Cancel on the message or the dialog ends the
                    // save.
                    if (HwordApp.Framework.WarningMessage(msgResult, strTitle, MessageBoxButtonsUsingKey.OKCancel) == (int)DialogResult.OK)
                    {
                        if (activeFrame.DoSaveFileDlg(ref strPath, ref strFileType, ref nSavedAttribute, ref nOldFilterIndex))
                        {
                            if (strFileType == "HWP")
                            {
                                // Assignment rather than OR, so only HWP remains in the attribute
                                // after this line.
                                nSavedAttribute = HwordDefine.SaveAttr.HWP;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            else
            {
                // ASYNC-opened or non-local documents go through NetfficeFileDlg and return
                // straight after the VFS save, never reaching the shared pipeline below.
                if (document.GetDocumentType() == (uint)HwordDefine.OpenAttr.ASYNC || !activeFrame.FrameProxy.IsURILocalPath(strPath))
                {
                    bool result = false;

                    NetfficeFileDlg dlg = new NetfficeFileDlg(HwordApp.ControlEngine, CommonNetfficeFileDlg.NetfficeDlgType.SAVE);
                    // An unusable dialog is disposed and the save aborts before any filter is
                    // added.
                    if (!dlg.IsUsable())
                    {
                        dlg.Dispose();
                        return false;
                    }

                    String filter = HwordApp.StringManager.GetString("IDS_SAVE_FILE_FILTER_NETFFICE");
                    dlg.AddFilter(filter);

                    // The default name is the text after the last '/', retyped as .docx:
                    // "dir/sub/report.hwdt" gives "report.hwdt" and then "report.docx"; with no
                    // '/', LastIndexOf returns -1 and the whole path is kept.
                    string tmpPath = strPath.Substring(strPath.LastIndexOf("/") + 1, strPath.Length - strPath.LastIndexOf("/") - 1);
                    tmpPath = Path.ChangeExtension(tmpPath, ".docx");
                    dlg.SetDefaultFileName(tmpPath);

                    bool? dialogResult = dlg.ShowDialog();

                    // Only an explicit true result saves; false or null leaves result false, and
                    // the dialog is disposed either way.
                    if (dialogResult != null && (dialogResult ?? false) == true)
                    {
                        string netfficePath = dlg.GetPathName();
                        string netfficeFileType = Path.GetExtension(netfficePath).TrimStart('.').ToUpper();
                        // NETFFICE is OR'd onto what was set earlier, e.g. BLOCK for an object
                        // selection.
                        nSavedAttribute |= HwordDefine.SaveAttr.NETFFICE;
                        result = activeFrame.FrameProxy.SaveVfsFile(document, netfficePath, netfficeFileType, (uint)nSavedAttribute);
                        if (result)
                        {
                            activeFrame.FrameProxy.RegisterFilePath(netfficePath);
                        }
                    }

                    dlg.Dispose();

                    return result;
                }

                // DoSaveFileDlg fills path, type, attribute and filter index through ref
                // parameters; a false return means no target was chosen.
                if (activeFrame.DoSaveFileDlg(ref strPath, ref strFileType, ref nSavedAttribute, ref nOldFilterIndex))
                {
                    // When the current type cannot be exported, MACRO is added if the document
                    // holds macro data and COMPATIBLE otherwise; these flags drive the prompts
                    // further down.
                    if (!bOkDocType)
                    {
                        int nMacroSize = selectedMarker.GetMacroSize();
                        if (nMacroSize > 0)
                        {
                            nSavedAttribute |= HwordDefine.SaveAttr.MACRO;
                        }
                        else
                        {
                            nSavedAttribute |= HwordDefine.SaveAttr.COMPATIBLE;
                        }
                    }

                    if (strFileType == "HWP")
                    {
                        nSavedAttribute |= HwordDefine.SaveAttr.HWP;
                    }
                }
                else
                {
                    return false;
                }
            }

            // Saving as ODT needs both internal converter add-ins; if either is missing,
            // HncDownloadInternalAddin is called and this save returns false, so the user must
            // save again.
            if (strFileType == "ODT")
            {
                if (!InternalAddin.HncExistInternalAddin("${Common}\\TalretecOdfConverter.dll") ||
                    !InternalAddin.HncExistInternalAddin("${Common}\\OdfConverter.exe"))
                {
                    InternalAddin.HncDownloadInternalAddin("IDS_Save");
                    return false;
                }
            }


            // PDF, DOCX and HWDT skip this prompt. For other types it appears only when the
            // attribute is exactly COMPATIBLE, because == is not a mask test; COMPATIBLE together
            // with HWP skips it.
            if (strFileType != "PDF" && strFileType != "DOCX" && strFileType != "HWDT")
            {
                if (nSavedAttribute == HwordDefine.SaveAttr.COMPATIBLE)
                {
                    int result = HwordApp.Framework.WarningMessageUsingKey("IDS_CHECK_COMPATIBILE_DOCUMENT_STRING", string.Empty, MessageBoxButtonsUsingKey.YesNo);
                    if (result != (int)DialogResult.Yes)
                    {
                        return false;
                    }
                }
            }

            // Also an exact compare: only an attribute of MACRO alone asks for confirmation, and
            // anything but Yes cancels.
            if (nSavedAttribute == HwordDefine.SaveAttr.MACRO)
            {
                int result = HwordApp.Framework.WarningMessageUsingKey("IDS_CHECK_MACRO_DOCUMENT_STRING", string.Empty, MessageBoxButtonsUsingKey.YesNo);
                if (result != (int)DialogResult.Yes)
                {
                    return false;
                }
            }

            // Holds the outcome of whichever save branch runs below, and decides between the error
            // report and the success steps.
            bool isBlock = false;
            // Types other than DOCX, DOC and HWDT are checked for a compatible or recommend
            // password; Yes calls Password with PASSWORD_TYPE_NONE before saving on, and No
            // cancels.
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
                // A document opened from a template gets the TEMP flag, which later keeps the
                // caption unchanged; SaveAsPdf itself does not receive the attribute.
                if (document.GetDocumentType() == (uint)HwordDefine.OpenAttr.TEMPLATEFILE_OPEN)
                {
                    nSavedAttribute |= HwordDefine.SaveAttr.TEMP;
                }
                isBlock = document.SaveAsPdf(strPath);
            }
            else if (strFileType == "HWP")
            {
                // HWP is made in two steps: the document is saved as DOCX to a temporary file,
                // then HwpConverter.exe writes that file to the target path.
                string tempPath = String.Empty;
                int CountSeq = 0;
                string exepath = PathManager.ExeDir + "HwpConverter.exe";

                // Picks the first free name in the Hword folder under the system temp path: if
                // Temp[0].hwp exists it tries Temp[1].hwp, and so on; CreateDirectory does nothing
                // when the folder already exists.
                do
                {
                    tempPath = Path.GetTempPath() + "Hword\\";
                    Directory.CreateDirectory(tempPath);

                    tempPath = String.Format("{0}Temp[{1}].hwp", tempPath, CountSeq++);
                } while (File.Exists(tempPath));

                string orginalPath = tempPath;
                isBlock = document.Save(tempPath, "DOCX", (uint)nSavedAttribute);
                if (isBlock)
                {
                    Process process = new Process();
                    int nExitCode = CONVERTER_EXITCODE_ERROR;
                    try
                    {
                        process.StartInfo.FileName = exepath;
                        process.StartInfo.Arguments = "\"" + tempPath + "\" \"" + strPath + "\""; // Note that you need to quote your paths because they might contains spaces
                        process.Start();
                        // The calling thread waits until the converter exits; any exception while
                        // setting up or starting it becomes CONVERT_ERROR_UNKNOWN.
                        process.WaitForExit();
                        nExitCode = process.ExitCode;
                    }
                    catch
                    {
                        nExitCode = (int)HwordDefine.ConvertErrorCode.CONVERT_ERROR_UNKNOWN;
                    }
                    // The listed failure codes show a message, delete the temporary file and
                    // return false; any other exit code, success included, leaves the switch.
                    switch (nExitCode)
                    {
                        case (int)HwordDefine.ConvertErrorCode.CONVERT_ERROR_NO_SUPPORT_OLDFILE: // No Hwd
                        case (int)HwordDefine.ConvertErrorCode.CONVERT_ERROR_UNKNOWN: // Exception
                        case CONVERTER_EXITCODE_ERROR: // Kill
                            // MSGFW: 문서를 저장할 수 없습니다.
                            HwordApp.Framework.WarningMessageUsingKey("IDS_DOC_SAVE_FAIL_MESSAGE");
                            File.Delete(tempPath);
                            return false;
                        // The formatted message names the target path (strPath), not the temporary
                        // file.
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
            else if ((strFileType == "HTML" || strFileType == "HTM") && nOldFilterIndex == (int)CommonDlg.TALRETEC_FD_SAVEASTYPE_ALLFORMAT.AS_HANGUL_HTML)
            {
                // Hangul HTML is used only when the HTML type came from the AS_HANGUL_HTML filter
                // index; the per-page flag is passed on as a bool.
                isBlock = document.SaveHtml(strPath, ((nSavedAttribute & HwordDefine.SaveAttr.HTML_SAVE_PER_PAGE) != 0) ? true : false);
            }
            else
            {
                // The current status is kept so that a failed save can restore it after it was
                // forced to RW_STATUS_NORMAL.
                uint nOldDocStatus = (uint)document.GetDocStatus();
                // Block saves skip both the backup of the existing target and the status reset.
                if ((nSavedAttribute & HwordDefine.SaveAttr.BLOCK) == 0)
                {
                    HwordUtil.CreateBackupFile(strPath);
                    document.SetDocStatus((int)HwordDefine.RW_STATUS_MASK.RW_STATUS_NORMAL);
                }
                isBlock = document.Save(strPath, strFileType, (uint)nSavedAttribute);
                if (!isBlock)
                {
                    document.SetDocStatus(nOldDocStatus);
                }
            }

            if (!isBlock)
            {
                // GetDocLastError selects the message: a read failure has its own text, a password
                // error shows nothing here, and any other code gets the generic failure text.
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

            // BLOCK, HWP and TEMP saves leave the caption as it is; the path is registered after
            // every successful save that reaches this point.
            if ((nSavedAttribute & (HwordDefine.SaveAttr.BLOCK | HwordDefine.SaveAttr.HWP |
                HwordDefine.SaveAttr.TEMP)) == 0)
            {
                activeFrame.SetCaptionTitle(document);
            }
            activeFrame.FrameProxy.RegisterFilePath(strPath);

            return true;
        }
    }
}
