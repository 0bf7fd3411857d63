/*
 * Actors behind file commands and dialogs: saving as PDF to a local path or a Netffice server,
 * printing, document information and statistics, document and PDF passwords, and opening documents
 * or PDFs. Dialog actors build an IParameterSetConverter that maps dialog fields to engine
 * parameter fields. They also attach their dialog event handlers only on the first successful
 * OnInit, judged by IsInit read before base.OnInit. Frame actors do their work in OnRun against
 * the active HwordFrame, usually picking a path through HwordFileDialogManager and then saving or
 * opening through the document or frame proxy. Most handlers return quietly, or return false, when
 * there is no active HwordFrame.
 */
using System;
using System.Windows;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Native;
using Hnc.Office.Dlg;
using Hnc.Office.Util;

namespace Hword.Actor
{
    /// <summary>
    /// Runs the save-as-PDF command. At init it loads the PDF add-in module. In OnRun it chooses
    /// between the server save dialog and the local PDF save dialog, saves the active document as
    /// PDF, reports failures, and can open the result afterwards.
    /// </summary>
    class SaveAsPDFDlgActor : HwordFrameActor
    {
        /// <summary>
        /// Dialog actor for the PDF save settings. It maps four dialog fields to the engine's PDF
        /// setting set and validates the page range typed in the dialog through the CheckRange
        /// event.
        /// </summary>
        class SavePdfSettingActor : HwordDlgActor
        {
            protected override bool OnInit(HwordCommand command)
            {
                // IsInit is read before base.OnInit so it reflects the state before this call. The
                // CheckRange handler below is then attached only when the actor had not been
                // initialised, so repeated inits do not subscribe it again and the warning is not
                // shown twice for one check.
                bool isInit = this.IsInit;

                if (!base.OnInit(command))
                {
                    return false;
                }

                // ! 한번만 생성
                if (!isInit)
                {
                    var dlg = this.Dlg as Hword.Dlg.SavePDFSettingDlg;
                    dlg.CheckRange += this.SavePdfSettingActor_CheckRange;
                }

                return true;
            }

            protected override IParameterSetConverter OnCreateParameterSetConverter()
            {
                // Four fields are mapped, each in both directions and with the same type code on
                // the dialog side and the engine side.
                var converter = new ParameterSetConverter(0, this.SetId);
                converter.Add((int)Hword.Dlg.SavePDFSettingDlg_Params.SS_WIDTH, 8, (int)Hwp.SavePDFSetting4_Params.WIDTH, 8, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
                converter.Add((int)Hword.Dlg.SavePDFSettingDlg_Params.SS_HEIGH, 1, (int)Hwp.SavePDFSetting4_Params.EMF, 1, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
                converter.Add((int)Hword.Dlg.SavePDFSettingDlg_Params.EDBT_RANGE, 6, (int)Hwp.SavePDFSetting4_Params.FONT_EMBEDDING, 6, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
                converter.Add((int)Hword.Dlg.SavePDFSettingDlg_Params.PSI_PASSWORD, 4, (int)Hwp.SavePDFSetting4_Params.REQUIRED_PASSWORD, 4, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);

                return converter;
            }

            /// <summary>
            /// Answers the dialog's CheckRange request. args.result becomes false, with a warning,
            /// when the active frame's marker rejects the range text, and true otherwise. With no
            /// active HwordFrame or null args, result is left as the dialog set it.
            /// </summary>
            void SavePdfSettingActor_CheckRange(object sender, Hword.Dlg.SavePDFSettingDlg.CheckRangeEventArgs args)
            {
                var frame = HwordFrameManager.Instance.ActiveFrame as HwordFrame;

                if (frame == null)
                {
                    return;
                }

                if (args != null)
                {
                    var range = args.rangeText;

                    // This is the same marker check the print dialog actor uses; only the warning
                    // key differs, IDS_ERR_PAGE_RANGE here.
                    if (!frame.Marker.IsValidPrintRange(range))
                    {
                        HwordApp.Framework.WarningMessageUsingKey("IDS_ERR_PAGE_RANGE");
                        args.result = false;
                        return;
                    }

                    args.result = true;
                }
            }
        }

        /// <summary>
        /// Initialisation fails when the base init fails or when the add-in module cannot be
        /// loaded. Either failure stops the command before OnRun.
        /// </summary>
        protected override bool OnInit(HwordCommand command)
        {
            bool isInit = this.IsInit;

            if (!base.OnInit(command))
            {
                return false;
            }

            // h2p를 로드
            IntPtr lib = InternalAddin.HncLoadInternalAddinModule("${Common}\\HNCE2PTP.dll", "IDS_SaveAsPDFDlg", true);
            // A zero handle means the add-in module named by the path template failed to load, so
            // init returns false rather than letting the save run without it.
            if (lib == IntPtr.Zero)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Save flow. A document whose path contains the Netffice server URL, and whose server has
        /// a live session, is saved through OpenNetfficeFileDialog. Any other document opens the
        /// local PDF save dialog in its folder with a suggested name, is saved as PDF, has failures
        /// reported by error code, and is optionally opened afterwards.
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame as HwordFrame;
            if (frame == null)
            {
                return false;
            }

            // bResult stays false unless the local dialog is confirmed and SaveAsPdf succeeds. The
            // failure branch below relies on that.
            HwordAppModule.HwordDocProxy doc = frame.Document;
            bool bResult = false;

            string pathName = doc.GetFilePath();
            // Contains is used rather than a prefix test, so any path that holds the server URL
            // anywhere counts as a server document. The early returns inside this block end the
            // command without falling back to the local dialog.
            if (!string.IsNullOrEmpty(pathName) && pathName.Contains(HwordApp.PathManager.NetfficeServerUrl))
            {
                //문서의 파일경로가 서버인 경우 해당 서버가 열려 있는지 체크
                HncOfficeModule.NetfficeUtilProxy netfficeUtilProxy = new HncOfficeModule.NetfficeUtilProxy();
                if (!netfficeUtilProxy.IsUsable())
                {
                    return false;
                }

                if (!netfficeUtilProxy.InitProtocolModule())
                {
                    return false;
                }

                // Only a found session sends the save to the server dialog. Otherwise the proxy is
                // disposed and the ordinary local dialog follows.
                if (netfficeUtilProxy.FindSessionByNetfficeDriveUrl() == true)
                {
                    netfficeUtilProxy.Dispose();
                    return OpenNetfficeFileDialog();
                }
                else
                {
                    netfficeUtilProxy.Dispose();
                }
            }

            HwordFileDialogManager.HwordFileDialogInfo dialogInfo = null;

            // filename is the suggested name from HwordUtil.GetSaveFileName. folder stays empty
            // unless the document has a path whose file still exists, so a new unsaved document,
            // or one whose file was removed, gets no initial folder.
            string filename = HwordUtil.GetSaveFileName(frame);
            string folder = string.Empty;
            if (doc.GetFilePath().Length > 0)
            {
                if (System.IO.File.Exists(doc.GetFilePath()))
                {
                    folder = System.IO.Path.GetDirectoryName(doc.GetFilePath());
                }
            }

            string resultPath = string.Empty;
            // A false return from OnPopupDialog ends the command with false and shows no message.
            // A true return with null dialog info is also treated as failure.
            if (HwordFileDialogManager.Instance.OnPopupDialog(HwordFileDialogManager.Type.FileSavePDF, folder, filename, out dialogInfo, frame.GetWindowHandle()))
            {
                if (dialogInfo == null)
                {
                    return false;
                }

                resultPath = dialogInfo.FileName;
                // The path comes from the dialog as chosen. SaveAsPdf's result decides the branch
                // below.
                bResult = doc.SaveAsPdf(resultPath);
            }
            else
            {
                return false;
            }

            // On failure the document's last error chooses the message. Code 17 shows the
            // read-only save failure message, 18 shows nothing, and any other code shows the
            // general save failure message. All three cases return false.
            if (bResult == false)
            {
                uint error = (uint)doc.GetDocLastError();
                if (error == 17)
                {
                    HwordApp.Framework.WarningMessageUsingKey("IDS_DOC_READONLY_SAVE_FAIL_MESSAGE");
                }
                else if (error != 18)
                {
                    HwordApp.Framework.WarningMessageUsingKey("IDS_DOC_SAVE_FAIL_MESSAGE");
                }
                return false;
            }

            // dialogInfo cannot be null here, because reaching this line needs a successful
            // SaveAsPdf, which only happens after the null check above. SaveAndOpen opens the
            // saved PDF through the control engine.
            if (dialogInfo.SaveAndOpen == true)
            {
                OfficeUtil.OpenPdfFile(HwordApp.Instance.FrameEngine.ControlEngine, resultPath);
            }

            return true;
        }

        /// <summary>
        /// Saves the PDF to the server. It suggests the document's save name with its extension
        /// replaced by .pdf, so "doc1" becomes "doc1.pdf". It then shows the server save dialog
        /// with one PDF filter and saves through the frame's VFS save. It returns true only when a
        /// path was chosen and the save succeeded.
        /// </summary>
        private bool OpenNetfficeFileDialog()
        {
            HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame as HwordFrame;
            if (activeFrame == null)
            {
                return false;
            }
            var fileName = HwordUtil.GetSaveFileName(activeFrame);
            fileName = System.IO.Path.ChangeExtension(fileName, ".pdf");

            //서버 저장 대화 상자 호출.
            var netfficeDlg = new Hword.Dlg.NetfficeFileDlg(HwordApp.ControlEngine, Hnc.Office.Dlg.CommonNetfficeFileDlg.NetfficeDlgType.SAVEFILE_DLG);
            // An unusable dialog is disposed and reported as failure before anything is shown.
            // Every later exit path also disposes the dialog before returning.
            if (netfficeDlg.IsUsable() == false)
            {
                netfficeDlg.Dispose();
                return false;
            }

            string _pdf = HwordApp.ControlEngine.StringManager.GetString("IDS_PDF_FILTER");
            // 필터 생성
            netfficeDlg.defaultFileTypeIndex = 0;
            // Only this one filter is added, so the default type index 0 set just above selects
            // it.
            netfficeDlg.AddFilter(_pdf);

            netfficeDlg.SetDefaultFileName(fileName);
            if (netfficeDlg.ShowDialog() == true)
            {
                // A cancelled dialog, or one that returns an empty path, falls through to the
                // final dispose and returns false.
                var pathName = netfficeDlg.GetPathName();
                if (!string.IsNullOrEmpty(pathName))
                {
                    // The type string is the path's extension in upper case without the dot. For
                    // example, "a.pdf" gives "PDF"; a path with no extension gives an empty type.
                    var strType = (System.IO.Path.GetExtension(pathName).TrimStart('.')).ToUpper();
                    bool bResult = false;

                    // The frame proxy saves the document to the chosen server path with the
                    // extension-derived type string. The path is registered with the frame only
                    // after a successful save, so a failed save skips registration.
                    bResult = activeFrame.FrameProxy.SaveVfsFile(activeFrame.Document, pathName, strType, 64u);
                    if (bResult)
                        activeFrame.FrameProxy.RegisterFilePath(pathName);

                    netfficeDlg.Dispose();
                    return bResult;
                }
            }
            netfficeDlg.Dispose();
            return false;
        }
    }

	/// <summary>
	/// Actor for the print dialog. It converts print settings between engine and dialog with a
	/// hand-written converter, validates typed page ranges, and can switch the frame into preview
	/// after storing the dialog's current settings.
	/// </summary>
	class PrintDlgActor : HwordDlgActor
	{
        #region Convertor
        /// <summary>
        /// Unlike the table-driven ParameterSetConverter used elsewhere here, this converter copies
        /// nested arrays of sets and copies some fields in one direction only. A field is copied
        /// only when it exists in the source set, so a missing field stays absent in the result
        /// rather than taking a default.
        /// </summary>
        class PrintDlgParameterSetConvert : IParameterSetConverter
        {
            /// <summary>
            /// Ids for the sets this converter creates. The actor passes 0 for the dialog side and
            /// its own SetId for the engine side.
            /// </summary>
            private int dlgSetId;
            private int engineSetId;

            public PrintDlgParameterSetConvert(int dlgSetId, int engineSetId)
            {
                this.dlgSetId = dlgSetId;
                this.engineSetId = engineSetId;
            }

            /// <summary>
            /// Builds a new dialog set from the engine set. The preview (magazine) array is copied
            /// into the dialog here but never written back to the engine. PREVIEW_VIEW_STATE is
            /// computed from the active frame rather than copied.
            /// </summary>
            public HncParameterSetModule.HncParameterSet ToDlgSet(HncParameterSetModule.HncParameterSet engineSet)
            {
                var dlgSet = new HncParameterSetModule.HncParameterSet(dlgSetId);

                // 인쇄 대상
                if (engineSet.ItemExist(Hwp.Print_Params.PD_PRINT_TARGET))
                {
                    dlgSet.SetUInt((int)Hword.Dlg.PrintDlg_HWord_Params.PRINT_TARGET, 8, engineSet.GetUInt((int)Hwp.Print_Params.PD_PRINT_TARGET));
                }

                // 인쇄 범위
                if (engineSet.ItemExist(Hwp.Print_Params.PROP_NAME_PRINT_PAGE_OPTION))
                {
                    dlgSet.SetString((int)Hword.Dlg.PrintDlg_HWord_Params.PRINT_PAGE_OPTION, engineSet.GetString(Hwp.Print_Params.PROP_NAME_PRINT_PAGE_OPTION));
                }

                // 배율
                if (engineSet.ItemExist(Hwp.Print_Params.DRV_PROP_NAME_SCALE))
                {
                    dlgSet.SetUInt((int)Hword.Dlg.PrintDlg_HWord_Params.PRINT_SCALE, 9, engineSet.GetUInt(Hwp.Print_Params.DRV_PROP_NAME_SCALE));
                }

                // 면
                if (engineSet.ItemExist(Hwp.Print_Params.PD_PAPER_SIDE))
                {
                    dlgSet.SetInt((int)Hword.Dlg.PrintDlg_HWord_Params.PAPER_SIDE, 5, engineSet.GetInt(Hwp.Print_Params.PD_PAPER_SIDE));
                }
                // 방향
                if (engineSet.ItemExist(Hwp.Print_Params.PD_DIRECTION))
                {
                    dlgSet.SetInt((int)Hword.Dlg.PrintDlg_HWord_Params.DIRECTION, 5, engineSet.GetInt(Hwp.Print_Params.PD_DIRECTION));
                }

                // 현재 문서 페이지 길이에 맞게
                if (engineSet.ItemExist(Hwp.Print_Params.PD_PRINT_FIT_TO_PAGE))
                {
                    dlgSet.SetInt((int)Hword.Dlg.PrintDlg_HWord_Params.PRINT_FIT_TO_PAGE, 4, engineSet.GetInt(Hwp.Print_Params.PD_PRINT_FIT_TO_PAGE));
                }

                // 한 페이지
                if (engineSet.ItemExist(Hwp.Print_Params.PD_PRINT_MMPREVIEW))
                {
                    // The engine's preview array is rebuilt entry by entry into a dialog array of
                    // the same length. Each entry becomes a MAGAZINE set holding its optional rate
                    // and row count and, if present, a nested LAYOUT array. For example, two
                    // engine entries with three layouts each give a two-element array whose
                    // entries each hold a three-element layout array.
                    HncParameterSetModule.HncParameterArray engineMagazineSet = engineSet.GetItemArray(Hwp.Print_Params.PD_PRINT_MMPREVIEW);
                    HncParameterSetModule.HncParameterSet engineMagazineSet2 = null;
                    HncParameterSetModule.HncParameterArray dlgMagazineSet = new HncParameterSetModule.HncParameterArray(engineMagazineSet.GetCount());
                    for (int i = 0; i < engineMagazineSet.GetCount(); i++)
                    {
                        // A new set is built for each entry. After SetItemSet stores it at index
                        // i, the local wrapper is disposed. The layout sets and arrays below
                        // follow the same order: each temporary is disposed only after it has been
                        // placed in its parent.
                        HncParameterSetModule.HncParameterSet dlgMagazineSet2 = new HncParameterSetModule.HncParameterSet((int)Hword.Dlg.PrintDlg_HWord_Params.MAGAZINE);

                        engineMagazineSet2 = engineMagazineSet.GetItemSet(i);
                        // 비례
                        if (engineMagazineSet2.ItemExist(Hwp.Print_Params.PD_PRINT_MMPREVIEW_ENTRY_RATE))
                        {
                            string str = engineMagazineSet2.GetString(Hwp.Print_Params.PD_PRINT_MMPREVIEW_ENTRY_RATE);
                            dlgMagazineSet2.SetString((int)Hword.Dlg.PrintDlg_HWord_Params.MAGAZINE_RATE, str);
                        }
                        // 줄 수
                        if (engineMagazineSet2.ItemExist(Hwp.Print_Params.PD_PRINT_MMPREVIEW_ENTRY_AA))
                        {
                            int u = engineMagazineSet2.GetUInt(Hwp.Print_Params.PD_PRINT_MMPREVIEW_ENTRY_AA);
                            dlgMagazineSet2.SetUInt((int)Hword.Dlg.PrintDlg_HWord_Params.MAGAZINE_ROW_COUNT, 9, u);
                        }

                        // 레이아웃
                        if (engineMagazineSet2.ItemExist(Hwp.Print_Params.SS_PRINT_SPREADSHEETPREVIEW_ENTRY))
                        {
                            HncParameterSetModule.HncParameterArray engineLayoutSet = engineMagazineSet2.GetItemArray(Hwp.Print_Params.SS_PRINT_SPREADSHEETPREVIEW_ENTRY);
                            HncParameterSetModule.HncParameterSet engineLayoutSet2 = null;
                            HncParameterSetModule.HncParameterArray dlgLayoutSet = new HncParameterSetModule.HncParameterArray(engineLayoutSet.GetCount());
                            for (int j = 0; j < engineLayoutSet.GetCount(); j++)
                            {
                                // Unlike the magazine entry fields, the four layout fields are
                                // read without an ItemExist check, so each layout entry is written
                                // with all four fields.
                                engineLayoutSet2 = engineLayoutSet.GetItemSet(j);
                                HncParameterSetModule.HncParameterSet dlgLayoutSet2 = new HncParameterSetModule.HncParameterSet((int)Hword.Dlg.PrintDlg_HWord_Params.LAYOUT);

                                // 하이퍼링크
                                string hyperlink = engineLayoutSet2.GetString(Hwp.Print_Params.SS_PRINT_SPREADSHEETPREVIEW_ENTRY_HYPERLINK);
                                dlgLayoutSet2.SetString((int)Hword.Dlg.PrintDlg_HWord_Params.LAYOUT_HYPERLINK, hyperlink);
                                // 인쇄 범위
                                int maxRow = engineLayoutSet2.GetUInt(Hwp.Print_Params.SS_PRINT_SPREADSHEETPREVIEW_ENTRY_MAXROW);
                                dlgLayoutSet2.SetUInt((int)Hword.Dlg.PrintDlg_HWord_Params.LAYOUT_MAX_ROW, 9, maxRow);
                                // 인쇄 방향
                                int direction = engineLayoutSet2.GetUInt(Hwp.Print_Params.SS_PRINT_SPREADSHEETPREVIEW_ENTRY_DIRECTION);
                                dlgLayoutSet2.SetUInt((int)Hword.Dlg.PrintDlg_HWord_Params.LAYOUT_DIRECTION, 9, direction);
                                // 페이지 순서
                                int order = engineLayoutSet2.GetUInt(Hwp.Print_Params.SS_PRINT_SPREADSHEETPREVIEW_ENTRY_ORDER);
                                dlgLayoutSet2.SetUInt((int)Hword.Dlg.PrintDlg_HWord_Params.LAYOUT_ORDER, 9, order);

                                dlgLayoutSet.SetItemSet(j, dlgLayoutSet2);
                                dlgLayoutSet2.Dispose();
                                dlgLayoutSet2 = null;
                            }
                            dlgMagazineSet2.SetItemArray((int)Hword.Dlg.PrintDlg_HWord_Params.MAGAZINE_LAYOUT, dlgLayoutSet);
                            dlgLayoutSet.Dispose();
                            dlgLayoutSet = null;
                        }

                        dlgMagazineSet.SetItemSet(i, dlgMagazineSet2);
                        dlgMagazineSet2.Dispose();
                        dlgMagazineSet2 = null;
                    }
                    dlgSet.SetItemArray((int)Hword.Dlg.PrintDlg_HWord_Params.PRINT_MAGAZINE, dlgMagazineSet);
                    dlgMagazineSet.Dispose();
                    dlgMagazineSet = null;
                }

                // 시트 제한 범위 자동 계산
                if (engineSet.ItemExist(Hwp.Print_Params.SS_MMPREVIEW_RANGEAUTOCAL))
                {
                    dlgSet.SetUInt((int)Hword.Dlg.PrintDlg_HWord_Params.RANGE_AUTOCAL, 9, engineSet.GetUInt(Hwp.Print_Params.SS_MMPREVIEW_RANGEAUTOCAL));
                }
                // 정렬 방법
                if (engineSet.ItemExist(Hwp.Print_Params.SS_MMPREVIEW_DIRECTION))
                {
                    dlgSet.SetUInt((int)Hword.Dlg.PrintDlg_HWord_Params.MMPREVIEW_DIRECTION, 9, engineSet.GetUInt(Hwp.Print_Params.SS_MMPREVIEW_DIRECTION));
                }
                // 사진 인쇄 크기
                if (engineSet.ItemExist(Hwp.Print_Params.DG_PICTURELENGTH))
                {
                    dlgSet.SetUInt((int)Hword.Dlg.PrintDlg_HWord_Params.PICTURE_LENGTH, 9, engineSet.GetUInt(Hwp.Print_Params.DG_PICTURELENGTH));
                }
                // 엽서 인쇄 영역
                if (engineSet.ItemExist(Hwp.Print_Params.PD_FOSTCARD_PRINT_RANGE))
                {
                    dlgSet.SetInt((int)Hword.Dlg.PrintDlg_HWord_Params.POSTCARD_RANGE, 4, engineSet.GetInt(Hwp.Print_Params.PD_FOSTCARD_PRINT_RANGE));
                }

                // 인쇄 프린터 이름
                if (engineSet.ItemExist(Hwp.Print_Params.DRV_PROP_NAME_PRINTER_SELECT))
                {
                    dlgSet.SetString((int)Hword.Dlg.PrintDlg_HWord_Params.PRINTER_NAME, engineSet.GetString(Hwp.Print_Params.DRV_PROP_NAME_PRINTER_SELECT));
                }
                // 인쇄 페이지
                if (engineSet.ItemExist(Hwp.Print_Params.DG_PRINT_FILE_NAME))
                {
                    dlgSet.SetString((int)Hword.Dlg.PrintDlg_HWord_Params.PRINT_FILE_NAME, engineSet.GetString(Hwp.Print_Params.DG_PRINT_FILE_NAME));
                }
                // 자동 합침
                if (engineSet.ItemExist(Hwp.Print_Params.SS_PRINT_RANGE_COMBINE))
                {
                    dlgSet.SetString((int)Hword.Dlg.PrintDlg_HWord_Params.RANGE_COMBINE, engineSet.GetString(Hwp.Print_Params.SS_PRINT_RANGE_COMBINE));
                }
                // 사본 수신처
                if (engineSet.ItemExist(Hwp.Print_Params.WM_COPY_OUR_AGENCY))
                {
                    dlgSet.SetInt((int)Hword.Dlg.PrintDlg_HWord_Params.RECIPIENT_STATE, 4, engineSet.GetInt(Hwp.Print_Params.WM_COPY_OUR_AGENCY));
                }
                // 발행 부서
                if (engineSet.ItemExist(Hwp.Print_Params.WM_COPY_DEPARTMENT))
                {
                    dlgSet.SetInt((int)Hword.Dlg.PrintDlg_HWord_Params.RECIPIENT_DEPARTMENT, 4, engineSet.GetInt(Hwp.Print_Params.WM_COPY_DEPARTMENT));
                }
                // 시행 문서 번호
                if (engineSet.ItemExist(Hwp.Print_Params.WM_COPY_NUMBER))
                {
                    dlgSet.SetInt((int)Hword.Dlg.PrintDlg_HWord_Params.RECIPIENT_NUMBER, 4, engineSet.GetInt(Hwp.Print_Params.WM_COPY_NUMBER));
                }

                // 좀더 보기
                if (engineSet.ItemExist(Hwp.Print_Params.DRV_PROP_NAME_PRINTCOUNT))
                {
                    dlgSet.SetString((int)Hword.Dlg.PrintDlg_HWord_Params.PRINT_COPIES, engineSet.GetString(Hwp.Print_Params.DRV_PROP_NAME_PRINTCOUNT));
                }
                if (engineSet.ItemExist(Hwp.Print_Params.DRV_PROP_NAME_PRINTCOUNT))
                {
                    dlgSet.SetString((int)Hword.Dlg.PrintDlg_HWord_Params.PROP_NAME_PRINT_COPIES, engineSet.GetString(Hwp.Print_Params.DRV_PROP_NAME_PRINTCOUNT));
                }

                // 대화상자 유효성 체크를 위한 멤버 추가
                if (!HwordFrameManager.Instance.ActiveFrame.FrameWindow.IsVisible())
                {
                    // 인쇄 다이얼로그가 DocView가 포함된 모달 대화상자보다 먼저 호출되어 발생하는 문제를 방지하기 위해 추가
                    dlgSet.SetInt((int)Hword.Dlg.PrintDlg_HWord_Params.PREVIEW_VIEW_STATE, 4, 0);
                }
                else
                {
                    // The state is 1 only for a visible frame that is not in preview mode. A
                    // hidden frame, or a frame already in preview, gives 0.
                    dlgSet.SetInt((int)Hword.Dlg.PrintDlg_HWord_Params.PREVIEW_VIEW_STATE, 4, HwordFrameManager.Instance.ActiveFrame.IsPreviewFrameMode() == true ? 0 : 1);
                }                

                return dlgSet;
            }

            /// <summary>
            /// Builds a new engine set from the dialog set. It writes PRINT_TO_FILE, PRINT_COLLATE
            /// and PRINT_REVERSE, which ToDlgSet never fills. It skips the preview array and
            /// PREVIEW_VIEW_STATE, which exist only on the dialog side.
            /// </summary>
            public HncParameterSetModule.HncParameterSet ToEngineSet(HncParameterSetModule.HncParameterSet dlgSet)
            {
                var engineSet = new HncParameterSetModule.HncParameterSet(engineSetId);

                // 인쇄 대상
                if (dlgSet.ItemExist((int)Hword.Dlg.PrintDlg_HWord_Params.PRINT_TARGET))
                {
                    engineSet.SetUInt(Hwp.Print_Params.PD_PRINT_TARGET, 8, dlgSet.GetUInt((int)Hword.Dlg.PrintDlg_HWord_Params.PRINT_TARGET));
                }

                // 인쇄 범위
                if (dlgSet.ItemExist((int)Hword.Dlg.PrintDlg_HWord_Params.PRINT_PAGE_OPTION))
                {
                    engineSet.SetString(Hwp.Print_Params.PROP_NAME_PRINT_PAGE_OPTION, dlgSet.GetString((int)Hword.Dlg.PrintDlg_HWord_Params.PRINT_PAGE_OPTION));
                }

                // 배율
                if (dlgSet.ItemExist((int)Hword.Dlg.PrintDlg_HWord_Params.PRINT_SCALE))
                {
                    engineSet.SetUInt(Hwp.Print_Params.DRV_PROP_NAME_SCALE, 9, dlgSet.GetUInt((int)Hword.Dlg.PrintDlg_HWord_Params.PRINT_SCALE));
                }

                // 인쇄 면
                if (dlgSet.ItemExist((int)Hword.Dlg.PrintDlg_HWord_Params.PAPER_SIDE))
                {
                    engineSet.SetInt(Hwp.Print_Params.PD_PAPER_SIDE, 5, dlgSet.GetInt((int)Hword.Dlg.PrintDlg_HWord_Params.PAPER_SIDE));
                }
                // 인쇄 방향
                if (dlgSet.ItemExist((int)Hword.Dlg.PrintDlg_HWord_Params.DIRECTION))
                {
                    engineSet.SetInt(Hwp.Print_Params.PD_DIRECTION, 5, dlgSet.GetInt((int)Hword.Dlg.PrintDlg_HWord_Params.DIRECTION));
                }

                // 현재 문서 페이지 길이에 맞게
                if (dlgSet.ItemExist((int)Hword.Dlg.PrintDlg_HWord_Params.PRINT_FIT_TO_PAGE))
                {
                    engineSet.SetInt(Hwp.Print_Params.PD_PRINT_FIT_TO_PAGE, 4, dlgSet.GetInt((int)Hword.Dlg.PrintDlg_HWord_Params.PRINT_FIT_TO_PAGE));
                }

                // 시트 제한 범위 자동 계산
                if (dlgSet.ItemExist((int)Hword.Dlg.PrintDlg_HWord_Params.RANGE_AUTOCAL))
                {
                    engineSet.SetUInt(Hwp.Print_Params.SS_MMPREVIEW_RANGEAUTOCAL, 9, dlgSet.GetUInt((int)Hword.Dlg.PrintDlg_HWord_Params.RANGE_AUTOCAL));
                }

                // 정렬 방법
                if (dlgSet.ItemExist((int)Hword.Dlg.PrintDlg_HWord_Params.MMPREVIEW_DIRECTION))
                {
                    engineSet.SetUInt(Hwp.Print_Params.SS_MMPREVIEW_DIRECTION, 9, dlgSet.GetUInt((int)Hword.Dlg.PrintDlg_HWord_Params.MMPREVIEW_DIRECTION));
                }

                // 사진 인쇄 크기
                if (dlgSet.ItemExist((int)Hword.Dlg.PrintDlg_HWord_Params.PICTURE_LENGTH))
                {
                    engineSet.SetUInt(Hwp.Print_Params.DG_PICTURELENGTH, 9, dlgSet.GetUInt((int)Hword.Dlg.PrintDlg_HWord_Params.PICTURE_LENGTH));
                }

                // 엽서 인쇄 영역
                if (dlgSet.ItemExist((int)Hword.Dlg.PrintDlg_HWord_Params.POSTCARD_RANGE))
                {
                    engineSet.SetInt(Hwp.Print_Params.PD_FOSTCARD_PRINT_RANGE, 4, dlgSet.GetInt((int)Hword.Dlg.PrintDlg_HWord_Params.POSTCARD_RANGE));
                }

                // 인쇄 프린터 이름
                if (dlgSet.ItemExist((int)Hword.Dlg.PrintDlg_HWord_Params.PRINTER_NAME))
                {
                    engineSet.SetString(Hwp.Print_Params.DRV_PROP_NAME_PRINTER_SELECT, dlgSet.GetString((int)Hword.Dlg.PrintDlg_HWord_Params.PRINTER_NAME));
                }
                if (dlgSet.ItemExist((int)Hword.Dlg.PrintDlg_HWord_Params.PRINT_TO_FILE))
                {
                    engineSet.SetInt(Hwp.Print_Params.PD_PRINT_TO_FILE, 2, dlgSet.GetUInt((int)Hword.Dlg.PrintDlg_HWord_Params.PRINT_TO_FILE));
                }
                if (dlgSet.ItemExist((int)Hword.Dlg.PrintDlg_HWord_Params.PRINT_COLLATE))
                {
                    engineSet.SetInt(Hwp.Print_Params.PD_PRINT_COLLATE, 2, dlgSet.GetUInt((int)Hword.Dlg.PrintDlg_HWord_Params.PRINT_COLLATE));
                }
                if (dlgSet.ItemExist((int)Hword.Dlg.PrintDlg_HWord_Params.PRINT_REVERSE))
                {
                    engineSet.SetInt(Hwp.Print_Params.PD_PRINT_REVERSE, 2, dlgSet.GetUInt((int)Hword.Dlg.PrintDlg_HWord_Params.PRINT_REVERSE));
                }
                // 인쇄 페이지
                if (dlgSet.ItemExist((int)Hword.Dlg.PrintDlg_HWord_Params.PRINT_FILE_NAME))
                {
                    engineSet.SetString(Hwp.Print_Params.DG_PRINT_FILE_NAME, dlgSet.GetString((int)Hword.Dlg.PrintDlg_HWord_Params.PRINT_FILE_NAME));
                }
                // 자동 함침
                if (dlgSet.ItemExist((int)Hword.Dlg.PrintDlg_HWord_Params.RANGE_COMBINE))
                {
                    engineSet.SetString(Hwp.Print_Params.SS_PRINT_RANGE_COMBINE, dlgSet.GetString((int)Hword.Dlg.PrintDlg_HWord_Params.RANGE_COMBINE));
                }
                //사본 수신처
                if (dlgSet.ItemExist((int)Hword.Dlg.PrintDlg_HWord_Params.RECIPIENT_STATE))
                {
                    engineSet.SetInt(Hwp.Print_Params.WM_COPY_OUR_AGENCY, 4, dlgSet.GetInt((int)Hword.Dlg.PrintDlg_HWord_Params.RECIPIENT_STATE));
                }
                //발행 부서
                if (dlgSet.ItemExist((int)Hword.Dlg.PrintDlg_HWord_Params.RECIPIENT_DEPARTMENT))
                {
                    engineSet.SetInt(Hwp.Print_Params.WM_COPY_DEPARTMENT, 4, dlgSet.GetInt((int)Hword.Dlg.PrintDlg_HWord_Params.RECIPIENT_DEPARTMENT));
                }
                //시행 문서 번호
                if (dlgSet.ItemExist((int)Hword.Dlg.PrintDlg_HWord_Params.RECIPIENT_NUMBER))
                {
                    engineSet.SetInt(Hwp.Print_Params.WM_COPY_NUMBER, 4, dlgSet.GetInt((int)Hword.Dlg.PrintDlg_HWord_Params.RECIPIENT_NUMBER));
                }
                // 인쇄 매수
                if (dlgSet.ItemExist((int)Hword.Dlg.PrintDlg_HWord_Params.PRINT_COPIES))
                {
                    engineSet.SetString(Hwp.Print_Params.DRV_PROP_NAME_PRINTCOUNT, dlgSet.GetString((int)Hword.Dlg.PrintDlg_HWord_Params.PRINT_COPIES));
                }
                // Both copy fields write the same engine print count. When both exist,
                // PROP_NAME_PRINT_COPIES is written last and its value is the one the engine set
                // keeps.
                if (dlgSet.ItemExist((int)Hword.Dlg.PrintDlg_HWord_Params.PROP_NAME_PRINT_COPIES))
                {
                    engineSet.SetString(Hwp.Print_Params.DRV_PROP_NAME_PRINTCOUNT, dlgSet.GetString((int)Hword.Dlg.PrintDlg_HWord_Params.PROP_NAME_PRINT_COPIES));
                }

                return engineSet;
            }
        }
        #endregion

		/// <summary>
		/// Same first-init pattern as the PDF settings actor: the range check and preview handlers
		/// are attached only when the actor was not initialised before this call.
		/// </summary>
		protected override bool OnInit(HwordCommand command)
		{
			bool isInit = this.IsInit;

			if (!base.OnInit(command))
			{
				return false;
			}

			if (!isInit)
			{
				var dlg = this.Dlg as PrintDlg_HWord;
				dlg.CheckPrintRange += this.PrintDlgActor_CheckPrintRange;
				dlg.ExecutePreview += this.PrintDlgActor_ExecutePreview;
			}

			return true;
		}

		/// <summary>
		/// 0 and this actor's SetId become the converter's dlgSetId and engineSetId.
		/// </summary>
		protected override IParameterSetConverter OnCreateParameterSetConverter()
		{
			return new PrintDlgParameterSetConvert(0, SetId);
		}

        /// <summary>
        /// Starts preview from the dialog's current values. The dialog set is converted to an
        /// engine set and serialised as print setting data through the frame's UI helper; only
        /// after that does the active frame enter preview mode.
        /// </summary>
        void PrintDlgActor_ExecutePreview(object sender, RoutedEventArgs e)
        {
            var frame = HwordFrameManager.Instance.ActiveFrame as HwordFrame;
            if (frame == null)
            {
                return;
            }

            HncParameterSetModule.HncParameterSet _ParameterSrt = ParameterSetConverter.ToEngineSet(this.Dlg.Set);
            frame.FrameProxy.GetUIHelper().SerializePrintSettingData(_ParameterSrt, true);

            HwordFrameManager.Instance.ActiveFrame.StartPreviewFrameMode();
        }

		/// <summary>
		/// Picks a printer name from the frame's printer list. The list is split on commas into
		/// entries, and each entry is split on character codes 13 and 31 into fields, with the name
		/// in field 0 and a marker in field 3. An entry marked PRINTER_LAST beats one marked
		/// PRINTER_DEFAULT wherever either appears. If several entries share a marker, the last one
		/// in the list wins.
		/// </summary>
		protected bool GetPrinterName(out string targetPrinter)
		{
			targetPrinter = "";
			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame as HwordFrame;
			if (frame == null)
			{
				return false;
			}

			string printerList = frame.EnumPrinterInfoList();
			if (string.IsNullOrEmpty(printerList))
			{
				return false;
			}

			string[] elemList = printerList.Split(',');
			if (elemList.Length > 0)
			{
				string lastPrinterName = "";
				string defaultPrinterName = "";
				for (int i = 0; i < elemList.Length; i++)
				{
					// Entries with fewer than four fields are skipped, because field 3 would not
					// exist.
					string[] elem = elemList[i].Split((char)(13), (char)(31));
					if (elem.Length > 3)
					{
						if (elem[3] == "PRINTER_LAST")
						{
							lastPrinterName = elem[0];
						}
						else if (elem[3] == "PRINTER_DEFAULT")
						{
							defaultPrinterName = elem[0];
						}
					}
				}
				if (lastPrinterName.Length > 0)
				{
					targetPrinter = lastPrinterName;
					return true;
				}
				else if (defaultPrinterName.Length > 0)
				{
					targetPrinter = defaultPrinterName;
					return true;
				}
			}

			// This is reached with an empty name when there is no frame, the list is empty, or no
			// entry carries either marker.
			return false;
		}

		/// <summary>
		/// Same validation as the PDF settings range check, but with the
		/// IDS_INVALID_PRINT_RANGE_STRING warning. args.result is left untouched when there is no
		/// active HwordFrame or args is null.
		/// </summary>
		void PrintDlgActor_CheckPrintRange(object sender, Hnc.Office.Dlg.PrintDlg_HWord.CheckPrintRangeEventArgs args)
		{
			var frame = HwordFrameManager.Instance.ActiveFrame as HwordFrame;

			if (frame == null)
			{
				return;
			}

			if (args != null)
			{
				var range = args.rangeText;

				if (!frame.Marker.IsValidPrintRange(range))
				{
					HwordApp.Framework.WarningMessageUsingKey("IDS_INVALID_PRINT_RANGE_STRING");
					args.result = false;
					return;
				}

				args.result = true;
			}
		}
	}

	/// <summary>
	/// Actor for the document information dialog. It maps document properties and statistics
	/// between dialog and engine, fills display-only fields and defaults in OnUpdateDlgSet, keeps
	/// the total-statistics choice on the frame after execution, and recomputes statistics when the
	/// dialog asks.
	/// </summary>
	class DocInfoDlgActor : HwordDlgActor
	{
		protected override bool OnInit(HwordCommand command)
		{
			bool isInit = this.IsInit;

			if (!base.OnInit(command))
			{
				return false;
			}

			// GetDocStatistics is attached on the first init only, like the handlers of the other
			// dialog actors here.
			if (!isInit)
			{
				(this.Dlg as DocInfoDlg_Hword).GetDocStatistics += this.DocInfoDlgActor_GetDocStatistics;
			}

			return true;
		}

		protected override IParameterSetConverter OnCreateParameterSetConverter()
		{
			// Text properties use type code 1, counts use 4, and the show-total flag uses 6. Every
			// field maps both ways. FILENAME, PRODUCT_VER and DUMMY are not in this table and are
			// set only in OnUpdateDlgSet.
			var converter = new ParameterSetConverter(0, this.SetId);

			converter.Add((int)HwordDocProperty_Params.LAST_MODIFIED_BY,		1, (int)DocProperty_Params.lastModifiedBy,			1, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
			converter.Add((int)HwordDocProperty_Params.REVISION_NUMBER,		1, (int)DocProperty_Params.revisionNumber,			1, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
			converter.Add((int)HwordDocProperty_Params.KEYWORDS,				1, (int)DocProperty_Params.keywords,				1, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
			converter.Add((int)HwordDocProperty_Params.COMMENTS,				1, (int)DocProperty_Params.comments,				1, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
			converter.Add((int)HwordDocProperty_Params.TITLE,					1, (int)DocProperty_Params.title,					1, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
			converter.Add((int)HwordDocProperty_Params.SUBJECT,				1, (int)DocProperty_Params.subject,					1, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
			converter.Add((int)HwordDocProperty_Params.AUTHOR,				1, (int)DocProperty_Params.author,					1, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
			converter.Add((int)HwordDocProperty_Params.COMPANY,				1, (int)DocProperty_Params.company,					1, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
			converter.Add((int)HwordDocProperty_Params.MANAGER,				1, (int)DocProperty_Params.manager,					1, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
			converter.Add((int)HwordDocProperty_Params.CATEGORY,				1, (int)DocProperty_Params.category,				1, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
			converter.Add((int)HwordDocProperty_Params.HYPERLINK_BASE,		1, (int)DocProperty_Params.hyperlinkBase,			1, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
			converter.Add((int)HwordDocProperty_Params.CREATION_DATE,			1, (int)DocProperty_Params.creationDate,			1, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
			converter.Add((int)HwordDocProperty_Params.MODIFIED_DATE,			1, (int)DocProperty_Params.modifiedDate,			1, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
			converter.Add((int)HwordDocProperty_Params.LAST_SAVE_DATE,		1, (int)DocProperty_Params.lastSaveDate,			1, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
			converter.Add((int)HwordDocProperty_Params.PRINT_DATE,			1, (int)DocProperty_Params.printDate,				1, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
			converter.Add((int)HwordDocProperty_Params.PAGE_NUM,				4, (int)DocProperty_Params.pageNum,					4, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
			converter.Add((int)HwordDocProperty_Params.WORD_NUM,				4, (int)DocProperty_Params.wordNum,					4, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
			converter.Add((int)HwordDocProperty_Params.CHAR_NUM,				4, (int)DocProperty_Params.charNum,					4, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
			converter.Add((int)HwordDocProperty_Params.CHAR_SPACE_NUM,		4, (int)DocProperty_Params.charSpaceNum,			4, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
			converter.Add((int)HwordDocProperty_Params.PARA_NUM,				4, (int)DocProperty_Params.paraNum,					4, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
			converter.Add((int)HwordDocProperty_Params.LINE_NUM,				4, (int)DocProperty_Params.lineNum,					4, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
			converter.Add((int)HwordDocProperty_Params.ASIAN_CHAR_NUM,		4, (int)DocProperty_Params.asianCharNum,			4, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
			converter.Add((int)HwordDocProperty_Params.NON_ASIAN_WORD_NUM,	4, (int)DocProperty_Params.nonAsianWordNum,			4, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
			converter.Add((int)HwordDocProperty_Params.TOTAL_PAGE_NUM,		4, (int)DocProperty_Params.totalPageNum,			4, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
			converter.Add((int)HwordDocProperty_Params.TOTAL_WORD_NUM,		4, (int)DocProperty_Params.totalWordNum,			4, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
			converter.Add((int)HwordDocProperty_Params.TOTAL_CHAR_NUM,		4, (int)DocProperty_Params.totalCharNum,			4, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
			converter.Add((int)HwordDocProperty_Params.TOTAL_CHAR_SPACE_NUM,	4, (int)DocProperty_Params.totalCharSpaceNum,		4, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
			converter.Add((int)HwordDocProperty_Params.TOTAL_PARA_NUM,		4, (int)DocProperty_Params.totalParaNum,			4, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
			converter.Add((int)HwordDocProperty_Params.TOTAL_LINE_NUM,		4, (int)DocProperty_Params.totalLineNum,			4, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
			converter.Add((int)HwordDocProperty_Params.TOTAL_ASIAN_CHAR_NUM,	4, (int)DocProperty_Params.totalAsianCharNum,		4, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
			converter.Add((int)HwordDocProperty_Params.TOTAL_NON_ASIAN_WORD_NUM, 4, (int)DocProperty_Params.totalNonAsianWordNum,	4, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
			converter.Add((int)HwordDocProperty_Params.SHOW_TOTAL_DOC_STATISTICS, 6, (int)DocProperty_Params.showTotalDocStatistics, 6, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
			return converter;
		}

		/// <summary>
		/// Adjusts the dialog set for display. It sets the local file path and product version,
		/// fills an empty title, subject or author from user info, and reformats the dates through
		/// GetDateString. It then sets DUMMY to 0 and copies the frame's total-statistics flag.
		/// Nothing is changed when there is no HwordFrame or UI helper.
		/// </summary>
		protected override void OnUpdateDlgSet(HncParameterSetModule.HncParameterSet dlgSet)
		{
			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame as HwordFrame;
			if (frame == null)
			{
				return;
			}

			HwordAppModule.HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
			if (uiHelper == null)
			{
				return;
			}


			string filePath = frame.Document.GetLocalFilePath();
			dlgSet.SetString((int)HwordDocProperty_Params.FILENAME, filePath);

			string[] productInfoList = uiHelper.GetProductInfo();
			// Element 3 of the product info array is used as the version text, so the array must
			// hold at least four elements.
			dlgSet.SetString((int)HwordDocProperty_Params.PRODUCT_VER, productInfoList[3]);

			if (dlgSet.ItemExist((int)HwordDocProperty_Params.TITLE))
			{
				string param = dlgSet.GetString((int)HwordDocProperty_Params.TITLE);
				// Only an empty value is replaced. A title already stored in the document is kept,
				// while an empty one takes the user's title setting. Subject and author below
				// follow the same rule with their own user info fields.
				if (param.Length == 0)
				{
					param = uiHelper.GetUserInfo(HwordAppModule.UserInfo.USER_TITLE);
					dlgSet.SetString((int)HwordDocProperty_Params.TITLE, param);
				}
			}


			if (dlgSet.ItemExist((int)HwordDocProperty_Params.SUBJECT))
			{
				string param = dlgSet.GetString((int)HwordDocProperty_Params.SUBJECT);
				if (param.Length == 0)
				{
					param = uiHelper.GetUserInfo(HwordAppModule.UserInfo.USER_HANTEXT);
					dlgSet.SetString((int)HwordDocProperty_Params.SUBJECT, param);
				}
			}

			if (dlgSet.ItemExist((int)HwordDocProperty_Params.AUTHOR))
			{
				string param = dlgSet.GetString((int)HwordDocProperty_Params.AUTHOR);
				if (param.Length == 0)
				{
					param = uiHelper.GetUserInfo(HwordAppModule.UserInfo.USER_NAME);
					dlgSet.SetString((int)HwordDocProperty_Params.AUTHOR, param);
				}
			}

			// Creation and last-save dates are always passed through GetDateString when present.
			// The modified date has an extra file-type rule below.
			if (dlgSet.ItemExist((int)HwordDocProperty_Params.CREATION_DATE))
			{
				string param = uiHelper.GetDateString(dlgSet.GetString((int)HwordDocProperty_Params.CREATION_DATE));
				dlgSet.SetString((int)HwordDocProperty_Params.CREATION_DATE, param);
			}

			if (dlgSet.ItemExist((int)HwordDocProperty_Params.MODIFIED_DATE))
			{
				string param = "";
				// The modified date is blanked only for a path whose extension is exactly ".pdf",
				// because the comparison is case-sensitive. So "a.pdf" shows no modified date,
				// while "a.PDF" or "a.docx" gets the formatted date.
				if(System.IO.Path.GetExtension(filePath) != ".pdf") param = uiHelper.GetDateString(dlgSet.GetString((int)HwordDocProperty_Params.MODIFIED_DATE));
				dlgSet.SetString((int)HwordDocProperty_Params.MODIFIED_DATE, param);
			}

			if (dlgSet.ItemExist((int)HwordDocProperty_Params.LAST_SAVE_DATE))
			{
				string param = uiHelper.GetDateString(dlgSet.GetString((int)HwordDocProperty_Params.LAST_SAVE_DATE));
				dlgSet.SetString((int)HwordDocProperty_Params.LAST_SAVE_DATE, param);
			}

			// DocStatisticsDlgActor runs this method and then sets DUMMY to 2, so the two actors
			// differ only in this value.
			dlgSet.SetInt((int)HwordDocProperty_Params.DUMMY, 4, 0);
			// 1 when the frame shows total statistics, otherwise 0. OnExecute stores the confirmed
			// value back on the frame, and this line reads it into the dialog again.
			dlgSet.SetUInt((int)HwordDocProperty_Params.SHOW_TOTAL_DOC_STATISTICS, 6, frame.IsShowTotalDocStatistics ? 1 : 0);
		}

		/// <summary>
		/// After the base execution succeeds, the showTotalDocStatistics value of the executed set,
		/// read with the engine-side key, is stored on the active frame. Only the value 1 turns it
		/// on; any other value turns it off.
		/// </summary>
		protected override bool OnExecute(HncParameterSetModule.HncParameterSet set)
		{
			if (base.OnExecute(set))
			{
				HwordFrame frame = HwordFrameManager.Instance.ActiveFrame as HwordFrame;

				int isShow = set.GetUInt((int)DocProperty_Params.showTotalDocStatistics);
				frame.IsShowTotalDocStatistics = (isShow == 1);

				return true;
			}
			return false;
		}

		/// <summary>
		/// Recomputes statistics on demand. The current dialog values are converted to an engine
		/// set, and the document computes statistics from it under a wait cursor. The result is
		/// converted back to dialog form and merged into the live dialog set.
		/// </summary>
		void DocInfoDlgActor_GetDocStatistics(object sender, RoutedEventArgs e)
		{
			HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame as HwordFrame;
			if (activeFrame == null)
			{
				return;
			}

			var docProxy = activeFrame.Document;

			HncParameterSetModule.HncParameterSet engineSet = ParameterSetConverter.ToEngineSet(this.Dlg.Set);

			activeFrame.FrameWindow.WaitCursor();
			HncParameterSetModule.HncParameterSet resultSet = docProxy.GetStatisticInfo(engineSet);
			activeFrame.FrameWindow.RestoreCursor();

			// Each intermediate set is disposed as soon as the next one has been built from it:
			// the engine request after the query, the result after conversion, and the converted
			// set after the merge.
			engineSet.Dispose();
			engineSet = null;

			HncParameterSetModule.HncParameterSet dlgSet = ParameterSetConverter.ToDlgSet(resultSet);
			resultSet.Dispose();
			resultSet = null;

			Dlg.Set.Merge(dlgSet);
			dlgSet.Dispose();
			dlgSet = null;
		}
	}

	/// <summary>
	/// Same as the document info actor, except that DUMMY is 2 instead of 0 after the base update.
	/// </summary>
	class DocStatisticsDlgActor : DocInfoDlgActor
	{
		protected override void OnUpdateDlgSet(HncParameterSetModule.HncParameterSet dlgSet)
		{
			base.OnUpdateDlgSet(dlgSet);
			dlgSet.SetInt((int)HwordDocProperty_Params.DUMMY, 4, 2);
		}
	}

	/// <summary>
	/// Maps the password and its confirmation to the save parameters. Before display it marks
	/// whether a password is set and shows the application name.
	/// </summary>
	class DocPasswordDlgActor : HwordDlgActor
	{
		protected override IParameterSetConverter OnCreateParameterSetConverter()
		{
			var converter = new ParameterSetConverter(0, this.SetId);

			converter.Add((int)Hword.Dlg.DocPassword_Params.PASSWORD,				1,	(int)HwordActor.FileSave_Params.DOC_PASSWD,				1, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
			converter.Add((int)Hword.Dlg.DocPassword_Params.CONFIRM_PASSWORD,		1,	(int)HwordActor.FileSave_Params.REPEAT_PASSWORD,	1, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);

			return converter;
		}

		protected override void OnUpdateDlgSet(HncParameterSetModule.HncParameterSet dlgSet)
		{
			var password = dlgSet.GetString((int)Hword.Dlg.DocPassword_Params.PASSWORD);
			var repeat = dlgSet.GetString((int)Hword.Dlg.DocPassword_Params.CONFIRM_PASSWORD);

			// PASSWORD_SET is 1 only when both strings are non-empty and 0 when either is null or
			// empty. For example, a stored password with an empty confirmation gives 0.
			if (!string.IsNullOrEmpty(password) && !string.IsNullOrEmpty(repeat))
			{
				dlgSet.SetUInt((int)Hword.Dlg.DocPassword_Params.PASSWORD_SET, 9, 1);
			}
			else
			{
				dlgSet.SetUInt((int)Hword.Dlg.DocPassword_Params.PASSWORD_SET, 9, 0);
			}

			dlgSet.SetString((int)Hword.Dlg.DocPassword_Params.FRAME_NAME, HwordApp.StringManager.AppName);
		}
	}

	/// <summary>
	/// The four PDF password fields map to the same ids on both sides, with type code 1 for the
	/// user password pair and 5 for the owner password pair.
	/// </summary>
	class PdfDocPasswordDlgActor : HwordDlgActor
	{
		protected override IParameterSetConverter OnCreateParameterSetConverter()
		{
			ParameterSetConverter converter = new ParameterSetConverter(0, this.SetId);

			converter.Add((int)Hword.Dlg.PdfDocPassword_Params.PDFUSERPW,		1, (int)Hword.Dlg.PdfDocPassword_Params.PDFUSERPW,			1, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
			converter.Add((int)Hword.Dlg.PdfDocPassword_Params.CONFIRMuserpw,	1, (int)Hword.Dlg.PdfDocPassword_Params.CONFIRMuserpw,		1, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
			converter.Add((int)Hword.Dlg.PdfDocPassword_Params.PDFOWNERPW,		5, (int)Hword.Dlg.PdfDocPassword_Params.PDFOWNERPW,			5, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
			converter.Add((int)Hword.Dlg.PdfDocPassword_Params.PDFOWNERPWREPEAT,5, (int)Hword.Dlg.PdfDocPassword_Params.PDFOWNERPWREPEAT,	5, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);

			return converter;
		}

		protected override void OnUpdateDlgSet(HncParameterSetModule.HncParameterSet dlgSet)
		{
			base.OnUpdateDlgSet(dlgSet);
		}
	}

	/// <summary>
	/// Opens the documents chosen in the general file open dialog.
	/// </summary>
	class OpenDlgActor : HwordFrameActor
	{
		/// <summary>
		/// The command is always enabled while the active frame has no view, so files can be opened
		/// with no document showing; otherwise the base rule decides.
		/// </summary>
		protected override bool OnIsEnabled(HwordCommand command)
		{
			if (HwordFrameManager.Instance.ActiveFrame.ActiveView == null)
			{
				return true;
			}

			return base.OnIsEnabled(command);
		}

		protected override bool OnRun(Hnc.Controls.RunEventArgs args)
		{
			HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame as HwordFrame;
			if (activeFrame == null)
			{
				return false;
			}

			HwordAppModule.HwordDocProxy doc = activeFrame.Document;

			// The dialog starts in the current document's folder only when that file still exists;
			// otherwise folder stays empty.
			string folder = string.Empty;

			if (doc != null && doc.GetFilePath().Length > 0)
			{
				if (System.IO.File.Exists(doc.GetFilePath()))
				{
					folder = System.IO.Path.GetDirectoryName(doc.GetFilePath());
				}
			}

			HwordFileDialogManager.HwordFileDialogInfo dialogInfo = null;
			bool bResult = false;
			// A confirmed dialog returns true even when dialogInfo is null. Only a false return
			// from the popup gives false, and that case also updates the status bar with false.
			if (HwordFileDialogManager.Instance.OnPopupDialog(HwordFileDialogManager.Type.FileOpen, folder, "", out dialogInfo, activeFrame.GetWindowHandle()))
			{
				if (dialogInfo != null)
				{
					int openType = 0;
					// openType starts at 0 and keeps that value if the property call leaves it
					// unchanged. The same value is used for every selected file.
					HwordApp.Instance.EngineSiteProxy.GetProperty((uint)Hword.Dlg.Common_Params.COM_PROP_OPEN_TYPE, ref openType);

					// Each selected file is passed in turn to ActiveFrame.OpenDocument with that
					// open type.
					foreach (string fileName in dialogInfo.FileNames)
					{
						HwordFrameManager.Instance.ActiveFrame.OpenDocument(fileName, (HwordDefine.OpenType)openType);
					}
				}

				bResult = true;
			}

			if (bResult == false)
			{
				HwordApp.Framework.Update((uint)Hword.Actor.Common_Params.CF_STATUS_BAR, false);
			}

			return bResult;
		}
	}

	/// <summary>
	/// Like OpenDlgActor, but it uses the PDF open dialog and passes PDFFILE_OPEN to each
	/// OpenDocument call. It also differs in three ways: the initial folder comes from the document
	/// path without checking that the file exists, a null dialog result returns false, and nothing
	/// touches the status bar when the dialog is not confirmed.
	/// </summary>
	class FileOpenPdfDlgActor : HwordFrameActor
	{
		/// <summary>
		/// Same enablement rule as OpenDlgActor: always enabled while the active frame has no view.
		/// </summary>
		protected override bool OnIsEnabled(HwordCommand command)
		{
			if (HwordFrameManager.Instance.ActiveFrame.ActiveView == null)
			{
				return true;
			}

			return base.OnIsEnabled(command);
		}

		protected override bool OnRun(Hnc.Controls.RunEventArgs args)
		{
			HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame as HwordFrame;
			if (activeFrame == null)
			{
				return false;
			}

			HwordAppModule.HwordDocProxy doc = activeFrame.Document;

			string folder = string.Empty;

			// Unlike OpenDlgActor, the folder is taken from the path even when the file no longer
			// exists on disk.
			if (doc != null && doc.GetFilePath().Length > 0)
			{
				folder = System.IO.Path.GetDirectoryName(doc.GetFilePath());
			}

			HwordFileDialogManager.HwordFileDialogInfo dialogInfo = null;
			if (HwordFileDialogManager.Instance.OnPopupDialog(HwordFileDialogManager.Type.FileOpenPdf, folder, "", out dialogInfo, activeFrame.GetWindowHandle()))
			{
				if (dialogInfo == null)
				{
					return false;
				}

				int openType = 0;
				HwordApp.Instance.EngineSiteProxy.GetProperty((uint)Hword.Dlg.Common_Params.COM_PROP_OPEN_TYPE, ref openType);
				// Every selected file is opened with the engine's open type plus the PDF open
				// attribute, and the command returns true after the loop.
				foreach (string fileName in dialogInfo.FileNames)
				{
					HwordFrameManager.Instance.ActiveFrame.OpenDocument(fileName, (HwordDefine.OpenType)openType, HwordDefine.OpenAttr.PDFFILE_OPEN);
				}
				return true;
			}

			return false;
		}
	}
}
