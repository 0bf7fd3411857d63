/*
 * Connects several editor dialogs to the active document engine through parameter sets. The
 * clipart actor gives its dialog a site object. The dialog calls the site to fill category and
 * image lists from category files in shared and user data folders. When the user inserts, the site
 * converts the chosen image path into an engine set that carries the pixel size, and runs the
 * insert action on the active frame. The caption actor keeps a per-label map of position,
 * numbering style and exclude flag, and connects it to the dialog's delegates. It also converts
 * between dialog list indices and engine numbering formats, and stores the last label in the
 * current-user registry. The notes display, notes option, ruby text and character import actors
 * either rewrite engine sets around a dialog or decide whether it opens at all.
 */
using HncParameterSetModule;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

using Hnc.Office.Dlg;

using Hword.Dlg;

using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Office.Controls.Manager;
using Hnc.Office.Util;

using HncOfficeModule;

using HwordAppModule;
using HwordDefine;
using static HwordDefine.Default;

namespace Hword.Actor
{
    /// <summary>
    /// 그림 액터
    /// </summary>
    internal class InsertClipartDlgActor : HwordDlgActor
    {
        #region 이벤트 처리 메소드
        /// <summary>
        /// 액터 초기화 메소드
        /// </summary>
        /// <returns>true for successful; othrewise false</returns>
        protected override bool OnInit(HwordCommand command)
        {
            // When the light-size option is on without the TFOffice option, clipart data may be
            // absent. If either category file is missing, the download is started and the actor
            // stops, so the dialog opens only once both files exist.
            if(!HwordApp.ControlEngine.Framework.IsOption("TFOffice") && HwordApp.ControlEngine.Framework.IsOption("LightSize"))
            {
                if(!InternalAddin.HncExistInternalAddin("${SharedData}\\Clipart\\category.ini")
                   || !InternalAddin.HncExistInternalAddin("${SharedData}\\Clipart\\CommonClipart\\category.ini"))
                {
                    InternalAddin.HncDownloadInternalAddin("IDS_InsertClipart");
                    return false;
                }
            }
            // Read before base.OnInit runs, so the site setup below depends on the state this
            // actor had before this call, not after it.
            var initExist = IsInit;
            // If a modeless instance of this dialog already exists, it is shown again and
            // initialization returns false, so a second dialog is never built.
            var dlg = HwordApp.ControlEngine.DlgManager.GetModeless(command.DlgName) as Hnc.Controls.Views.Dialog;
            if (dlg != null)
            {
                dlg.Show();
                return false;
            }

            if (!base.OnInit(command))
            {
                return false;
            }

            if (!initExist)
            {
                // Only action id 54275 makes the dialog modeless; every other action id keeps the
                // default modality.
                if (ActionId == 54275)
                {
                    IsModeless = true;
                }

                var insertClipartDlg = Dlg as InsertClipartDlg;
                if (insertClipartDlg == null)
                {
                    return false;
                }
                // The site gets the actor's converter and action id. InsertClipart later uses
                // both: the converter builds the engine set and the action id selects which action
                // runs.
                insertClipartDlg.Site = new HwordInsertClipartSite(insertClipartDlg, ParameterSetConverter, ActionId);
            }

            return true;
        }

        /// <summary>
        /// 파라미터 셋 변환기 생성 메소드
        /// </summary>
        /// <returns>파라미터 셋 변환기 인터페이스</returns>
        protected override IParameterSetConverter OnCreateParameterSetConverter()
        {
            // Dialog set id 0 and engine set id 512. ToEngineSet below writes the image path under
            // the item whose id equals the engine set id, and writes width and height under items
            // 513 and 514.
            return new InsertClipartDlgParameterSetConvert(0, 512);
        }
        #endregion

        /// <summary>
        /// Decorator Pattern Class - HwordApp을 조각 모음 프로퍼티 Site로 감싸서 넘기는 클래스
        /// </summary>
        private class HwordInsertClipartSite : InsertClipartDlg.IInsertClipartSite, IDisposable
        {
            #region variables
            /// <summary>
            /// A single manager is reused for both tabs. LoadCategoryList resets its paths and
            /// section names on every call, and Dispose releases it together with the site.
            /// </summary>
            private CHwordDrawTemplateMgr clipartManager;
            /// <summary>
            /// The category and image widgets of the tab last passed to SetLists. LoadImageList
            /// never calls SetLists, so LoadCategoryList must run for a tab before its images are
            /// loaded; otherwise LoadImageList works on the previous tab's widgets.
            /// </summary>
            private List currentCatList;
            private List currentImgList;

            /// <summary>
            /// The actor's converter; only InsertClipart uses it, to turn the dialog set into an
            /// engine set.
            /// </summary>
            private IParameterSetConverter converter;

            /// <summary>
            /// The action id the actor was started with. InsertClipart compares it to decide
            /// whether to replace the set with an image brush.
            /// </summary>
            private int cuurentActionID;
            #endregion

            #region properties
            public InsertClipartDlg Dlg { get; private set; }
            #endregion

            #region Constructor, Destructor etc...
            /// <summary>
            /// 생성자
            /// </summary>
            public HwordInsertClipartSite(InsertClipartDlg dlg, IParameterSetConverter setConverter, int actionID)
            {
                Dlg = dlg;
                this.converter = setConverter;
                clipartManager = new CHwordDrawTemplateMgr();
                this.cuurentActionID = actionID;
            }

            /// <summary>
            /// Guards Dispose so that a second call does not dispose the clipart manager again.
            /// </summary>
            private bool disposed = false;

            /// <summary>
            /// 일반 자원 해제 메소드
            /// </summary>
            public void Dispose()
            {
                Dispose(true);
            }

            /// <summary>
            /// 상속관계에 있는 클래스에서 재정의되어야하는 가상 자원 해제 메소드
            /// </summary>
            /// <param name="disposing">정리작업 세부내용 입력 파라미터</param>
            protected virtual void Dispose(bool disposing)
            {
                if (disposed)
                {
                    return;
                }

                if (disposing)
                {
                    clipartManager.Dispose();
                }

                disposed = true;
            }
            #endregion

            #region 사이트 관련 인터페이스 구현
            /// <summary>
            /// 카테고리 리스트 로드
            /// </summary>
            /// <param name="type">관리해야할 카테고리가 놓여있는 탭의 타입</param>
            public bool LoadCategoryList(InsertClipartDlg.TabType type)
            {
                // SetLists runs first so that currentCatList points at this tab's widget. If the
                // tab has no lists, the field keeps its earlier value or stays null, and the null
                // check below stops the load.
                SetLists(type);
                if (Dlg == null || Dlg.SysSectionName == null || Dlg.UserSectionName == null || currentCatList == null)
                {
                    return false;
                }

                // Standard tab uses the CommonClipart subfolder and the shared tab uses the
                // Clipart root, each under shared or user data. An unknown tab type gives null and
                // the load stops.
                string systemDir = GetAppDirectory(type); // build path
                string userDir = GetAppDirectory(type, true); // build path
                if (string.IsNullOrEmpty(systemDir) || string.IsNullOrEmpty(userDir))
                {
                    return false;
                }

                // Paths and section names must be set before LoadCategory reads the category
                // files; LoadCategory reads from whatever was set last.
                clipartManager.SetPath(systemDir, userDir);
                clipartManager.SetSectionName(Dlg.SysSectionName, Dlg.UserSectionName);
                bool isLoaded = clipartManager.LoadCategory();
                if (!isLoaded)
                {
                    return false;
                }

                // A list that is already filled is left as it is, so each tab's categories are
                // read once. Switching back to a tab does not add duplicates, and its current
                // selection is kept.
                if (currentCatList.ItemsCount != 0)
                {
                    return true;
                }

                // User categories are added first, in index order; null names are skipped. A count
                // of zero or below adds nothing.
                int itemCount = clipartManager.GetCategoryIdCount(Dlg.UserSectionName); // get itemcount
                string itemID = string.Empty;

                if (itemCount > 0)
                {
                    for (int i = 0; i < itemCount; i++)
                    {
                        itemID = clipartManager.GetCategoryIdStr(Dlg.UserSectionName, i); // get name string
                        if (itemID != null)
                        {
                            // set item
                            currentCatList.AddItem(new Data(itemID, null, null));
                        }
                    }
                }

                // Section 갯수 읽기
                int countSection = clipartManager.GetCategoryIdCount(Dlg.SysSectionName);
                // A count of -1 on the system section means the section could not be read. User
                // entries already added stay in the list even though false is returned. A count of
                // 0 only skips the loop.
                if (countSection == -1)
                {
                    return false; // section목록 오류
                }

                // Name, Path읽는다.
                string valueStr = string.Empty;
                string sPath = string.Empty;
                // Each system entry's value is a folder path that is made absolute, and the
                // category is listed only if that folder exists. For example, with three entries
                // where the second folder has been removed, only the first and third names are
                // added after the user categories.
                for (int i = 0; i < countSection; i++)
                {
                    valueStr = clipartManager.GetCategoryValueStr(Dlg.SysSectionName, i); // get valuestr                    
                    sPath = PathUtil.PathToAbsolute(valueStr); ;  // 실제 절대경로로 바꿈

                    var pDir = new DirectoryInfo(sPath); // 폴더 존재여부 체크
                    if (pDir != null)
                    {
                        if (pDir.Exists)
                        {
                            itemID = clipartManager.GetCategoryIdStr(Dlg.SysSectionName, i); // Name get
                            if (!string.IsNullOrEmpty(itemID))
                            {
                                currentCatList.AddItem(new Data(itemID, null, null));
                            }
                        }
                    }
                }

                // Selects the first category so that a following LoadImageList has a selection to
                // load.
                currentCatList.SelectedIndex = 0;

                return true;
            }

            /// <summary>
            /// 이미지 리스트 로드
            /// </summary>
            /// <param name="type">관리해야할 이미지가 놓여있는 탭의 타입</param>
            /// <returns>없음</returns>
            public bool LoadImageList(InsertClipartDlg.TabType type)
            {
                // Depends on the widgets chosen by the last LoadCategoryList call. The type
                // argument only decides which clipart type the manager loads.
                if (Dlg == null || currentImgList == null || currentCatList == null)
                {
                    return false;
                }

                // The list is cleared before any further check, so a failed load leaves it empty
                // instead of showing the previous category's images.
                currentImgList.RemoveAll();
                if (currentCatList.SelectedIndex == -1
                    || Dlg.SysSectionName == null || Dlg.UserSectionName == null)
                {
                    return false;
                }
                string selString = currentCatList.SelectedItem.ToString();
                if (string.IsNullOrEmpty(selString))
                {
                    return false;
                }

                // The standard tab loads clipart type 0; every other tab type loads type 1.
                int clipartType = (type == InsertClipartDlg.TabType.Standard) ? 0 : 1;

                if (!clipartManager.LoadItem(selString, clipartType))
                {
                    return false;
                }

                // A negative user count is clamped to 0. For example, a user count of -1 with 5
                // system items gives 5 iterations, all read from the system section.
                int userItemCount = Math.Max((int)clipartManager.GetItemIdCount(Dlg.UserSectionName), 0);
                int sysItemCount = clipartManager.GetItemIdCount(Dlg.SysSectionName);
                int itemCount = userItemCount + sysItemCount;
                string itemPath = "";
                string itemID = "";
                // Indices below userItemCount read the user section; later indices read the system
                // section after subtracting userItemCount. For example, 2 user and 3 system items
                // give i=0,1 as user 0,1 and i=2..4 as system 0..2, so user images come first.
                for (int i = 0; i < itemCount; ++i)
                {
                    if (i < userItemCount)
                    {
                        itemID = clipartManager.GetItemIdStr(Dlg.UserSectionName, i);
                        itemPath = clipartManager.GetItemValueStr(Dlg.UserSectionName, i);
                    }
                    else
                    {
                        itemID = clipartManager.GetItemIdStr(Dlg.SysSectionName, i - userItemCount);
                        itemPath = clipartManager.GetItemValueStr(Dlg.SysSectionName, i - userItemCount);
                    }

                    // An entry with an empty id or path, or an image whose file is missing, ends
                    // the load with false. Images added so far stay in the list and no selection
                    // is set.
                    if (string.IsNullOrEmpty(itemID) || string.IsNullOrEmpty(itemPath))
                    {
                        return false;
                    }

                    // ListBoxItem에 넣을 아이템들
                    var pImage = GetImage(itemPath);
                    if (pImage == null)
                    {
                        return false; // following process is ignored;
                    }

                    // Each item stores its name, its image and its file path, in that order.
                    currentImgList.AddItem(new Data(itemID, pImage, itemPath));
                }

                currentImgList.SelectedIndex = 0;
                return true;
            }

            /// <summary>
            /// 다운로드 콘텐츠 리스트 로드
            /// </summary>
            /// <returns>없음</returns>
            public bool LoadDownloadContentsList()
            {
                // The download tab does not depend on SetLists and works on the dialog's download
                // list directly.
                if (Dlg == null || Dlg.DownloadImageList == null)
                {
                    return false;
                }
                var imageList = Dlg.DownloadImageList as Hnc.Controls.Widgets.List;
                if(imageList == null)
                {
                    return false;
                }

                // Cleared first, for the same reason as in LoadImageList: a failed load shows an
                // empty list, not stale items.
                imageList.RemoveAll();

                if (string.IsNullOrEmpty(Dlg.DownloadClipartDirectory))
                {
                    return false;
                }

                // File entries come from the asset info manager under the "CLIPART" key. A null or
                // empty result leaves the list empty and returns false.
                List<AssetFileInfo> info = DramezaAssetInfoManager.GetAssetFileInfo("CLIPART");
                if (info == null || info.Count == 0)
                {
                    return false;
                }

                var fileCount = info.Count;
                var title = string.Empty;
                var filePath = string.Empty;
                for (int i = 0; i < fileCount; i++)
                {
                    title = info[i].Title;            
                    // The file name is appended directly to the directory string, so the directory
                    // must end with a separator. The joined path is then made absolute.
                    filePath = Dlg.DownloadClipartDirectory + info[i].FileName;

                    // Unlike LoadImageList, an entry with no title, a missing file or an image
                    // that cannot be built is skipped and the loop continues.
                    if (!string.IsNullOrEmpty(title) && !string.IsNullOrEmpty(filePath))
                    {
                        filePath = PathUtil.PathToAbsolute(filePath);
                        if (!string.IsNullOrEmpty(filePath) && File.Exists(filePath))
                        {
                            var pItem = GetImage(filePath);
                            if (pItem != null)
                            {
                                imageList.AddItem(new Data(title, pItem, filePath));
                            }
                        }
                    }
                }

                // 0번째 인덱스의 클립아트 보여주기
                imageList.SelectedIndex = 0;
                return true;
            }

            public bool InitKeySearch()
            {
                // An app-wide property records whether keyword search has been set up, and the
                // cast requires it to hold a bool. Only while it is false is the engine init
                // called with 1. Its result is stored, so a failed init is tried again on the next
                // call. The method returns true in either case.
                bool bkeyWord = (bool)HwordApp.Instance.AppProperty.GetProperty(HwordDefine.Default.FrameProperty.PROPERTY_INIT_SEARCH_KEYWORD);
                if(bkeyWord == false)
                {
                    bkeyWord = HwpEngineWrapper.ClipartUtilProxy.InitKeySearch(1);
                    HwordApp.Instance.AppProperty.SetProperty(HwordDefine.Default.FrameProperty.PROPERTY_INIT_SEARCH_KEYWORD, bkeyWord);
                }

                return true;
            }

            /// <summary>
            /// 다이얼로그에서 스타일 삽입
            /// </summary>
            /// <returns>없음</returns>
            public void InsertClipart()
            {
                // Dlg.Set holds the dialog's choice. The converter turns it into an engine set
                // that carries the image path and pixel size.
                if (Dlg == null || Dlg.Set == null)
                {
                    return;
                }

                var engSet = converter.ToEngineSet(Dlg.Set);
                if (engSet == null)
                {
                    return;
                }

                var activeFrame = HwordFrameManager.Instance.ActiveFrame;
                if (activeFrame == null)
                {
                    return;
                }
                // The selection type and UI helper are read from the active frame; they are used
                // only by the branch below.
                var marker = activeFrame.Marker;
                var selType = marker.GetSelectionType();
                var uiHelper = activeFrame.FrameProxy.GetUIHelper();

                // Only the header/footer image action with a selection of type 210 and a path in
                // item 512 takes this branch; the set is swapped for an image brush and this call
                // runs action 55121.
                var actionID = cuurentActionID;
                if (cuurentActionID == 55567
                        && (int)selType == 210
                        && engSet.ItemExist(512))
                {
                    var path = engSet.GetString(512);
                    if (string.IsNullOrEmpty(path))
                    {
                        return;
                    }
                    engSet = uiHelper.GetImageBrush(0, path);

                    if (engSet == null)
                    {
                        return; // 그림 삽입 실패
                    }
                    // Only the local action id changes, so the field keeps its value for later
                    // inserts.
                    actionID = 55121;

                }

                // The set is executed on the active frame, a toast confirms the insert, the set is
                // disposed, and focus goes back to the main view so that input reaches the
                // document.
                activeFrame.ExecuteSetAction(actionID, engSet);
                HwordApp.Framework.Toast(HwordApp.StringManager.GetString("IDS_T_InsertClipart"), false);

                engSet.Dispose();
                engSet = null;
                activeFrame.SetFocusMainView();
            }

            /// <summary>
            /// 리스트 박스의 정보를 파라미터 셋으로 부터 할당
            /// </summary>
            public void SetLists(InsertClipartDlg.TabType type)
            {
                // An unknown tab type leaves the current lists unchanged.
                if (Dlg == null)
                {
                    return;
                }

                switch (type)
                {
                    case InsertClipartDlg.TabType.Standard:
                        {
                            // The lists switch only when both widgets exist; otherwise the
                            // previous tab's lists remain current.
                            if (Dlg.StandardCategoryList != null && Dlg.StandardImageList != null)
                            {
                                currentCatList = Dlg.StandardCategoryList as Hnc.Controls.Widgets.List;
                                currentImgList = Dlg.StandardImageList as Hnc.Controls.Widgets.List;
                            }
                        }
                        break;
                    case InsertClipartDlg.TabType.Shared:
                        {
                            if (Dlg.SharedCategoryList != null && Dlg.SharedCategoryList != null)
                            {
                                currentCatList = Dlg.SharedCategoryList as Hnc.Controls.Widgets.List;
                                currentImgList = Dlg.SharedImageList as Hnc.Controls.Widgets.List;
                            }
                        }
                        break;
                }
            }


            /// <summary>
            /// 이미지 데이터 생성 메소드
            /// </summary>
            /// <param name="path">절대 경로</param>
            /// <returns>이미지 데이터</returns>
            public Hnc.Controls.Image GetImage(string path)
            {
                /// 3. 경로를 이용해 클립아트 이미지 생성
                var pFileInfo = new FileInfo(path);
                // Returns null for a missing file. LoadImageList then stops and
                // LoadDownloadContentsList skips the entry.
                if (pFileInfo == null || !pFileInfo.Exists)
                {
                    return null;
                }

                // The control engine builds the image from the absolute path.
                var pClipArtBitMap = new Hnc.Controls.Image(HwordApp.ControlEngine, path);

                return pClipArtBitMap;
            }

            /// <summary>
            /// 어플리케이션 폴더 생성 메소드
            /// </summary>
            /// <param name="type">클립아트 탭의 타입</param>
            /// <param name="isUserData">사용자 폴더를 리턴할지 확인하는 변수</param>
            /// <returns>폴더 경로</returns>
            public string GetAppDirectory(InsertClipartDlg.TabType type, bool isUserData = false)
            {
                // The returned path still contains the SharedData or UserData token.
                // LoadCategoryList passes it unchanged to the manager's SetPath.
                string directoryStr = string.Empty;
                if (type == InsertClipartDlg.TabType.Standard)
                {
                    // 일반
                    directoryStr = (isUserData == false) ? "${SharedData}\\Clipart\\CommonClipart\\" : "${UserData}\\Clipart\\CommonClipart\\";
                }
                else if (type == InsertClipartDlg.TabType.Shared)
                {
                    // 사용자
                    directoryStr = (isUserData == false) ? "${SharedData}\\Clipart\\" : "${UserData}\\Clipart\\";
                }
                else
                {
                    return null;
                }

                return directoryStr;
            }

            /// <summary>
            /// 선택모드로 마우스 핸들러 변경
            /// </summary>
            /// <returns>없음</returns>
            public void SetSelectMouseMode()
            {
                // Switches the app's marker to single-select mouse mode; if there is no marker,
                // nothing happens.
                var activeMarker = HwordApp.Marker;
                if (activeMarker == null)
                {
                    return;
                }

                activeMarker.SetMouseMode(MouseHandlerType.MHT_SNGL_SELECT_MODE);
            }
            #endregion
        }

        /// <summary>
        /// 파라미터 셋 변환기 클래스
        /// </summary>
        private class InsertClipartDlgParameterSetConvert : IParameterSetConverter
        {
            #region variables
            /// <summary>
            /// Id for sets built by ToDlgSet.
            /// </summary>
            private int dlgSetId;
            /// <summary>
            /// Id for sets built by ToEngineSet; it is also used as the item id for the image path.
            /// </summary>
            private int engineSetId;
            #endregion

            #region Constructor, Destructor etc ...
            /// <summary>
            /// 생성자
            /// </summary>
            /// <param name="dlgSetId">다이얼로그용 파라미터 셋 아이디</param>
            /// <param name="engineSetId">엔진용 파라미터 셋 아이디</param>
            public InsertClipartDlgParameterSetConvert(int dlgSetId, int engineSetId)
            {
                this.dlgSetId = dlgSetId;
                this.engineSetId = engineSetId;
            }
            #endregion

            #region 파라미터 셋 변환 인터페이스 구현
            /// <summary>
            /// 다이얼로그용 파라미터 셋 생성 메소드
            /// </summary>
            /// <param name="engineSet">엔진용 파라미터 셋</param>
            /// <returns>다이얼로그용 변환된 파라미터 셋</returns>
            public HncParameterSet ToDlgSet(HncParameterSet engineSet)
            {
                // The engine set is ignored, so the dialog always starts from an empty set with
                // only its id.
                var dlgSet = new HncParameterSet(dlgSetId);

                return dlgSet;
            }

            /// <summary>
            /// 엔진용 파라미터 셋 생성 메소드
            /// </summary>
            /// <param name="dlgSet">다이얼로그용 변환된 파라미터 셋</param>
            /// <returns>엔진용 파라미터 셋</returns>
            public HncParameterSet ToEngineSet(HncParameterSet dlgSet)
            {
                // Only item array 0 of the dialog set is read, and its first string is the image
                // path. Without item 0, an engine set holding only its id is returned.
                var engineSet = new HncParameterSet(engineSetId);
                if (dlgSet.ItemExist(0))
                {
                    var itemArray = dlgSet.GetItemArray(0);
                    if (itemArray == null)
                    {
                        return null;
                    }

                    // The path goes under the item whose id equals engineSetId (512 for this
                    // actor), which is where InsertClipart reads it back.
                    engineSet.SetString(engineSetId, itemArray.GetString(0));

                    // 그림을 필요한 가로와 세로 사이즈로 지정함
                    var img = new System.Drawing.Bitmap(itemArray.GetString(0));
                    if(img != null)
                    {
                        engineSet.SetFloat(513, 10, (float)img.Width);
                        engineSet.SetFloat(514, 10, (float)img.Height);
                        img.Dispose();
                    }

                    // The item array is disposed once its string has been read.
                    itemArray.Dispose();
                }

                return engineSet;
            }
            #endregion
        }
    }

    /// <summary>
    /// Runs character recognition in file-picker mode, using the command name. The run fails when
    /// the arguments or command name are missing, or when the recognition call returns false.
    /// </summary>
    internal class ImportCharactersFromPictureDlgActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null || args.Command == null || args.Command.Name == null)
            {
                return false;
            }

            if(!OcrManager.Instance.ExcuteHocr(HwordApp.ControlEngine, Hnc.Office.Dlg.OcrConversionSettingsDlg.Type.FilePickerMode, args.Command.Name))
            {
                return false;
            }

            return true;
        }
    }

    internal class DisplayNotesDlgActor : HwordDlgActor
    {
        /// <summary>
        /// The dialog opens only when engine item 513 exists and is nonzero. Otherwise 1 is
        /// returned without showing it.
        /// </summary>
        protected override int OnPopup(ref HncParameterSet engineSet)
        {
            if (engineSet.ItemExist(513)
                     && engineSet.GetUInt(513) != 0)
            {
                return base.OnPopup(ref engineSet);
            }
            
            return 1;
        }

        /// <summary>
        /// 파라미터 셋 변환기 생성 메소드
        /// </summary>
        /// <returns>파라미터 셋 변환기 인터페이스</returns>
        protected override IParameterSetConverter OnCreateParameterSetConverter()
        {
            // Maps dialog item 0 (type 6) to engine item 523 (type 6).
            var setConverter = new ParameterSetConverter(0, SetId);
            setConverter.Add(0, 6, 523, 6);
            return setConverter;
        }

        protected override void OnUpdateDlgSet(HncParameterSet dlgSet)
        {
            // The dialog always starts at area 0, whatever the engine set held.
            dlgSet.SetUInt(0, 6, 0);
        }

        protected override void OnUpdateEngineSet(HncParameterSet engineSet)
        {
            // After the dialog, item 523 holds the chosen area, which is rewritten as a pair of
            // flags. Footnote and any unknown value give 523=1, 524=0; endnote gives 523=0, 524=1.
            DisplayNotesDlg.Area area = (DisplayNotesDlg.Area)engineSet.GetUInt(523);
            switch(area)
            {
                case DisplayNotesDlg.Area.FOOTNOTE:
                default:
                    engineSet.SetUInt(523, 6, 1);
                    engineSet.SetUInt(524, 6, 0);
                    break;
                
                case DisplayNotesDlg.Area.ENDNOTE:
                    engineSet.SetUInt(523, 6, 0);
                    engineSet.SetUInt(524, 6, 1);
                    break;
            }
        }
    }

    internal class NotesOptionDlgActor : HwordDlgActor
    {
        /// <summary>
        /// 파라미터 셋 변환기 생성 메소드
        /// </summary>
        /// <returns>파라미터 셋 변환기 인터페이스</returns>
        protected override IParameterSetConverter OnCreateParameterSetConverter()
        {
            // Each Add pairs a dialog item and type with an engine item and type. Item 7 keeps
            // type 32769 on both sides, and engine item 521 is later read as an item array in
            // OnUpdateEngineSet.
            var setConverter = new ParameterSetConverter(0, SetId);
            setConverter.Add(0, 2, 512, 2);
            setConverter.Add(3, 1, 519, 1);
            setConverter.Add(6, 8, 522, 8);
            setConverter.Add(7, 32769, 521, 32769);
            setConverter.Add(8, 6, 515, 6);
            setConverter.Add(9, 6, 516, 6);
            setConverter.Add(10, 6, 520, 6);
            
            return setConverter;
        }

        protected override void OnUpdateEngineSet(HncParameterSet engineSet)
        {
            // After conversion, item 522 holds the index chosen in the dialog. That index selects
            // an item set from array 521, and the item set's own 522 value replaces the index as
            // the apply-to type. For example, index 2 takes the third item set's value. If 521 is
            // missing, 522 keeps the raw index.
            if (engineSet.ItemExist(522))
            {
                int applyTo = engineSet.GetInt(522);

                if (engineSet.ItemExist(521))
                {
                    var itemArray = engineSet.GetItemArray(521);
                    var itemSet = itemArray.GetItemSet(applyTo);
                    NotesOptionDlg.ApplyTo applyToType = (NotesOptionDlg.ApplyTo)itemSet.GetUInt(522);
                    engineSet.SetInt(522, 4, (int)applyToType);
                    itemSet.Dispose();
                    itemSet = null;
                }
            }
        }
    }

    internal class InsertCaptionDlgActor : HwordDlgActor
    {
        #region variables
        /// <summary>
        /// Current-user registry key where the last caption label is kept as the value "String".
        /// </summary>
        private const string CAPTION_REG = "Software\\HNC\\Hword\\11.0\\Caption";

        /// <summary>
        /// Per-label settings. numberingStyle holds the engine format value, not the dialog index;
        /// UpdateLabelInfo and GetCaptionNumberingStyle convert between the two.
        /// </summary>
        private struct LabelInfo
        {
            public int position;
            public int numberingStyle;
            public bool excludeLabel;
        }
        /// <summary>
        /// Keyed by label text. It is filled by InitLabelInfo and by the dialog through
        /// AddLabelInfo, and lasts as long as the actor.
        /// </summary>
        private Dictionary<string, LabelInfo> labelInfoMap = new Dictionary<string, LabelInfo>();

        /// <summary>
        /// Engine numbering format values. Their position in SelToStyle, not their numeric value,
        /// gives the dialog index.
        /// </summary>
        private enum NUMBERING_STYLE
        {
            FMT_DECIMAL = 0,
            FMT_DECIMAL_FULL_WIDTH = 14,
            FMT_LOWER_LETTER = 4,
            FMT_UPPER_LETTER = 3,
            FMT_LOWER_ROMAN = 2,
            FMT_UPPER_ROMAN = 1,
            FMT_CHICAGO = 9,
            FMT_GANADA = 24,
            FMT_CHOSUNG = 25,
            FMT_KOREAN_DIGITAL = 41,
            FMT_KOREAN_COUNTING = 42,
        }
        #endregion

        #region Parameter set converter
        private class InsertCaptionDlgParameterSetConvert : IParameterSetConverter
        {
            #region variables
            private int dlgSetId;
            private int engineSetId;
            private InsertCaptionDlgActor actor;
            #endregion

            #region Constructor, Destructor etc ...
            /// <summary>
            /// 생성자
            /// </summary>
            /// <param name="dlgSetId">다이얼로그용 파라미터 셋 아이디</param>
            /// <param name="engineSetId">엔진용 파라미터 셋 아이디</param>
            /// <param name="actor">변환기를 소유한 액터</param>
            public InsertCaptionDlgParameterSetConvert(int dlgSetId, int engineSetId, InsertCaptionDlgActor actor)
            {
                this.dlgSetId = dlgSetId;
                this.engineSetId = engineSetId;
                this.actor = actor;
            }
            #endregion

            #region IParameterSetConvert 구현
            /// <summary>
            /// Only the caption flag is copied, from engine item 512 to dialog item 4. Use-number,
            /// position, style and label get fixed starting values.
            /// </summary>
            public HncParameterSet ToDlgSet(HncParameterSet engineSet)
            {
                var dlgSet = new HncParameterSet(dlgSetId);

                // 캡션 여부
                if (engineSet.ItemExist(512))
                {
                    int flag = (int)engineSet.GetUInt(512);
                    dlgSet.SetUInt(4, 9, (uint)flag);
                }

                dlgSet.SetUInt(0, 9, (uint)1);
                dlgSet.SetUInt(3, 9, (uint)0);
                dlgSet.SetUInt(2, 7, (uint)0);

                string label = HwordApp.StringManager.GetString("IDS_Figure");
                dlgSet.SetString(5, label);

                return dlgSet;
            }

            public HncParameterSet ToEngineSet(HncParameterSet dlgSet)
            {
                HncParameterSet engineSet = new HncParameterSet(engineSetId);
                var tmpCaption = "";

                if (dlgSet.ItemExist(5))
                {
                    tmpCaption = dlgSet.GetString(5);
                    engineSet.SetString(513, tmpCaption); // 캡션 번호 부여 이름 레이블의 UTF8 문자열
                }

                int useNumber = dlgSet.GetInt(0);
                // The engine flag is inverted: dialog 1 becomes engine 0 (assign a number), and
                // every other dialog value becomes 1. For example, dialog 0 gives engine 1.
                useNumber = (useNumber == 1) ? 0 : 1;
                engineSet.SetUInt(515, 9, (uint)useNumber); // 캡션 번호 추가 여부 : 0 - 부여함, 1 - 부여하지 않음

                int numberingStyle = dlgSet.GetInt(2);
                // Dialog list index becomes an engine format, e.g. index 2 becomes 4 and index 7
                // becomes 24.
                engineSet.SetUInt(514, 7, (uint)SelToStyle(numberingStyle)); // 수 양식
                
                int position = dlgSet.GetInt(3);
                // Position is passed through unchanged.
                engineSet.SetUInt(516, 9, (uint)position);

                return engineSet;
            }
            #endregion
        }
        #endregion

        #region override functions
        protected override IParameterSetConverter OnCreateParameterSetConverter()
        {
            // The converter receives the actor itself.
            return new InsertCaptionDlgParameterSetConvert(0, SetId, this);
        }

        protected override bool OnInit(HwordCommand command)
        {
            // Handlers and the label map are set up only after base initialization succeeds.
            bool bInit = base.OnInit(command);
            if (bInit)
            {
                InitEventHandler();
                InitLabelInfo();
            }
            return bInit;
        }
        #endregion

        #region Event Handlers
        private void InitEventHandler()
        {
            // The explicit cast throws if Dlg is another type. Each delegate sends a dialog
            // request to this actor's map, the registry or the active frame.
            var dlg = (InsertCaptionDlg)Dlg;

            dlg.AddLabelInfoDelegator += new InsertCaptionDlg.AddLabelInfoHandler(AddLabelInfo);
            dlg.RemoveLabelInfoDelegator += new Func<string, bool>(RemoveLabelInfo);
            dlg.UpdateLabelInfoDelegator += new InsertCaptionDlg.UpdateLabelInfoHandler(UpdateLabelInfo);
            dlg.LabelListDelegator += new Func<List<string>>(GetLabelLists);
            dlg.CaptionNameDelegator += new InsertCaptionDlg.CaptionNameHandler(GetCaptionName);
            dlg.CaptionPositionDelegator += new Func<string, int>(GetCaptionPosition);
            dlg.CaptionNumberingStyleDelegator += new Func<string, int>(GetCaptionNumberingStyle);
            dlg.CaptionExcludeLabelDelegator += new Func<string, bool>(GetCaptionExcludeLabel);
            dlg.SelectionLabelDelegator += new Func<string>(GetLabelBySelection);
            dlg.LoadLastLabelDelegator += new Func<string>(LoadLastLabelFromRegistry);
            dlg.SaveLastLabelDelegator += new InsertCaptionDlg.SaveLastLabelHandler(SaveLastLabelToRegistry);
        }

        private void InitLabelInfo()
        {
            // The three built-in labels are written to recent-manager slots 0 to 2 before the list
            // is read, so they are always in it. Each listed label then enters the map with
            // position 1, decimal style and the label included.
            string label = HwordApp.StringManager.GetString("IDS_Figure");
            HwordApp.RecentManager.SetCaptionLabel(0, label);

            label = HwordApp.StringManager.GetString("IDS_Equation");
            HwordApp.RecentManager.SetCaptionLabel(1, label);

            label = HwordApp.StringManager.GetString("IDS_ShadingApplyToTable");
            HwordApp.RecentManager.SetCaptionLabel(2, label);

            List<string> labelList = HwordApp.RecentManager.GetCaptionLabelList();
            if (labelList != null && labelList.Count != 0)
            {
                for (int i = 0, nCount = labelList.Count; i < nCount; ++i)
                {
                    label = labelList[i];
                    if (label != null)
                    {
                        AddLabelInfo(label, 1, false);
                    }
                }
            }
        }

        private void AddLabelInfo(string label, int position, bool excludeLabel)
        {
            // An existing label keeps its settings unchanged, and new labels start with style 0
            // (decimal). The recent manager is told about the label in both cases.
            if (!labelInfoMap.ContainsKey(label))
            {
                LabelInfo labelInfo;
                labelInfo.position = position;
                labelInfo.numberingStyle = 0;
                labelInfo.excludeLabel = excludeLabel;

                labelInfoMap.Add(label, labelInfo);
            }

            HwordApp.RecentManager.AddCaptionLabel(label);
        }

        /// <summary>
        /// Overload used by the dialog's add delegate. Null is ignored; defaults are position 1 and
        /// label included.
        /// </summary>
        private void AddLabelInfo(string label)
        {
            if (label != null)
            {
                AddLabelInfo(label, 1, false);
            }
        }

        private bool RemoveLabelInfo(string label)
        {
            // Removes the label from the recent manager and the map. Returns false for a null
            // label, an empty map or an unknown label.
            if (label != null && labelInfoMap != null && labelInfoMap.Count != 0)
            {
                HwordApp.RecentManager.RemoveCaptionLabel(label);
                return labelInfoMap.Remove(label);
            }

            return false;
        }

        private void UpdateLabelInfo(string label, int? position, int? numberingStyle, bool? excludeLabel)
        {
            // An unknown label changes nothing. Only non-null arguments overwrite; numberingStyle
            // arrives as a dialog index and is stored as an engine format.
            if (label != null && labelInfoMap != null && labelInfoMap.Count != 0)
            {
                LabelInfo labelInfo = new LabelInfo();
                if (!labelInfoMap.TryGetValue(label, out labelInfo))
                {
                    return;
                }

                if (position != null)
                {
                    labelInfo.position = position.Value;
                }

                if (numberingStyle != null)
                {
                    labelInfo.numberingStyle = SelToStyle(numberingStyle.Value);
                }

                if (excludeLabel != null)
                {
                    labelInfo.excludeLabel = excludeLabel.Value;
                }

                // LabelInfo is a struct, so TryGetValue returned a copy. Without writing it back,
                // the changes would be lost.
                labelInfoMap[label] = labelInfo;
            }
        }

        private List<string> GetLabelLists()
        {
            var labelLists = new List<string>();
            // Labels come out in the dictionary's enumeration order.
            var labelInfos = labelInfoMap.Keys.GetEnumerator();
            while (labelInfos.MoveNext())
            {
                string label = labelInfos.Current;
                labelLists.Add(label);
            }

            return labelLists;
        }

        private string GetCaptionName(string label, int numberStyleIndex, bool isExcludeLabel)
        {
            HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
            // The marker builds the numbered caption text for the label in the chosen format.
            // Unless the label is excluded, it is prefixed with a space. For example, label
            // "Figure" with text "1" gives "Figure 1".
            string strCaptionName = activeFrame.Marker.GetCaptionLabel(label, SelToStyle(numberStyleIndex));
            string captionName;
            if (isExcludeLabel)
            {
                captionName = strCaptionName;
            }
            else
            {
                captionName = label + " " + strCaptionName;
            }

            return captionName;
        }

        private int GetCaptionPosition(string label)
        {
            LabelInfo labelInfo;
            // Returns -1 for a label not in the map.
            if (labelInfoMap.TryGetValue(label, out labelInfo))
            {
                return labelInfo.position;
            }

            return -1;
        }

        private int GetCaptionNumberingStyle(string label)
        {
            LabelInfo labelInfo;
            if (labelInfoMap.TryGetValue(label, out labelInfo))
            {
                // The stored engine format is converted back to a dialog index; an unknown label
                // gives -1.
                return StyleToSel(labelInfo.numberingStyle);
            }

            return -1;
        }

        private bool GetCaptionExcludeLabel(string label)
        {
            LabelInfo labelInfo;
            if (labelInfoMap.TryGetValue(label, out labelInfo))
            {
                return labelInfo.excludeLabel;
            }

            return false;
        }

        /// <summary>
        /// Converts a dialog index 0 to 10 into an engine format; any other index falls back to
        /// decimal (0). For example, 5 gives 1 (upper roman).
        /// </summary>
        private static int SelToStyle(int nInt)
        {
            int nStyle = 0;

            switch (nInt)
            {
                case 0:
                    nStyle = (int)NUMBERING_STYLE.FMT_DECIMAL;
                    break;
                case 1:
                    nStyle = (int)NUMBERING_STYLE.FMT_DECIMAL_FULL_WIDTH;
                    break;
                case 2:
                    nStyle = (int)NUMBERING_STYLE.FMT_LOWER_LETTER;
                    break;
                case 3:
                    nStyle = (int)NUMBERING_STYLE.FMT_UPPER_LETTER;
                    break;
                case 4:
                    nStyle = (int)NUMBERING_STYLE.FMT_LOWER_ROMAN;
                    break;
                case 5:
                    nStyle = (int)NUMBERING_STYLE.FMT_UPPER_ROMAN;
                    break;
                case 6:
                    nStyle = (int)NUMBERING_STYLE.FMT_CHICAGO;
                    break;
                case 7:
                    nStyle = (int)NUMBERING_STYLE.FMT_GANADA;
                    break;
                case 8:
                    nStyle = (int)NUMBERING_STYLE.FMT_CHOSUNG;
                    break;
                case 9:
                    nStyle = (int)NUMBERING_STYLE.FMT_KOREAN_DIGITAL;
                    break;
                case 10:
                    nStyle = (int)NUMBERING_STYLE.FMT_KOREAN_COUNTING;
                    break;
                default:
                    nStyle = (int)NUMBERING_STYLE.FMT_DECIMAL;
                    break;
            }

            return nStyle;
        }

        /// <summary>
        /// Inverse of SelToStyle: a format it does not know gives index 0. Round trip example:
        /// index 5 becomes 1 and then 5 again.
        /// </summary>
        private static int StyleToSel(int nInt)
        {
            int nSel = 0;

            switch (nInt)
            {
                case (int)NUMBERING_STYLE.FMT_DECIMAL:
                    nSel = 0;
                    break;
                case (int)NUMBERING_STYLE.FMT_DECIMAL_FULL_WIDTH:
                    nSel = 1;
                    break;
                case (int)NUMBERING_STYLE.FMT_LOWER_LETTER:
                    nSel = 2;
                    break;
                case (int)NUMBERING_STYLE.FMT_UPPER_LETTER:
                    nSel = 3;
                    break;
                case (int)NUMBERING_STYLE.FMT_LOWER_ROMAN:
                    nSel = 4;
                    break;
                case (int)NUMBERING_STYLE.FMT_UPPER_ROMAN:
                    nSel = 5;
                    break;
                case (int)NUMBERING_STYLE.FMT_CHICAGO:
                    nSel = 6;
                    break;
                case (int)NUMBERING_STYLE.FMT_GANADA:
                    nSel = 7;
                    break;
                case (int)NUMBERING_STYLE.FMT_CHOSUNG:
                    nSel = 8;
                    break;
                case (int)NUMBERING_STYLE.FMT_KOREAN_DIGITAL:
                    nSel = 9;
                    break;
                case (int)NUMBERING_STYLE.FMT_KOREAN_COUNTING:
                    nSel = 10;
                    break;
                default:
                    nSel = 0;
                    break;
            }

            return nSel;
        }

        private string GetLabelBySelection()
        {
            // 선택시 캡션제목의 반환
            string label = "";
            HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
            // Selection types 201, 209 and 210 give the figure label, and 202, 203 and 205 give
            // the table label. Any other type gives an empty string.
            int selType = (int)activeFrame.Marker.GetSelectionType();
            switch (selType)
            {
                case 201:
                case 209:
                case 210:
                    label = HwordApp.StringManager.GetString("IDS_Figure");
                    break;
                case 202:
                case 203:
                case 205:
                    label = HwordApp.StringManager.GetString("IDS_ShadingApplyToTable");
                    break;
            }
            return label;
        }

        private string LoadLastLabelFromRegistry()
        {
            string lastLabel = "";

            // Opens the key read-only. A key that is not valid leaves the label empty, and the key
            // is closed in both cases.
            StringBuilder keyName = new StringBuilder(CAPTION_REG);
            Registry oReg = new Registry(keyName.ToString(), false, Registry.RootKeyType.HKEY_CURRENT_USER);
            if (oReg.IsValid())
            {
                lastLabel = oReg.GetValue("String").ToString();
            }
            oReg.Close();

            return lastLabel;
        }

        private void SaveLastLabelToRegistry(string lastLabel)
        {
            // An empty label is not saved, so the stored one stays as it was.
            if (lastLabel.Length == 0)
            {
                return;
            }

            StringBuilder keyName = new StringBuilder(CAPTION_REG);
            // Opens the key writable and creates it when it is not valid, then writes the label
            // under "String" and closes it.
            Registry reg = new Registry(keyName.ToString(), true, Registry.RootKeyType.HKEY_CURRENT_USER);
            if (!reg.IsValid())
            {
                reg.CreateSubKey(keyName.ToString());
            }
            reg.SetValue("String", lastLabel);
            reg.Close();
        }
        #endregion
    }

    internal class RubyTextDlgActor : HwordDlgActor
    {
        protected override int OnPopup(ref HncParameterSet engineSet)
        {
            // Without engine item 516, a warning is shown and 0 is returned, so the dialog never
            // opens.
            if (!engineSet.ItemExist(516))
            {
                HwordApp.Framework.InfoMessageUsingKey(
                    "IDS_RubyText_Warning", "", 0, null, 0, "");
                return 0;
            }
            return base.OnPopup(ref engineSet);

        }
    }
}
