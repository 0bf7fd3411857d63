/*
 * Runs the hyperlink dialog, which reads an incoming parameter set, lets the user choose a link
 * target on one of several tabs, and writes the chosen target back into the same set. OnInitDialog
 * first reads the shape and complex-selection flags. It then fills each tab from the incoming
 * TARGET, URL_TYPE and ADDRESS_STRING values and from the recent-item lists, picks the starting
 * tab, and attaches the event handlers. The handlers keep the shared display-text edit and the OK
 * button in step with the active tab. The mIsEditDisplayText flag decides whether automatic text
 * may overwrite what the user typed, and one cached display text per tab index lets switching tabs
 * restore it. OnOK turns the active tab's controls into TARGET, URL_TYPE, ADDRESS_STRING,
 * TEXT_TO_DISPLAY and TOOLTIP_TEXT values and stores the tab index for next time.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;
using HncOfficeModule;
using System.Text;

using System.Diagnostics;
using System.IO;
using HncParameterSetModule;
using System.Linq;
using HwordDefine;

namespace Hword.Dlg
{
    /// <summary>
    /// 하이퍼링크 다이얼로그.
    /// </summary>
    public partial class HyperlinkDlg : ParameterSetDlg
    {
        #region 외부에서 참조할 변수, 인덱스 등 재정의 출력

        /// <summary>
        /// Numbers the dialog's controls from 0 in declaration order, with None (-1) standing for
        /// no control.
        /// </summary>
        public enum ItemId
        {
            None = -1,	
            IDC_ConnectHyperlinkTab,    // 0연결대상 (하이퍼링크 형태) 
            IDC_DisplayTextEdit,//1
            IDC_ToolTipTextEdit,//2
            IDC_ExistingFileCheck,//3
            IDC_FileNameEditCombo,//4
            IDC_ExistFileBrowser,//5
            IDC_MakeNewDocumentCheck,//6
            IDC_NewFilePathEdit,//7
            IDC_NewFileBrowser,//8
            IDC_NewFileNameEdit,//9
            IDC_NewDocumentNamePathEditNow,//10
            IDC_CurrentDocument,//11
            IDC_WebAddress,//12
            IDC_OpenExplorer,//13
            IDC_ExplorerBookmarkTree,//14
            IDC_EmailAddressEdit,//15
            IDC_EmailTitle,//16
            IDC_RecentEmailAddressList,//17
            IDC_RemoveEmailAddress,//18
        }

        /// <summary>
        /// Values written to the TARGET parameter. File, web and email links use TYPE_URL, and
        /// named bookmarks plus "_top" use TYPE_BOOKMARK. Heading positions taken from
        /// paraInfoTable use TYPE_NONE, and InitComponent also opens the current-document tab for
        /// that value.
        /// </summary>
        public enum HYPERLINK_TYPE
        {
            TYPE_NONE = 0,
            TYPE_URL = 1,
            TYPE_BOOKMARK = 2
        };

        /// <summary>
        /// Index of each page in IDC_ConnectHyperlinkTab; tab.SelectedIndex is cast straight to
        /// this type. OnOK and EnableOk handle index 3 (NEW_DOCUMENT) with the email address and
        /// subject controls, and the new-document option is handled inside the EXISTING_FILE case.
        /// </summary>
        public enum LINK_TARGET
        {
            EXISTING_FILE = 0,
            CUR_DOCUMENT = 1,  
            WEB = 2,
            NEW_DOCUMENT = 3,
            EMAIL = 4          
        };

        /// <summary>
        /// Narrows a TYPE_URL link. InitComponent maps TYPE_WEB to tab 2, TYPE_EMAIL to tab 3 and
        /// TYPE_DOCUMENT to tab 0.
        /// </summary>
        public enum URL_TYPE
        {
            TYPE_WEB = 0,
            TYPE_EMAIL = 1,
            TYPE_DOCUMENT = 2
        };

        public enum SetId
        {
            Main = 0
        };
        #endregion


        /// <summary>
        /// True when the incoming IS_SHAPE value is 1. Together with mIsResultComplex it makes
        /// InitComponent show a fixed, disabled display text.
        /// </summary>
        private bool mIsShape = false;
        
        /// <summary>
        /// True when the incoming IS_RESULT_COMPLEX value is 1; it has the same effect on the
        /// display text as mIsShape.
        /// </summary>
        private bool mIsResultComplex = false;

        /// <summary>
        /// Single display-text edit shared by all tabs, assigned in InitComponent. Most handlers
        /// and OnOK use it without a null check, so it must be set before any of them run.
        /// </summary>
        private Edit mTextToDisplay;

        /// <summary>
        /// True while the display text counts as chosen by the user or fixed by the caller.
        /// Automatic fills from tree selection, file picks and email typing only write the display
        /// text while this is false. Clearing the edit sets it back to false.
        /// </summary>
        private bool mIsEditDisplayText = false;

        /// <summary>
        /// Tooltip edit, assigned in InitComponent and read unchanged by OnOK.
        /// </summary>
        private Edit mToolTip;

        /// <summary>
        /// Display text remembered for tab 0; the fields for tabs 1 to 3 follow the same pattern.
        /// EnableOk and SetDisplayText store the current text under the active tab's index, and
        /// Tab_Commanding puts it back when that tab is selected again.
        /// </summary>
        private string mTab0DisplayText;
        private string mTab1DisplayText;
        private string mTab2DisplayText;
        private string mTab3DisplayText;
       
        /// <summary>
        /// Maps each heading item built from TOC_LIST to its level, story type and document
        /// position. OnOK uses membership in this table to tell heading targets from bookmark
        /// names. FindLastLevelItem relies on its enumeration order following the order in which
        /// items were added.
        /// </summary>
        private Dictionary<TreeViewItem, ParaInfo> paraInfoTable = new Dictionary<TreeViewItem, ParaInfo>();
        /// <summary>
        /// Level is the incoming LEVEL plus 1, so top-level headings have level 1 and level 0 means
        /// "under the title node".
        /// </summary>
        private struct ParaInfo
        {
            public int level;
            public int storyType;
            public int pos;
        }
        
        #region 초기화 및 윈도우 이벤트
        /// <summary>
        /// The base class loads the layout from hword_hyperlink_dlg.xml. Every Find call in this
        /// class looks up a control ID from that layout and gets null when the ID is absent.
        /// </summary>
        public HyperlinkDlg(Hnc.Controls.Engine engine)
            : base(engine, @"hword_hyperlink_dlg.xml")
        {
        }

        /// <summary>
        /// The order matters. InitMember sets the flags that InitComponent reads. InitComponent
        /// picks the tab and fills the tree before SelectTree searches it. Handlers are attached
        /// only after InitComponent has written its initial texts, so those writes do not run the
        /// TextChanged handlers.
        /// </summary>
        protected override void OnInitDialog()
        {
            base.OnInitDialog();

            InitMember();
            InitComponent();
            SetupBinder();
            InitCommanding();
            SelectTree();

            // An option value of 1 hides the web-address and email tabs, each located by its own
            // tab ID.
            if (HwordApp.Framework.GetOption("DisableOnlineService") == 1)
            {
                TabItem link = Find(@"IDC_WEBADDRESSMENU") as TabItem;//인터넷 주소
                if (link != null)
                {
                    link.Visibility = AttrType.Visibility.Hide;
                }

                link = Find(@"IDC_Email") as TabItem;
                if (link != null)
                {
                    link.Visibility = AttrType.Visibility.Hide;
                }
            }
        }

        /// <summary>
        /// 하이퍼링크 결과값 처리
        /// </summary>
        protected override void OnOK()
        {
            // Without the tab control no target can be built, so the dialog is cancelled and the
            // parameter set is left as it was.
            Tab tab = Find(@"IDC_ConnectHyperlinkTab") as Tab;
            if (tab == null)
            {
                OnCancel();
                return;
            }

            // 하이퍼링크 다이얼로그의 마지막으로 열린 탭 셋팅
            HwordApp.Instance.AppProperty.SetProperty(HwordDefine.Default.FrameProperty.PROPERTY_HYPERLINK_DLG_LASTTAB_INDEX, tab.SelectedIndex);

            // Display text and tooltip are read once and written unchanged whatever tab is active.
            // The address stays null unless a branch below sets it, and null is still written at
            // the end.
            String textToDisplay = mTextToDisplay.Text;
            String address = null;
            String toolTip = mToolTip.Text;


            // Each case sets TARGET (and URL_TYPE for URLs) and builds the address. A case that
            // breaks early still falls through to the writes after the switch and to base.OnOK.
            switch ((LINK_TARGET)tab.SelectedIndex)
            {
                case LINK_TARGET.EXISTING_FILE:
                    {
                        // If the radio is missing, the dialog closes through base.OnOK without
                        // writing any parameter.
                        Radio roundRadio = Find(@"IDC_ExistingFileCheck") as Radio;
                        if (roundRadio == null)
                        {
                            base.OnOK();
                            return;
                        }

                        if (roundRadio.IsChecked != null && roundRadio.IsChecked == true)
                        {
                            Set.SetInt(HyperlinkDlgParam.TARGET, (int)HYPERLINK_TYPE.TYPE_URL);
                            Set.SetInt(HyperlinkDlgParam.URL_TYPE, (int)URL_TYPE.TYPE_DOCUMENT);

                            Combo comboBox = Find(@"IDC_FileNameEditCombo") as Combo;
                            if (comboBox == null)
                                break;

                            String href = null;
                            String fileName = null;

                            // A chosen list entry wins over text typed into the editable combo.
                            if (comboBox.GetSelectedItem() != null)
                            {
                                fileName = comboBox.GetSelectedItem().Caption;
                            }
                            else
                            {
                                fileName = comboBox.Text;
                            }

                            // An empty file name leaves href null, so the case breaks below with
                            // the address still null.
                            if (fileName.Length > 0)
                            {
                                String withoutPath = "file://";
                                href += withoutPath;

                                if (Path.IsPathRooted(fileName) == false)
                                {
                                    String currentFile = HwordFrameManager.Instance.ActiveFrame.Document.GetFilePath();
                                    if (currentFile.Length > 0)
                                    {
                                        String currentFolder = Path.GetDirectoryName(currentFile);
                                        if (currentFolder.Length > 0)
                                            href += currentFolder + @"\";
                                    }
                                }

                                href += fileName;
                            }


                            // Breaking here leaves the address null while TARGET and URL_TYPE are
                            // already set.
                            if (string.IsNullOrEmpty(href))
                                break;

                            address = href;

                        }
                        else
                        {
                            
                            // New-document mode. The address is the path typed or picked in
                            // IDC_NewFilePathEdit, and it is set before the template lookup, so a
                            // failed lookup still links to that path without creating the file.
                            Edit textEdit = Find(@"IDC_NewFilePathEdit") as Edit;
                            address = textEdit.Text;

                            

                            Set.SetInt(HyperlinkDlgParam.TARGET, (int)HYPERLINK_TYPE.TYPE_URL);
                            Set.SetInt(HyperlinkDlgParam.URL_TYPE, (int)URL_TYPE.TYPE_DOCUMENT);

                            String defaultFileName = HwordApp.StringManager.GetString(@"IDS_DEFAULT_TEMPLATE_NAME");
                            // PathUtil.PathToAbsolute expands the ${...} tokens. The
                            // culture-specific folder is tried first, then the plain Docx folder.
                            String defaultTemplatePath = @"${App}\${AppName}\Docx\${Culture}\";
                            defaultTemplatePath = PathUtil.PathToAbsolute(defaultTemplatePath);

                            // The template name comes from the string table entry
                            // IDS_DEFAULT_TEMPLATE_NAME with ".hwdt" appended.
                            String defaultPath = defaultTemplatePath + defaultFileName + ".hwdt";
                            if (File.Exists(defaultPath) != true)
                            {
                                defaultTemplatePath = @"${App}\${AppName}\Docx\";
                                defaultTemplatePath = PathUtil.PathToAbsolute(defaultTemplatePath);
                                defaultPath = defaultTemplatePath + defaultFileName + ".hwdt";
                                if (File.Exists(defaultPath) != true)
                                {
                                    // No template in either folder, so no file is created, and the
                                    // link is still written with the typed path.
                                    break;
                                }
                            }

                            // Any existing file at the target path is deleted before copying,
                            // because File.Copy does not overwrite. If the delete fails, the
                            // dialog stays open and shows a message.
                            if (File.Exists(address))
                            {
                                try
                                {
                                    File.Delete(address);
                                }
                                catch (Exception e)
                                {
                                    HwordApp.Framework.InfoMessageUsingKey(@"IDS_Hyperlink_Error_FailedCreateFile");
                                    return;
                                }
                            }

                            // The new document is created by copying the template to the chosen
                            // path.
                            File.Copy(defaultPath, address);

                            // The file is only opened when the copy produced it and the "edit now"
                            // check box is checked. It then opens in a new frame.
                            if (File.Exists(address))
                            {
                                Check createState = Find("IDC_NewDocumentNamePathEditNow") as Check;
                                if (createState.IsChecked != null && createState.IsChecked == true)
                                {
                                    HwordFrameManager.Instance.ActiveFrame.OpenDocument(address, OpenType.OPEN_NEWFRAME, OpenAttr.DOCUMENT_OPEN, true);
                                }
                            }
                        }
                        break;
                    }
                case LINK_TARGET.CUR_DOCUMENT:
                    {
                        // No tree or no selection leaves both TARGET and the address unset, apart
                        // from the writes after the switch.
                        TreeView curView = Find("IDC_CurrentDocument") as TreeView;
                        if (curView != null)
                        {
                            TreeViewItem selectItem = curView.SelectedItem;
                            if (selectItem != null)
                            {
                                String topofDoc = HwordApp.StringManager.GetString(@"IDS_TOPOFTHEDOCUMENT");
                                String itemCaption = selectItem.Caption;
                                address = itemCaption;

                                // Only the root item whose caption equals the localized
                                // top-of-document text becomes the "_top" bookmark, which
                                // SelectTree maps back to that item.
                                if (selectItem.Parent == null && address.Equals(topofDoc))
                                {
                                    Set.SetInt(HyperlinkDlgParam.TARGET, (int)HYPERLINK_TYPE.TYPE_BOOKMARK);
                                    address = "_top";
                                }
                                else
                                {
                                    // Heading items keep their caption as the address and add
                                    // STORY_TYPE and POS from paraInfoTable. Any other item, such
                                    // as one under the bookmark node, is treated as a bookmark
                                    // named by its caption.
                                    if (paraInfoTable.ContainsKey(selectItem))
                                    {
                                        ParaInfo para = paraInfoTable[selectItem];

                                        Set.SetInt(HyperlinkDlgParam.TARGET, (int)HYPERLINK_TYPE.TYPE_NONE);
                                        Set.SetInt(HyperlinkDlgParam.STORY_TYPE, (int)para.storyType);
                                        Set.SetInt(HyperlinkDlgParam.POS, (int)para.pos);
                                    }
                                    else
                                    {
                                        Set.SetInt(HyperlinkDlgParam.TARGET, (int)HYPERLINK_TYPE.TYPE_BOOKMARK);
                                    }
                                }
                            }
                        }

                        break;
                    }
                case LINK_TARGET.WEB:
                    {
                        // ITextable is used to read the combo's text, which may be typed and not
                        // chosen from the list.
                        Combo urlAddress = Find("IDC_WebAddress") as Combo;
                        ITextable widget = urlAddress as ITextable;
                        if (widget != null)
                        {
                            address = widget.Text;

                            Set.SetInt(HyperlinkDlgParam.TARGET, (int)HYPERLINK_TYPE.TYPE_URL);
                            Set.SetInt(HyperlinkDlgParam.URL_TYPE, (int)URL_TYPE.TYPE_WEB);

                            if (address.Length > 0)
                            {
                                if (address.Contains(@"://") == false)
                                {
                                    StringBuilder sb = new StringBuilder();
                                    sb.AppendFormat(@"{0}{1}", "http://", address);
                                    address = sb.ToString();
                                }
                            }


                            // The final address is added to the recent web list, whatever its
                            // length.
                            HwordApp.RecentManager.AddWebAddress(address);
                        }


                        break;
                    }
                case LINK_TARGET.NEW_DOCUMENT:
                    {
                        Edit textToDisplayEdit = Find("IDC_EmailAddressEdit") as Edit;
                        Edit titleEdit = Find("IDC_EmailTitle") as Edit;
                        if (textToDisplayEdit != null && titleEdit != null)
                        {
                            address = textToDisplayEdit.Text;
                            if (string.IsNullOrEmpty(titleEdit.Text) == false)
                            {
                                address = address + "?subject=" + titleEdit.Text;
                            }

                            Set.SetInt(HyperlinkDlgParam.TARGET, (int)HYPERLINK_TYPE.TYPE_URL);
                            Set.SetInt(HyperlinkDlgParam.URL_TYPE, (int)URL_TYPE.TYPE_EMAIL);
                            // When the display text itself holds "mailto:", the display text goes
                            // into the recent email list. Otherwise the composed address does.
                            if (textToDisplay.Contains("mailto:"))
                            {
                                HwordApp.RecentManager.AddRecentEmail(textToDisplay);
                            }
                            else if (textToDisplayEdit.Text.Length >= 0)
                            {
                                HwordApp.RecentManager.AddRecentEmail(address);
                            }
                        }

                        break;
                    }
            }

            // These three values are written on every path that reaches here, including a null
            // address.
            Set.SetString(HyperlinkDlgParam.TEXT_TO_DISPLAY, textToDisplay);
            Set.SetString(HyperlinkDlgParam.ADDRESS_STRING, address);
            Set.SetString(HyperlinkDlgParam.TOOLTIP_TEXT, toolTip);

            base.OnOK();
        }


        #endregion

        

        #region init
        /// <summary>
        /// Flags are true only when the item exists and equals 1; a missing item or any other value
        /// leaves them false. The four per-tab display caches start empty.
        /// </summary>
        void InitMember()
        {
            if (Set.ItemExist((int)HyperlinkDlgParam.IS_SHAPE))
            {
                int mIsShapeInt = Set.GetInt((int)HyperlinkDlgParam.IS_SHAPE);
                mIsShape = mIsShapeInt == 1 ? true : false;
            }
            if (Set.ItemExist((int)HyperlinkDlgParam.IS_RESULT_COMPLEX))
            {
                int mIsResultComplexInt = Set.GetInt((int)HyperlinkDlgParam.IS_RESULT_COMPLEX);
                mIsResultComplex = mIsResultComplexInt == 1 ? true : false;
            }
            mTab0DisplayText = "";
            mTab1DisplayText = "";
            mTab2DisplayText = "";
            mTab3DisplayText = "";
        }

        void InitComponent()
        {

            mTextToDisplay = Find(@"IDC_DisplayTextEdit") as Edit;//하이퍼링크 이름
            if (mTextToDisplay != null)
            {
                // A shape or complex selection cannot take custom text, so a fixed localized
                // caption is shown and the edit is disabled. Marking it as edited keeps automatic
                // fills from replacing it.
                if (mIsShape || mIsResultComplex)
                {
                    mTextToDisplay.Text = HwordApp.StringManager.GetString(@"IDS_SelectionInDocument", ContainerType.Menu);
                    mTextToDisplay.IsEnabled = false;
                    mIsEditDisplayText = true;
                }
                else if (Set.ItemExist((int)HyperlinkDlgParam.TEXT_TO_DISPLAY))
                {
                    String displayText = Set.GetString((int)HyperlinkDlgParam.TEXT_TO_DISPLAY);
                    if (displayText != null)
                    {
                        mTextToDisplay.Text = displayText;
                        mIsEditDisplayText = true;
                    }
                }
            }



            mToolTip = Find(@"IDC_ToolTipTextEdit") as Edit;
            if (mToolTip != null)
            {
                if (Set.ItemExist((int)HyperlinkDlgParam.TOOLTIP_TEXT))
                {
                    String tooltipText = Set.GetString((int)HyperlinkDlgParam.TOOLTIP_TEXT);
                    if (tooltipText != null)
                        mToolTip.Text = tooltipText;
                }
            }

            Tab tab = Find(@"IDC_ConnectHyperlinkTab") as Tab;//연결 대상
            if(tab == null)
                return;

            // The starting tab follows the incoming link. A bookmark opens tab 1. A URL opens tab
            // 2, 3 or 0 for web, email or document. Other URL_TYPE values leave the tab as it is.
            // Any other TARGET value also opens tab 1.
            if (Set.ItemExist((int)HyperlinkDlgParam.TARGET))
            {
                int target = Set.GetInt((int)HyperlinkDlgParam.TARGET);
                if (target == (int)HYPERLINK_TYPE.TYPE_BOOKMARK)
                {
                    tab.SelectedIndex = (int)LINK_TARGET.CUR_DOCUMENT;
                }
                else if (target == (int)HYPERLINK_TYPE.TYPE_URL)
                {
                    int url = Set.GetInt((int)HyperlinkDlgParam.URL_TYPE);
                    if (url == (int)URL_TYPE.TYPE_WEB)
                    {
                        tab.SelectedIndex = (int)LINK_TARGET.WEB;
                    }
                    else if (url == (int)URL_TYPE.TYPE_EMAIL)
                    {
                        tab.SelectedIndex = (int)LINK_TARGET.NEW_DOCUMENT;
                    }
                    else if (url == (int)URL_TYPE.TYPE_DOCUMENT)
                    {
                        tab.SelectedIndex = (int)LINK_TARGET.EXISTING_FILE;
                    }
                }
                else
                {
                    tab.SelectedIndex = (int)LINK_TARGET.CUR_DOCUMENT;
                    InitExsitFileAndNewFileTab();
                }
            }
            else
            {
                // With no incoming link, the tab stored by the last OnOK is restored from the
                // application property.
                int iLastSelectedTabIndex = (int)HwordApp.Instance.AppProperty.GetProperty(HwordDefine.Default.FrameProperty.PROPERTY_HYPERLINK_DLG_LASTTAB_INDEX);
                tab.SelectedIndex = (int)iLastSelectedTabIndex;
            }

            // Each tab is filled whatever tab is active, so switching tabs later finds its
            // controls ready.
            InitExsitFileAndNewFileTab();
            InitCurrentDocTab();
            InitRecentWebAddressTab();
            InitRecentEmailTab();

            // Runs once all tabs are filled, so the OK state and the active tab's display cache
            // match the starting state.
            EnableOk();
        }

        void SetupBinder()
        {

        }

        /// <summary>
        /// Attaches handlers to the controls that exist. The web combo uses one handler for both
        /// selection and typing; it declares EventArgs, which also accepts the routed arguments of
        /// TextChanged. Both file-mode radios share fileCheck_Commanding.
        /// </summary>
        void InitCommanding()
        {
            Tab tab = Find("IDC_ConnectHyperlinkTab") as Tab;//연결 대상    
            if (tab != null)
            {
                tab.Commanding += new System.EventHandler(Tab_Commanding);
            }

            Edit mDisplayText = Find(@"IDC_DisplayTextEdit") as Edit;//하이퍼링크 이름
            if (mDisplayText != null)
            {
                mDisplayText.TextChanged += new System.Windows.Controls.TextChangedEventHandler(DisplayTextEdit_TextChanged);
            }

            Combo comboHyperlink = Find(@"IDC_FileNameEditCombo") as Combo;//파일 이름
            if (comboHyperlink != null)
            {
                comboHyperlink.Commanding += new EventHandler(FileNameEditCombo_Commanding);
                comboHyperlink.TextChanged += new System.Windows.Controls.TextChangedEventHandler(FileNameEdit_TextChanged);
            }

            Button btnOpenFileDialog = Find(@"IDC_ExistFileBrowser") as Button;
            if (btnOpenFileDialog != null)
            {
                btnOpenFileDialog.Commanding += new EventHandler(FileExplorer_Commanding);
            }

            Button newFilePath = Find(@"IDC_NewFileBrowser") as Button;//새로 만들 문서 이름
            if (newFilePath != null)
            {
                newFilePath.Commanding += new EventHandler(NewFilePathExplorer_Commanding);
            }

        

            Radio existingFileCheck = Find(@"IDC_ExistingFileCheck") as Radio;
            if (existingFileCheck != null)
            {
                existingFileCheck.Commanding += new EventHandler(fileCheck_Commanding);
            }

            Radio curCheck = Find(@"IDC_MakeNewDocumentCheck") as Radio;
            if (curCheck != null)
            {
                curCheck.Commanding += new EventHandler(fileCheck_Commanding);
            }


            TreeView treeView = Find(@"IDC_CurrentDocument") as TreeView;//현재 문서 선택에 따른 커맨드
            if (treeView != null)
            {
                treeView.Commanding += new EventHandler(TreeViewSelected_Commanding);
            }

            
            Combo urlAddress = Find(@"IDC_WebAddress") as Combo;//인터넷 주소
            if (urlAddress != null)
            {
                urlAddress.Commanding += new EventHandler(webAddressCombo_Commanding);
                urlAddress.TextChanged += new System.Windows.Controls.TextChangedEventHandler(webAddressCombo_Commanding);
            }


            Button btnOpenExplorer = Find(@"IDC_OpenExplorer") as Button;//실행
            if (btnOpenExplorer != null)
            {
                btnOpenExplorer.Commanding += new EventHandler(Explorer_Commanding);
            }

            
            Bookmark mExplorerBookmarkTree = Find(@"IDC_ExplorerBookmarkTree") as Bookmark;
            if (mExplorerBookmarkTree != null)
            {
                mExplorerBookmarkTree.Commanding += new EventHandler(Bookmark_Commanding);
            }


            Edit mEmailAddressEdit = Find(@"IDC_EmailAddressEdit") as Edit;//전자우편 주소
            if (mEmailAddressEdit != null)
            {
                mEmailAddressEdit.TextChanged += new System.Windows.Controls.TextChangedEventHandler(EmailAddress_TextChanged);
            }

            Edit mEmailTitle = Find(@"IDC_EmailTitle") as Edit;//제목줄
            if (mEmailTitle != null)
            {
                mEmailTitle.TextChanged += new System.Windows.Controls.TextChangedEventHandler(EmailTitle_TextChanged);
            }
            
            List mRecentEmailAdessList = Find(@"IDC_RecentEmailAddressList") as List;//최근에 보낸 전자 우편
            if (mRecentEmailAdessList != null)
            {
                mRecentEmailAdessList.Commanding += new EventHandler(RecentEmail_Commanding);
            }

            Button mRemoveEmail = Find(@"IDC_RemoveEmailAddress") as Button;
            if (mRemoveEmail != null)
            {
                mRemoveEmail.Commanding += new EventHandler(RemoveEmail_Commanding);
            }
        }

        /// <summary>
        /// Makes a path relative to the active document's folder for display. With the document at
        /// C:\docs\cur.hwdx, "C:\docs\a.hwdx" becomes "a.hwdx". When the string contains that
        /// folder plus a backslash, that many characters are removed from the start. Other paths,
        /// and all paths for a document without a file path, are returned as they are.
        /// </summary>
        private string removeCurrentFilePath(string src)
        {
            string dst = src;

            string currentFile = HwordFrameManager.Instance.ActiveFrame.Document.GetFilePath();
            if (currentFile.Length > 0)
            {
                String currentFolder = Path.GetDirectoryName(currentFile);
                if (currentFolder.Length > 0)
                {
                    currentFolder += @"\";

                    if (dst.Contains(currentFolder))
                    {
                        dst = dst.Remove(0, currentFolder.Length);
                    }
                }
            }

            return dst;
        }

        /// <summary>
        /// Fills the existing-file combo. The combo is made editable so a file name can be typed as
        /// well as chosen.
        /// </summary>
        private void InitExsitFileAndNewFileTab()
        {
            Combo comboBox = Find(@"IDC_FileNameEditCombo") as Combo;//파일명
            if (comboBox == null)
                return;

            comboBox.IsEditable = true;

            if (Set.ItemExist((int)HyperlinkDlgParam.TARGET))
            {
                int target = Set.GetInt((int)HyperlinkDlgParam.TARGET);
                // Only an incoming document link puts text into the combo; other link types leave
                // it empty.
                if (target == (int)HYPERLINK_TYPE.TYPE_URL && Set.ItemExist((int)HyperlinkDlgParam.URL_TYPE))
                {
                    int url = Set.GetInt((int)HyperlinkDlgParam.URL_TYPE);
                    if (url == (int)URL_TYPE.TYPE_DOCUMENT)
                    {
                            if (Set.ItemExist((int)HyperlinkDlgParam.ADDRESS_STRING))
                            {
                                string href = Set.GetString((int)HyperlinkDlgParam.ADDRESS_STRING);
                                if (href.Length > 0)
                                {
                                    href = href.Replace(@"\\", @"\");
                                    String withoutPath = "file://";
                                    if (href.Contains(withoutPath))
                                    {
                                        if(href.Contains("file:///"))
                                            withoutPath = "file:///";
                                        string[] separators = { withoutPath };
                                        string[] results = href.Split(separators, StringSplitOptions.None);
                                        string address = removeCurrentFilePath(results[results.Length - 1]);

                                        if (address.IndexOf(@"\") == 0)
                                        {
                                            int startPos = 0;
                                            for (; startPos < address.Length; startPos++)
                                            {
                                                if (address[startPos] != @"\"[0])
                                                    break;
                                            }

                                            string src = address.Substring(startPos);
                                            address = @"\\";
                                            address += src;
                                        }

                                        comboBox.Text = address;
                                    }
                                    else
                                    {
                                        // An address without a file scheme is shown exactly as
                                        // stored.
                                        comboBox.Text = href;
                                    }
                                }
                               
                            }
                    }
                }
            }
                



            // The recent existing-file list replaces the combo items in reverse order, so its last
            // entry is listed first. Each entry is shortened by removeCurrentFilePath.
            List<string> existingFileList = HwordApp.RecentManager.GetExistingFileList();
            if (existingFileList != null)
            {
                comboBox.RemoveAll();
                for (int i = existingFileList.Count - 1; i >= 0; i--)
                {
                    string srcString = existingFileList[i];
                    string dstString = removeCurrentFilePath(srcString);

                    comboBox.AddItem(new Data(dstString));
                }
            }
        }

        /// <summary>
        /// Builds the heading tree under the IDC_Title node from TOC_LIST. FindLastLevelItem picks
        /// each entry's parent among the entries added before it.
        /// </summary>
        private void InitCurrentDocTab()
        {
            TreeViewItem curItem = Find("IDC_Title") as TreeViewItem;
            if (curItem != null)
            {

                if (Set.ItemExist((int)HyperlinkDlgParam.TOC_LIST))
                {
                    HncParameterArray paraArray = Set.GetItemArray((int)HyperlinkDlgParam.TOC_LIST);
                    if (paraArray != null)
                    {
                        TreeViewItem item = null;
                        int itemCount = paraArray.GetCount();
                        for (int i = 0; i < itemCount; i++)
                        {
                            // Values are copied out before the item set is disposed, and the set
                            // is not used after that.
                            HncParameterSet itemSet = paraArray.GetItemSet(i);
                            int storyType = itemSet.GetInt((int)HyperlinkDlgParam.STORY_TYPE);
                            int pos = itemSet.GetInt((int)HyperlinkDlgParam.POS);
                            int level = itemSet.GetInt((int)HyperlinkDlgParam.LEVEL) + 1;
                            String text = itemSet.GetString((int)HyperlinkDlgParam.TEXT);

                            itemSet.Dispose();
                            itemSet = null;

                            // Entries with empty text are skipped and not recorded, so they can
                            // never serve as parents.
                            if (string.IsNullOrEmpty(text) == false)
                            {
                                // For levels 1, 2, 2, 1 in one story, both level-2 items go under
                                // the first item, and the last level-1 item goes under the title
                                // node because no recorded item has level 0 or less.
                                TreeViewItem parentItem = FindLastLevelItem(storyType, level -1);
                                if (parentItem == null)
                                {
                                    item = AppendDoc(curItem, text);
                                }
                                else
                                {
                                    item = AppendDoc(parentItem, text);
                                }
                                SaveParaInfo(item, level, storyType, pos);
                            }
                        }
                    }
                }

            }

            // Bookmark names are added flat under the IDC_Bookmark node. They are not put in
            // paraInfoTable, so OnOK treats them as TYPE_BOOKMARK targets.
            if (Set.ItemExist((int)HyperlinkDlgParam.BOOKMARK_LIST))//북마크
            {
                HncParameterArray paraArray = Set.GetItemArray((int)HyperlinkDlgParam.BOOKMARK_LIST);
                if (paraArray != null)
                {

                    TreeViewItem bookMark = Find("IDC_Bookmark") as TreeViewItem;
                    int itemCount = paraArray.GetCount();
                    
                    for (int i = 0; i < itemCount; i++)
                    {
                        string bookmarkName = paraArray.GetString(i);
                        AppendDoc(bookMark, bookmarkName);
                    }
                }
            }

        }

        /// <summary>
        /// Adds the recent web addresses in list order. When the incoming link is a web URL, its
        /// address is shown as the combo text.
        /// </summary>
        private void InitRecentWebAddressTab()
        {
            Combo urlAddress = (Combo)Find("IDC_WebAddress");
            if (urlAddress == null) return;
                
            List<string> recentWebList = HwordApp.RecentManager.GetWebAddressList();
            if (recentWebList != null && recentWebList.Count > 0)
            {
                int webCount = recentWebList.Count;
                for (int i = 0; i < webCount; i++)
                {
                    urlAddress.AddItem(new Data(recentWebList[i]));
                }
            }

            if (Set.ItemExist((int)HyperlinkDlgParam.TARGET))
            {
                int target = Set.GetInt((int)HyperlinkDlgParam.TARGET);
                if (target == (int)HYPERLINK_TYPE.TYPE_URL)
                {
                    int url = Set.GetInt((int)HyperlinkDlgParam.URL_TYPE);
                    if (url == (int)URL_TYPE.TYPE_WEB)
                    {
                            if (Set.ItemExist((int)HyperlinkDlgParam.ADDRESS_STRING))
                            {
                                string address = Set.GetString((int)HyperlinkDlgParam.ADDRESS_STRING);
                                ITextable itextable = urlAddress as ITextable;
                                itextable.Text = address;
                            }
                    }
                }
            }

        }

        /// <summary>
        /// The remove button starts disabled and is enabled again only when a list selection from
        /// before the refill is restored.
        /// </summary>
        private void InitRecentEmailTab()
        {
            List mRecentEmailAdessList = Find(@"IDC_RecentEmailAddressList") as List;
            if (mRecentEmailAdessList != null)
            {
                Button mRemoveEmail = Find(@"IDC_RemoveEmailAddress") as Button;
                mRemoveEmail.IsEnabled = false;

                List<string> recentEmailList = HwordApp.RecentManager.GetRecentEmailList();
                if (recentEmailList != null && recentEmailList.Count > 0)
                {
                    int selectIdx = mRecentEmailAdessList.SelectedIndex;
                    mRecentEmailAdessList.RemoveAll();
                    int emailCount = recentEmailList.Count;
                    for (int i = 0; i < emailCount; i++)
                    {
                        mRecentEmailAdessList.AddItem(new Data(recentEmailList[i]));
                    }

                    if(selectIdx != -1)
                    {
                        mRemoveEmail.IsEnabled = true;
                        mRecentEmailAdessList.SelectedIndex = selectIdx;
                    }
                }

            }

            // Fills the address and subject edits from an incoming link. TYPE_URL links other than
            // email stop here; the check applies only when TARGET is TYPE_URL.
            if (Set.ItemExist((int)HyperlinkDlgParam.ADDRESS_STRING))
            {
                string address = Set.GetString((int)HyperlinkDlgParam.ADDRESS_STRING);
                
                Edit emailEdit = Find("IDC_EmailAddressEdit") as Edit;
                if (emailEdit == null) return;
                
                if (Set.ItemExist((int)HyperlinkDlgParam.TARGET))
                {
                    int target = Set.GetInt((int)HyperlinkDlgParam.TARGET);
                    if (target == (int)HYPERLINK_TYPE.TYPE_URL)
                    {
                        int url = Set.GetInt((int)HyperlinkDlgParam.URL_TYPE);
                        if (url != (int)URL_TYPE.TYPE_EMAIL)
                        {
                            return;
                        }
                    }
                }
                if (address.Contains("?subject="))
                {
                    string[] separators = { "?subject=" };
                    string[] results = address.Split(separators, StringSplitOptions.None);
                    string subject = results[results.Length - 1];

                    Edit subjectEdit = Find("IDC_EmailTitle") as Edit;
                    if (subjectEdit != null)
                    {
                        subjectEdit.Text = subject;
                    }

                    emailEdit.Text = results[0];
                }
                else
                {
                    emailEdit.Text = address;
                }


            }
        }


        /// <summary>
        /// 기존 링크 정보로 현재 문서 Tree 선택.
        /// </summary>
        private void SelectTree()
        {
            // The variables keep their names but hold the incoming display text, address and
            // TARGET value. The tree is searched by display text, not by address.
            String iLastLevel = null;
            String iLastStoryType = null;
            int iNSelectedTabIndex = -1;

            if (Set.ItemExist((int)HyperlinkDlgParam.TEXT_TO_DISPLAY))
            {
                iLastLevel = Set.GetString((int)HyperlinkDlgParam.TEXT_TO_DISPLAY);
            }
            if (Set.ItemExist((int)HyperlinkDlgParam.ADDRESS_STRING))
            {
                iLastStoryType = Set.GetString((int)HyperlinkDlgParam.ADDRESS_STRING);
            }
            if (Set.ItemExist((int)HyperlinkDlgParam.TARGET))
            {
                iNSelectedTabIndex = Set.GetInt((int)HyperlinkDlgParam.TARGET);
            }

            Tab tab = Find("IDC_ConnectHyperlinkTab") as Tab;//연결 대상
            TreeView tree_CurDoc = Find(@"IDC_CurrentDocument") as TreeView;
            if (tree_CurDoc == null || tab == null)
                return;

            // All nodes are expanded so the chosen item is visible. A selection is only made when
            // the current-document tab is active.
            tree_CurDoc.ExpandAll(true);
            if (tab.SelectedIndex == (int)LINK_TARGET.CUR_DOCUMENT)
            {
                TreeViewItem rootNode = tree_CurDoc.GetRootItem();

                if (iNSelectedTabIndex != -1)
                {
                    if (iNSelectedTabIndex == (int)HYPERLINK_TYPE.TYPE_BOOKMARK)
                    {
                        // A "_top" bookmark is matched against the localized top-of-document
                        // caption in place of the stored display text.
                        if (iLastStoryType.Equals("_top"))
                        {
                            iLastLevel = HwordApp.StringManager.GetString(@"IDS_TOPOFTHEDOCUMENT");
                        }
                    }


                    // Walks the items in tree order from the root with GetNextItem and selects the
                    // first one whose caption equals the text being sought; with no match nothing
                    // is selected.
                    while (rootNode != null)
                    {
                        if (rootNode.Caption.Equals(iLastLevel))
                        {
                            tree_CurDoc.SelectedItem = rootNode;
                            break;
                        }
                        rootNode = tree_CurDoc.GetNextItem(rootNode);
                    }
                }
            }
        }

        /// <summary>
        /// Creates a child item with the given caption under parent and returns it, so callers can
        /// record it in paraInfoTable.
        /// </summary>
        private TreeViewItem AppendDoc(TreeViewItem parent, string szText)
        {
            TreeViewItem node = new TreeViewItem(Engine);
            node.Caption = szText;
            parent.AddItem(node, false, false, false);
            return node;
        }
        
        #endregion

        #region 파라미터가 들어가는 함수들

        /// <summary>
        /// OkBtn Enable 시키는 함수.
        /// </summary>
        /// <param name="isEnable">Enable 할 것인가</param> 
        private void EnableOkBtn(Boolean isEnable)
        {
            DialogButton ok = Find("IDC_Ok") as DialogButton;
            if (ok == null)
                return;

            ok.IsEnabled = isEnable;
        }

        /// <summary>
        /// 각 탭에 따른 Ok버튼 Enable.
        /// </summary>
        private void EnableOk()
        {
            // First copies the current display text into the cache of the selected tab index, then
            // sets the OK button from what that tab needs.
            Tab subTab = Find(@"IDC_ConnectHyperlinkTab") as Tab;
            if (subTab == null)
                return;

            int tabIdx = subTab.SelectedIndex;

            switch (tabIdx)
            {
                case 0:
                    mTab0DisplayText = mTextToDisplay.Text;
                    break;

                case 1:
                    mTab1DisplayText = mTextToDisplay.Text;
                    break;

                case 2:
                    mTab2DisplayText = mTextToDisplay.Text;
                    break;

                case 3:
                    mTab3DisplayText = mTextToDisplay.Text;
                    break;
            }


            switch ((LINK_TARGET)tabIdx)
            {
                // Existing-file mode needs only combo text. New-document mode needs both a display
                // text and a target path.
                case LINK_TARGET.EXISTING_FILE:
                    {
                        Radio existFileCheck = Find(@"IDC_ExistingFileCheck") as Radio;
                        if (existFileCheck.IsChecked != null && existFileCheck.IsChecked == true)
                        {
                            ITextable textbox = Find(@"IDC_FileNameEditCombo") as ITextable;
                            if (textbox == null)
                                return;

                            if (textbox.Text == null || textbox.Text.Length == 0)
                            {
                                EnableOkBtn(false);
                                return;
                            }

                            EnableOkBtn(true);
                        }
                        else
                        {
                            Edit newFilePath = Find(@"IDC_NewFilePathEdit") as Edit;
                            if (newFilePath == null)
                                return;

                            if (mTextToDisplay.Text == null || mTextToDisplay.Text.Length == 0
                                || newFilePath.Text == null || newFilePath.Text.Length == 0)
                            {
                                EnableOkBtn(false);
                                return;
                            }

                            EnableOkBtn(true);
                        }
                        break;
                    }
                case LINK_TARGET.CUR_DOCUMENT:
                    {
                        // The tree's selection decides OK. The title and bookmark group nodes
                        // cannot be link targets, and no selection disables OK.
                        TreeView curDocTreeView = Find(@"IDC_CurrentDocument") as TreeView;
                        if (curDocTreeView.SelectedItem != null)
                        {
                            TreeViewItem curTreeViewItem = curDocTreeView.SelectedItem;

                            string itemString = curTreeViewItem.Caption;
                            string topofDocString = HwordApp.StringManager.GetString(@"IDS_TOPOFTHEDOCUMENT");
                            if (string.IsNullOrEmpty(itemString) == false)
                            {
                                string titleString = HwordApp.StringManager.GetString("IDS_Title");
                                string bookMarkString = HwordApp.StringManager.GetString("IDS_UNDO_BOOKMARK");

                                // When the selected item is a real target and the display text is
                                // not user-owned, its caption becomes the display text and is
                                // cached for the active tab.
                                if (!itemString.CompareTo(titleString).Equals(0) &&
                                    !itemString.CompareTo(bookMarkString).Equals(0) &&
                                    mIsEditDisplayText == false)
                                {
                                    mTextToDisplay.Text = itemString;

                                    if (subTab != null)
                                    {
                                        switch (subTab.SelectedIndex)
                                        {
                                            case 0:
                                                mTab0DisplayText = mTextToDisplay.Text;
                                                break;

                                            case 1:
                                                mTab1DisplayText = mTextToDisplay.Text;
                                                break;

                                            case 2:
                                                mTab2DisplayText = mTextToDisplay.Text;
                                                break;

                                            case 3:
                                                mTab3DisplayText = mTextToDisplay.Text;
                                                break;
                                        }
                                    }
                                }

                                if (itemString.Equals(titleString) || itemString.Equals(bookMarkString))
                                {
                                    EnableOkBtn(false);
                                    return;
                                }
                                else
                                {
                                    EnableOkBtn(true);
                                    return;
                                }

                            }
                        }
                        else
                        {
                            EnableOkBtn(false);
                            return;
                        }

                        break;
                    }
                case LINK_TARGET.WEB:
                    {
                        // The web tab needs only non-empty combo text.
                        ITextable webAddress = Find("IDC_WebAddress") as ITextable;
                        if (webAddress == null)
                            return;

                        if (webAddress.Text == null || webAddress.Text.Length == 0)
                        {
                            EnableOkBtn(false);
                            return;
                        }

                        EnableOkBtn(true);
                        break;
                    }
                // Tab index 3 needs a non-empty email address; the subject is optional here.
                case LINK_TARGET.NEW_DOCUMENT:
                    {
                        //전자우편
                        Edit emailAddress = Find("IDC_EmailAddressEdit") as Edit;
                        if (emailAddress == null)
                            return;

                        if (emailAddress.Text == null || emailAddress.Text.Length == 0)
                        {
                            EnableOkBtn(false);
                            return;
                        }

                        EnableOkBtn(true);
                        break;
                    }
            }
        }


        /// <summary>
        /// 표시할 텍스트 셋팅 
        /// </summary>
        private void SetDisplayText(String text, Boolean isAlwaysChanged)
        {
            // The text is replaced only when the edit is empty or isAlwaysChanged is true, and
            // every caller shown passes true. Setting it runs DisplayTextEdit_TextChanged, which
            // marks non-empty text as user-owned. That is why callers set mIsEditDisplayText back
            // to false afterwards.
            if (string.IsNullOrEmpty(mTextToDisplay.Text) || isAlwaysChanged)
            {
                mTextToDisplay.Text = text;
            }


            Tab tab = Find("IDC_ConnectHyperlinkTab") as Tab;//연결 대상
            if (tab == null)
                return;

            switch (tab.SelectedIndex)
            {
                case (int)LINK_TARGET.EXISTING_FILE:
                    mTab0DisplayText = mTextToDisplay.Text;
                   break;

                case (int)LINK_TARGET.CUR_DOCUMENT:
                    mTab1DisplayText = mTextToDisplay.Text;
                    break;

                case (int)LINK_TARGET.WEB:
                    mTab2DisplayText = mTextToDisplay.Text;
                    break;

                case (int)LINK_TARGET.NEW_DOCUMENT:
                    mTab3DisplayText = mTextToDisplay.Text;
                    break;
            }

            EnableOk();
        }

        /// <summary>
        /// Returns the most recently added heading in the same story whose level is at most the
        /// given level, or null. It is called before the new item is recorded, so the result is the
        /// nearest earlier heading that can act as its parent.
        /// </summary>
        private TreeViewItem FindLastLevelItem(int storyType, int level)
        {
            TreeViewItem item = null;

            //for문 돌리기 전에 list를 거꾸로 바꿔준다.
            var reverseOrderByLevel = paraInfoTable.Reverse().ToDictionary(x => x.Key, x => x.Value);
            Dictionary<TreeViewItem, ParaInfo>.Enumerator paraInfoEnu = reverseOrderByLevel.GetEnumerator();
                
            //KeyValuePair를 쓰면 차례로 보면서 (key,value)를 가져올 수 있다.
            while (paraInfoEnu.MoveNext())
            {
                KeyValuePair<TreeViewItem, ParaInfo> infoPair = paraInfoEnu.Current;

                ParaInfo paraInfo = infoPair.Value;
                if (paraInfo.storyType == storyType)
                {
                    if (paraInfo.level <= level)
                    {
                        item = infoPair.Key;
                        break;
                    }
                }
            }

            return item;
        }

        /// <summary>
        /// Dictionary.Add throws on a duplicate key. Each item passed here is newly created by
        /// AppendDoc, so keys do not repeat.
        /// </summary>
        private void SaveParaInfo(TreeViewItem item, int level, int storyType, int pos)
        {
            ParaInfo info;
            info.level = level;
            info.storyType = storyType;
            info.pos = pos;

            paraInfoTable.Add(item, info);
        }
        #endregion

        #region 커맨드 이벤트
        /// <summary>
        /// 이메일 주소 입력시 mailto: 체크
        /// </summary>
        private void OnChangeEmail(Edit emailEdit)
        {
            // Adds "mailto:" to the front of the typed address unless it is already there.
            bool bCheck = false;

            if (emailEdit.Text != null && emailEdit.Text.Length >= 7)
            {
                string sSubStr = emailEdit.Text.Substring(0, 7);
                sSubStr = sSubStr.ToLower();

                if (sSubStr.CompareTo("mailto:") != 0)
                {
                    bCheck = true;
                }
            }
            else
            {
                // Shorter text that is a start of "mailto:", such as "mai", is left alone so the
                // prefix can be typed by hand. Empty text also matches at index 0, so an empty
                // edit stays empty.
                string sSubStr = "mailto:";
                string sEditText = emailEdit.Text;
                sEditText = sEditText.ToLower();

                if (sSubStr.IndexOf(sEditText) != 0)
                {
                    bCheck = true;
                }
            }

            if (bCheck)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendFormat(@"{0}{1}", "mailto:", emailEdit.Text);
                // Writing the text runs EmailAddress_TextChanged again. That second pass finds the
                // prefix and changes nothing, and the caret is moved to the end.
                emailEdit.Text = sb.ToString();
                emailEdit.Select(emailEdit.Text.Length, 0);
            }
        }


        /// <summary>
        /// On a tab change, the text cached for the new tab is put back, but only when the user has
        /// not claimed the display text. Then OK is re-evaluated for the new tab.
        /// </summary>
        void Tab_Commanding(object sender, EventArgs e)
        {
            Tab tab = sender as Tab;
            if (tab == null)
                return;

            //선택된 것을 가져온다.
            String displayText = "";
            switch (tab.SelectedIndex)
            {
                case (int)LINK_TARGET.EXISTING_FILE:
                    displayText = mTab0DisplayText;
                    break;

                case (int)LINK_TARGET.CUR_DOCUMENT:
                    displayText = mTab1DisplayText;
                    break;

                case (int)LINK_TARGET.WEB:
                    displayText = mTab2DisplayText;
                    break;

                case (int)LINK_TARGET.NEW_DOCUMENT:
                    displayText = mTab3DisplayText;
                    break;
            }

            if (mIsEditDisplayText == false)
            {
                mTextToDisplay.Text = displayText;
            }
            
            EnableOk();
        }

        /// <summary>
        /// Clearing the display text disables OK and lets automatic fills take over again.
        /// Non-empty text is validated by EnableOk and then marked as user-owned.
        /// </summary>
        void DisplayTextEdit_TextChanged(object sender, RoutedEventArgs e)
        {
            Edit editView = sender as Edit;
            if (editView == null)
                return;

            if (editView.Text == null || editView.Text.Length == 0)
            {
                EnableOkBtn(false);
                mIsEditDisplayText = false;
            }
            else
            {
                EnableOk();
                mIsEditDisplayText = true;

                // When the tree's selection is the title or bookmark group node, OK is disabled
                // and the text is not treated as user-owned, whatever tab is active.
                TreeView curDocTreeView = Find(@"IDC_CurrentDocument") as TreeView;
                if (curDocTreeView.SelectedItem != null)
                {
                    TreeViewItem curTreeViewItem = curDocTreeView.SelectedItem;

                    string itemString = curTreeViewItem.Caption;
                    if (string.IsNullOrEmpty(itemString) == false)
                    {
                        string titleString = HwordApp.StringManager.GetString("IDS_Title");
                        string bookMarkString = HwordApp.StringManager.GetString("IDS_UNDO_BOOKMARK");

                        if (itemString.Equals(titleString) || itemString.Equals(bookMarkString))
                        {
                            EnableOkBtn(false);
                            mIsEditDisplayText = false;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Sets OK from the combo text alone, without checking the display text.
        /// </summary>
        void FileNameEdit_TextChanged(object sender, RoutedEventArgs e)
        {
            Combo edit = sender as Combo;
            if (edit == null)
                return;

     

            if (edit.Text == null || edit.Text.Length == 0)
            {
                EnableOkBtn(false);
            }
            else
            {
                EnableOkBtn(true);
            }
        }

        /// <summary>
        /// 현재 문서 파일 이름 콤보 리스트 변경 시 해당이름으로 표시할 텍스트에 셋팅
        /// </summary>
        void FileNameEditCombo_Commanding(object sender, EventArgs e)
        {
            // A chosen list entry becomes the display text when the user has not written one, and
            // OK is then re-evaluated.
            Combo comboBox = sender as Combo;
            if (comboBox == null)
                return;

            Data item = comboBox.GetSelectedItem();
            if (item != null && string.IsNullOrEmpty(item.Caption) == false)
            {
                string displayString = item.Caption;
                if (mIsEditDisplayText == false)
                {
                    SetDisplayText(displayString, true);
                    mIsEditDisplayText = false;
                }
            }
            
            EnableOk();
        }


        void FileExplorer_Commanding(object sender, EventArgs e)
        {
            Combo curCombo = Find(@"IDC_FileNameEditCombo") as Combo;
            if (curCombo == null)
                return;


            HwordFileDialogManager.HwordFileDialogInfo fileInfo = null;
            // A cancelled file dialog leaves the combo and display text untouched.
            if (HwordFileDialogManager.Instance.OnPopupDialog(HwordFileDialogManager.Type.OpenHyperlink, "", "", out fileInfo, GetHandle()) == false)
            {

            }
            else
            {
                if (fileInfo == null)
                    return;

                String fileFullName = fileInfo.FileName;
                if (string.IsNullOrEmpty(fileFullName))
                    return;

                // A picked file not yet in the combo is added to the recent list, the combo is
                // rebuilt, and the first entry is selected.
                int idx = curCombo.GetItemIndex(fileFullName);
                if (idx == -1)
                {
                    HwordApp.RecentManager.AddExistingFilePath(fileFullName);
                    List<string> existingFileList = HwordApp.RecentManager.GetExistingFileList();
                    if (existingFileList != null)
                    {
                        curCombo.RemoveAll();
                        for (int i = existingFileList.Count - 1; i >= 0; i--)
                        {
                            string srcString = existingFileList[i];
                            string dstString = removeCurrentFilePath(srcString);

                            curCombo.AddItem(new Data(dstString));
                        }
                    }

                    idx = 0;
                }

                curCombo.SelectedIndex = idx;

                if (mIsEditDisplayText == false)
                {
                    // The display text is the part after the last backslash, so "C:\docs\a.hwdx"
                    // gives "a.hwdx".
                    char[] strDiv = { '\\' };
                    string[] strFiles = fileFullName.Split(strDiv);
                    string displayString = strFiles[strFiles.Length - 1];
                    SetDisplayText(displayString, true);
                    mIsEditDisplayText = false;
                }

                EnableOk();
            }
        }

        /// <summary>
        /// Selecting a tree item re-evaluates OK, which may also copy the item's caption into the
        /// display text.
        /// </summary>
        private void TreeViewSelected_Commanding(object sender, EventArgs e) 
        {
            EnableOk();
        }

        // A bookmark picked in the explorer tree is a target like a tree item.
        private void Bookmark_Commanding(object sender, EventArgs e)
        {
            EnableOk();
        }

        /// <summary>
        /// Handles both list selection and typing. EditingText holds the text currently in the
        /// combo's edit part, and OK depends only on whether it is empty.
        /// </summary>
        void webAddressCombo_Commanding(object sender, EventArgs e)
        {
            Combo combo = sender as Combo;
            if (combo == null)
                return;

            //콤보에 입력된 값을 얻어옴
            string nowSelectedKey = combo.EditingText;

            if (nowSelectedKey.Length != 0)
            {
                EnableOkBtn(true);
            }
            else
            {
                EnableOkBtn(false);
            }

        }

        void Explorer_Commanding(object sender, EventArgs e)
        {
            Combo urlAddress = Find(@"IDC_WebAddress") as Combo;
            if (urlAddress == null)
                return;

            ITextable pText = urlAddress as ITextable;
            if (pText.Text != null && pText.Text.Length != 0)
            {
                if (pText.Text.Contains(@"http://"))
                {
                    Process.Start(pText.Text);
                }
                else
                {
                    Process.Start(@"http://" + pText.Text);
                }
            }
            else
            {
                // With no address typed, a fixed default address is opened instead.
                Process.Start("http://www.office-vendor.example");
            }
        }

        /// <summary>
        /// OK follows whether the address is empty; the subject is optional. The "mailto:" prefix
        /// is added before the display text is built from the address.
        /// </summary>
        void EmailAddress_TextChanged(object sender, RoutedEventArgs e)
        {
            Edit mCurText = sender as Edit;//전자우편 주소
            if (mCurText == null)
                return;

            Edit emailTitle = Find("IDC_EmailTitle") as Edit;//제목줄
            if (emailTitle == null)
                return;


            if (mCurText.Text != null && mCurText.Text.Length != 0)
            {
                EnableOkBtn(true);
            }
            else
            {
                EnableOkBtn(false);
            }

            
            OnChangeEmail(mCurText);

            if (mIsEditDisplayText == false)
            {
                string displayString = mCurText.Text;
                if (string.IsNullOrEmpty(emailTitle.Text) == false)
                {
                    displayString = displayString + "?subject=" + emailTitle.Text;
                }
                SetDisplayText(displayString, true);
                mIsEditDisplayText = false;
            }

            
        }

        /// <summary>
        /// Unlike EnableOk and the address handler, this handler enables OK only when both the
        /// address and the subject are non-empty.
        /// </summary>
        void EmailTitle_TextChanged(object sender, RoutedEventArgs e)
        {
            Edit curText = sender as Edit;//제목줄
            if (curText == null)
                return;

            Edit textEmail = Find("IDC_EmailAddressEdit") as Edit;//전자우편 주소
            if (textEmail == null)
                return;


            if (textEmail.Text != null && textEmail.Text.Length != 0 &&
               curText.Text != null && curText.Text.Length != 0)
            {
                EnableOkBtn(true);
            }
            else
            {
                EnableOkBtn(false);
            }

            // The display text is rebuilt from the address, with "?subject=" and the subject added
            // only when both are non-empty.
            if (mIsEditDisplayText == false)
            {
                string displayString = textEmail.Text;
                if (string.IsNullOrEmpty(displayString) == false && string.IsNullOrEmpty(curText.Text) == false)
                {

                    displayString = displayString + "?subject=" + curText.Text;
                }
                SetDisplayText(displayString, true);
                mIsEditDisplayText = false;
            }
            
        }

        void RecentEmail_Commanding(object sender, EventArgs e)
        {
            List eMailList = sender as List;
            if (eMailList == null)
                return;

            Edit eMailAddress = Find("IDC_EmailAddressEdit") as Edit;//전자우편 주소
            if (eMailAddress == null)
                return;

            Edit mEmailTitle = Find("IDC_EmailTitle") as Edit;//제목줄
            if (mEmailTitle == null)
                return;


            if (eMailList.SelectedIndex != -1)
            {
                String itemString = eMailList.SelectedItem.Caption;
                if (itemString.Contains("?subject="))
                {
                    eMailAddress.Text = itemString.Remove(itemString.LastIndexOf("?"), itemString.Length - itemString.LastIndexOf("?"));
                    mEmailTitle.Text = itemString.Remove(0, itemString.LastIndexOf("=") + 1);
                }
                else
                {
                    eMailAddress.Text = itemString;
                        
                }
                mTextToDisplay.Text = itemString;

                Button removeEmail = Find("IDC_RemoveEmailAddress") as Button;
                removeEmail.IsEnabled = true;
            }

            // OK needs both an address and a display text after the fill.
            if (eMailAddress.Text != null && eMailAddress.Text.Length != 0 &&
                mTextToDisplay.Text != null && mTextToDisplay.Text.Length != 0)
            {
                EnableOkBtn(true);
            }
            else
            {
                EnableOkBtn(false);
            }

        }

        /// <summary>
        /// Removes the selected entry from the recent email list and rebuilds the list from it. The
        /// remove button is disabled only when the list becomes empty.
        /// </summary>
        void RemoveEmail_Commanding(object sender, EventArgs e)
        {
            List eMailList = Find(@"IDC_RecentEmailAddressList") as List;
            if (eMailList == null)
                return;

            Data selectedEmailData = eMailList.SelectedItem;
            if (selectedEmailData != null)
            {
                string email = selectedEmailData.Caption;

                HwordApp.RecentManager.RemoveEmail(email);

                eMailList.RemoveAll();
                List<string> recentEmailList = HwordApp.RecentManager.GetRecentEmailList();
                if (recentEmailList != null && recentEmailList.Count > 0)
                {
                    int emailCount = recentEmailList.Count;
                    for (int i = 0; i < emailCount; i++)
                    {
                        eMailList.AddItem(new Data(recentEmailList[i]));
                    }
                }
                else
                {
                    Button removeEmail = Find("IDC_RemoveEmailAddress") as Button;
                    removeEmail.IsEnabled = false;
                }

            }
        }

        void NewFilePathExplorer_Commanding(object sender, EventArgs e)
        {
            HwordFileDialogManager.HwordFileDialogInfo fileInfo = null;
            // A cancelled dialog leaves all fields unchanged.
            if (HwordFileDialogManager.Instance.OnPopupDialog(HwordFileDialogManager.Type.NewDocument, "", "", out fileInfo, GetHandle()) == false)
            {

            }
            else
            {
                if (fileInfo == null)
                    return;
                
                String fileName = fileInfo.FileName;
                if (string.IsNullOrEmpty(fileName))
                    return;

                Edit mNewFilePathEdit = Find(@"IDC_NewFilePathEdit") as Edit;//새파일명 경로
                if (mNewFilePathEdit != null)
                {
                    mNewFilePathEdit.Text = fileName;
                }

                // The display name is the file name up to the last occurrence of the extension, so
                // "report.hwdx" with ".hwdx" gives "report".
                String fileNameExceptPath = fileInfo.FileNameExceptPath;
                String ext = fileInfo.Extension;
                fileNameExceptPath = fileNameExceptPath.Substring(0, fileNameExceptPath.LastIndexOf(ext));

                // The path is recorded as an existing file and as a created file. The
                // existing-file combo is then rebuilt so the new path appears there.
                HwordApp.RecentManager.AddExistingFilePath(fileName);
                HwordApp.RecentManager.AddExistMakeNewFilePath(fileName);
               

                if (mIsEditDisplayText == false)
                {
                    SetDisplayText(fileNameExceptPath, true);
                    mIsEditDisplayText = false;
                }

                // OK follows whether the derived display name is empty.
                if (fileNameExceptPath.Length != 0)
                {
                    EnableOkBtn(true);
                }
                else
                {
                    EnableOkBtn(false);
                }
                
                InitExsitFileAndNewFileTab();
            }

            
        }

        /// <summary>
        /// Switching between the existing-file and new-document options changes which fields
        /// EnableOk requires.
        /// </summary>
        void fileCheck_Commanding(object sender, EventArgs e)
        {
            EnableOk();
        }

        #endregion
    }
}
