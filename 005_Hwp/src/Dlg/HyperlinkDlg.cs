/*
 * Runs the dialog that inserts a hyperlink, or changes an existing one, using values kept in the
 * inherited parameter set Set. OnInitDialog first copies Set into private fields and then builds
 * the controls for the four tabs: file, document, web and email. Each tab reads those fields and
 * the tab index chosen in InitializeCtrl, so this order of calls must stay. Recent-item lists held
 * by the engine's recent manager fill the combos. Every change to a control calls UpdateOkBtn, and
 * some also call UpdateConvertButton or UpdateDocumentTree. When the dialog closes with a true
 * result, OnClosing turns the active tab's controls into a link target, records recent items and
 * writes every value back into Set.
 */
#define _HWPCTRL_

#region Default Namespace.
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Hnc.Controls;
using Hnc.Controls.Manager;
using Hnc.Controls.Widgets;
using HncBaseModule;
using Hnc.Office.Dlg;
using HwpEngineWrapper;
using ValueType = HncParameterSetModule.ValueType;

#endregion

namespace Hwp.Dlg
{
    /// <summary>
    /// dlg_hyperlink
    /// </summary>
    internal sealed class HyperlinkDlg : ParameterSetDlg
    {
        /// <summary>
        /// Cap for the file, document and web recent lists. Extra entries at the front of each list
        /// are deleted from the recent manager when the tab is built. The email list is not
        /// trimmed.
        /// </summary>
        const int RecentItemCount = 9;

		/// <summary>
		/// These statics are shared by every instance of this dialog in the process, so each file
		/// picker opens where the previous one was left.
		/// </summary>
		static public string ExistFileDlgRecentFolder = "";
		static public string NewFileDlgRecentFolder = "";
		static public string ExistHwpDlgRecentFolder = "";
		/// <summary>
		/// Filter index for the document picker, saved after that picker closes and applied the
		/// next time it opens.
		/// </summary>
		static public int	ExistHwpDlgRecentFilter = 1;

        /// <summary>
        /// The public control fields stay null until OnInitDialog has run the Find calls that fill
        /// them.
        /// </summary>
        public Edit hyperlinkText = null;
        public Tab HyperlinkTypeTab = null;
        public int HyperlinkTypeTabIndex = 0;
        public Edit hyperlinkTooltip = null;

        #region File Tab UI member.
        /// <summary>
        /// Read from Set. A value of 1 disables the display-text edit, drops the rule that the text
        /// must not be empty before OK is enabled, and stops OnClosing from overwriting
        /// DisplayText.
        /// </summary>
        public int selectedSO = 0;
        public Radio ExistFile = null;
        public Combo ExistFilePath = null;
        public Button ExistFileOpen = null;
        public Button ExistFileConvertPath = null;
        public Radio NewDocument = null;
        public Edit NewDocumentPath = null;
        public Button NewDocumentOpen = null;
        public Check NewDocumentEditNow = null;
        #endregion

        #region Document Tab UI member.
        public Combo HwpFileName = null;
        public Button HwpFileOpen = null;
        public Radio OpenCurrentTab = null;
        public Radio OpenNewTab = null;
        public Radio OpenNewWindow = null;
        public TreeView HwpFileTreeView = null;
        public Button HwpFileConvertPath = null;
        #endregion

        #region Web Tab UI member.
        public Combo WebAddress = null;
        public Bookmark BookmarkTree = null;
        public Button WebBrowser = null;
        #endregion

        #region Email Tab UI member.
        public Edit EmailAddress = null;
        public Edit EmailSubject = null;
        public List EmailList = null;
        public Button RemoveEmail = null;
        #endregion

        public Button noLinkBtn = null;

        #region Private memeber.
        /// <summary>
        /// These private fields mirror Set entries: Initialize fills them and OnClosing writes them
        /// back.
        /// </summary>
        private string DisplayText = "";
        private string TooltipText = "";
        /// <summary>
        /// Holds the link target: a file path, a document path (empty means the current document),
        /// a URL, or a full mailto string.
        /// </summary>
        private string FilePath = "";
        private string ObjectName = "";
        private int InstanceID = 0;
        /// <summary>
        /// In OnClosing the category codes are 3 for file, 0 for document, 1 for web and 2 for
        /// email. InitializeCtrl maps them back to tab indexes.
        /// </summary>
        private int Category = 0;
        private string Command;
        /// <summary>
        /// Becomes MODIFY_ACTION only when Set holds a non-empty command string.
        /// </summary>
        private HyperlinkActionMode ActionMode = HyperlinkActionMode.INSERT_ACTION;
        private int TargetType;
        private int OpenType = 0;	// 0 : 현재탭, 1 : 새 탭, 2 : 새 창  
        /// <summary>
        /// Set to 1 only by the remove-link button. While it is 1, OnClosing records no recent
        /// items.
        /// </summary>
        private int NoLink = 0;
        #endregion

        /// <summary>
        /// Flag values for the Shell association query, combined bitwise. INIT_BYEXENAME and
        /// OPEN_BYEXENAME share the value 0x2.
        /// </summary>
        public enum AssocF
        {
            NONE = 0,
            INIT_NOREMAPCLSID = 0x1,
            INIT_BYEXENAME = 0x2,
            OPEN_BYEXENAME = 0x2,
            INIT_DEFAULTTOSTAR = 0x4,
            INIT_DEFAULTTOFOLDER = 0x8,
            NOUSERSETTINGS = 0x10,
            NOTRUNCATE = 0x20,
            VERIFY = 0x40,
            REMAPRUNDLL = 0x80,
            NOFIXUPS = 0x100,
            IGNOREBASECLASS = 0x200,
            INIT_IGNOREUNKNOWN = 0x400
        }

        /// <summary>
        /// Selects which association string to query. It starts at 1 and each later member
        /// increases by one, so EXECUTABLE is 2 and MAX is 13.
        /// </summary>
        public enum AssocStr
        {
            COMMAND = 1,
            EXECUTABLE,
            FRIENDLYDOCNAME,
            FRIENDLYAPPNAME,
            NOOPEN,
            SHELLNEWVALUE,
            DDECOMMAND,
            DDEIFEXEC,
            DDEAPPLICATION,
            DDETOPIC,
            INFOTIP,
            SUPPORTED_URI_PROTOCOLS,
            MAX
        }

        #region P/Invoke API Wrapper
        /// <summary>
        /// Win32 association lookup. pcchOut carries the buffer size in characters on input and
        /// receives the required or written length on output.
        /// </summary>
        [DllImport("Shlwapi.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern uint AssocQueryString(
            AssocF flags,
            AssocStr str,
            string pszAssoc,
            string pszExtra,
            [Out] System.Text.StringBuilder pszOut,
            [In, Out] ref uint pcchOut);
        #endregion
        

        //user defined methods
      
        public HyperlinkDlg(Engine engine) : base(engine, "hwp_hyperlink_dlg.xml") {
            // Subscribed here and removed in Dispose and OnCancel. Removing a new delegate works
            // because delegates compare equal when target and method match.
            Closing += new CancelEventHandler(OnClosing);
        }

        /// <summary>
        /// Detaches OnClosing before the base disposal so the handler no longer holds a reference
        /// to this dialog.
        /// </summary>
        protected override void Dispose(bool disposing) {
            Closing -= new CancelEventHandler(OnClosing);
            base.Dispose(disposing);
        }

        protected override void OnInitDialog()
        {
            // The base call runs first so that Set and the layout controls are ready before Find
            // and Set reads below.
            base.OnInitDialog();

            //tab info initialization
            Initialize();

            InitializeCtrl();
            InitializeFileTab();
            InitializeDocumentTab();
            InitializeWebTab();
            InitializeEmailTab();
            // Builds the document tree at startup so that, in modify mode, the object given by
            // InstanceID can be preselected.
            UpdateDocumentTree();
            UpdateOkBtn();

            // The web and email tabs are disabled under this option, so the selection is clamped
            // to file or document. For example, index 3 becomes 1.
            if (Engine.Framework.IsOption("DisableOnlineService")) {
                HyperlinkTypeTab.SelectedIndex = Math.Min(HyperlinkTypeTab.SelectedIndex, 1);
            }
        }

        /// <summary>
        /// Each Set value is copied only if its item exists; otherwise the field keeps its default.
        /// The dialog caption and OK label change only in modify mode.
        /// </summary>
        private void Initialize()
        {
            if (Set.ItemExist(SecuValue.HwpctrlHyperlinkInsertStyle))
                DisplayText = Set.GetString(SecuValue.HwpctrlHyperlinkInsertStyle);

            if (Set.ItemExist(SecuValue.HwpctrlHyperlinkInsertToolTip))
                TooltipText = Set.GetString(SecuValue.HwpctrlHyperlinkInsertToolTip);

            if (Set.ItemExist(SecuValue.HwpctrlHyperlinkInsertHyperlink))
                FilePath = Set.GetString(SecuValue.HwpctrlHyperlinkInsertHyperlink);

            if (Set.ItemExist(SecuValue.HwpctrlHyperlinkInsertObjectName))
                ObjectName = Set.GetString(SecuValue.HwpctrlHyperlinkInsertObjectName);

            if (Set.ItemExist(SecuValue.HwpctrlHyperlinkInsertInstanceID))
                InstanceID = Set.GetInt(SecuValue.HwpctrlHyperlinkInsertInstanceID);

            if (Set.ItemExist(SecuValue.HwpctrlHyperlinkInsertCategory))
                Category = Set.GetInt(SecuValue.HwpctrlHyperlinkInsertCategory);

            if (Set.ItemExist(SecuValue.HwpctrlHyperlinkInsertTargetType))
                TargetType = Set.GetInt(SecuValue.HwpctrlHyperlinkInsertTargetType);

            if (Set.ItemExist(SecuValue.HwpctrlHyperlinkInsertOpenType))
                OpenType = Set.GetInt(SecuValue.HwpctrlHyperlinkInsertOpenType);

            if (Set.ItemExist(SecuValue.HwpctrlHyperlinkInsertCommand))
            {
                Command = Set.GetString(SecuValue.HwpctrlHyperlinkInsertCommand);

                // A present but empty command still leaves the dialog in insert mode.
                if(Command.Length > 0)
                    ActionMode = HyperlinkActionMode.MODIFY_ACTION;
            }

            if (Set.ItemExist(SecuValue.HwpctrlHyperlinkInsertselectedSO))
            {
                selectedSO = Set.GetInt(SecuValue.HwpctrlHyperlinkInsertselectedSO);
            }
            
            if(ActionMode == HyperlinkActionMode.MODIFY_ACTION)
            {

                // Modify mode retitles the dialog and relabels the OK button, found by its layout
                // id, with the modify string.
                Caption = Engine.StringManager.GetString("IDS_HYPERLINK_MODIFY");
                Button Ok = Find("IDC_Ok") as Button;
                Ok.Caption = Engine.StringManager.GetString("IDS_MODIFY");
            }

            // TabSelected is written back by OnOK and OnCancel.
            if (Set.ItemExist(SecuValue.TabSelected))
            {
                HyperlinkTypeTabIndex = Set.GetInt(SecuValue.TabSelected);
            }
        }

        /// <summary>
        /// Binds the shared controls and chooses the starting tab. The tab initializers called
        /// after this read HyperlinkTypeTab.SelectedIndex to decide which combo entry to preselect.
        /// </summary>
        private void InitializeCtrl()
        {
            noLinkBtn = Find("IDC_Remove") as Button;
            noLinkBtn.Commanding += new EventHandler(noLinkBtn_Commanding);

            hyperlinkText = Find("IDC_HYPERLINK_TEXT") as Edit;
			hyperlinkText.Text = DisplayText;
			hyperlinkText.TextChanged += new System.Windows.Controls.TextChangedEventHandler(hyperlinkText_TextChanged);

            // When selectedSO is 1 the display text cannot be edited, which matches UpdateOkBtn
            // not requiring it.
            if (selectedSO == 1)
                hyperlinkText.IsEnabled = false;

            hyperlinkTooltip = Find("IDC_HYPERLINK_TOOLTIP") as Edit;
			hyperlinkTooltip.Text = TooltipText;

            HyperlinkTypeTab = Find("IDC_TAB_HYPERLINK_TYPE") as Tab;
            HyperlinkTypeTab.Commanding += new EventHandler(HyperlinkTypeTab_Commanding);

            // Maps the stored category to a tab. Category 3 goes to tab 0 (file); categories 0, 1
            // and 2 go to tabs 1, 2 and 3 (document, web, email) through Category+1.
            if (ActionMode == HyperlinkActionMode.MODIFY_ACTION)
            {
                //File
                if (Category == 3)
                {
                    HyperlinkTypeTab.SelectedIndex = 0;
                }
                //Document
                //Web
                //Email
                else
                    HyperlinkTypeTab.SelectedIndex = Category+1;
            }
            else
                noLinkBtn.Visibility = Hnc.Controls.AttrType.Visibility.Hidden;

            if (Engine.Framework.IsOption("DisableOnlineService")) 
            {
                // Each tab item is checked for null before use, so a layout without it is
                // tolerated.
                TabItem wt = Find("IDC_TAB_WEB") as TabItem;
                if (wt != null) wt.IsEnabled = false;
                TabItem et = Find("IDC_TAB_EMAIL") as TabItem;
                if (et != null) et.IsEnabled = false;
            }
        }

        private void HyperlinkTypeTab_Commanding(object sender, EventArgs e)
        {
            UpdateOkBtn();
        }

        private void hyperlinkText_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
		{
            UpdateOkBtn();
		}
        
        /// <summary>
        /// The convert button only makes sense when the active document has a saved path, because
        /// relative paths are computed against it. IsValid therefore starts from that path length
        /// and is then narrowed by the current tab's input.
        /// </summary>
        private void UpdateConvertButton()
        {
            HwpMarker marker = HwpEngineSiteCli.GetInstance().GetActiveView().GetMarker();
             bool IsValid = marker.GetDocumentPath().Length > 0 ? true : false;

            if (HyperlinkTypeTab.SelectedIndex == 0)
            {
                // Returns without change when it is called before the file-tab controls have been
                // found.
                if ((ExistFileConvertPath == null) || (ExistFilePath == null) || (NewDocumentPath == null))
                    return;
                
                if (ExistFile.IsChecked == true)//확장자만 가진값이 들어갈 수 있기 때문에 추가
                {
                    IsValid &= IsValidControl(ExistFilePath);
                }
                else if (NewDocument.IsChecked == true)
                {
                    IsValid &= (NewDocumentPath.Text.Length > 0);
                }
                else
                {
                    // With neither radio checked there is no path to convert, so the button is
                    // disabled.
                    IsValid = false;
                }

                ExistFileConvertPath.IsEnabled = IsValid;
            }
            else if (HyperlinkTypeTab.SelectedIndex == 1)
            {
                if ((HwpFileConvertPath == null) || (HwpFileName == null))
                {
                    return;
                }

                IsValid &= IsValidControl(HwpFileName);
                HwpFileConvertPath.IsEnabled = IsValid;
            }            
        }
        #region File Tab user's method.

        /// <summary>
        /// File tab
        /// </summary>
        private void InitializeFileTab()
        {
            // Every handler on this tab refreshes both the convert button and the OK button,
            // because each depends on which radio is checked and on the path text.
            ExistFile = Find("IDC_RADIO_EXISTFILE") as Radio;
            ExistFile.Commanding += new EventHandler(ExistFile_Commanding);

            ExistFilePath = Find("IDC_COMBO_EXISTFILE") as Combo;
            ExistFilePath.Commanding += new EventHandler(ExistFilePath_Commanding);

            HwpDlgRecentManager RecentManager = (Engine.RecentManager as HwpDlgRecentManager);
            // The list is ordered oldest first. Trimming removes from the front, and the combo
            // later shows the newest entry on top.
            List<string> FileList = RecentManager.GetItem("Hyperlink", "ExistFile");

            if (FileList.Count > RecentItemCount)
            {
                // Example: with 12 entries, deleteCount is 3, and the three oldest are removed
                // both from the recent manager and from the local list.
                int deleteCount = FileList.Count - RecentItemCount;

                for (int i = 0; i < deleteCount; i++)
                {
                    RecentManager.DeleteItem("Hyperlink", "ExistFile", FileList[0]);
                    FileList.RemoveAt(0);
                }
            }

            int selectedFileIndex = -1;
            foreach (string file in FileList)
            {
                // Inserting each entry at index 0 reverses the order, so list entry i ends up at
                // combo index Count-i-1.
                ExistFilePath.InsertItem(0, new Data(file, null, null));
                
                // In modify mode on the file tab with a non-empty FilePath, the existing-file
                // radio is checked on every pass, whether or not the entry matches.
                if (HyperlinkTypeTab.SelectedIndex == 0 && ActionMode == HyperlinkActionMode.MODIFY_ACTION && FilePath.Length > 0)
                {
					if (FilePath.Equals(file, StringComparison.OrdinalIgnoreCase))
					{
                        // Converts the list position to the combo position. For list [a,b,c],
                        // matching a gives 3-0-1 = 2, the bottom of the combo.
                        selectedFileIndex = FileList.Count-FileList.IndexOf(file)-1;
                    }

                    ExistFile.IsChecked = true;
                }
                
            }
            if (selectedFileIndex != -1)
                ExistFilePath.SelectedIndex = selectedFileIndex;
            // 파일 리스트에 수정하는 경로가 없는 경우
            if (ActionMode == HyperlinkActionMode.MODIFY_ACTION && HyperlinkTypeTab.SelectedIndex == 0 && ExistFilePath.SelectedIndex == -1 && FilePath.Length != 0)
            {
                ExistFilePath.AddItem(new Data(FilePath, null, null));
                ExistFilePath.SelectedIndex = ExistFilePath.ItemsCount - 1;
            }

            ExistFileOpen = Find("IDC_BUTTON_EXISTFILE_OPEN") as Button;
            ExistFileOpen.Commanding += new EventHandler(ExistFileOpenBtn_Commanding);

            NewDocument = Find("IDC_RADIO_NEWFILE") as Radio;
            NewDocument.Commanding += new EventHandler(NewDocument_Commanding);
            
            NewDocumentPath = Find("IDC_EDIT_NEWDOCUMENT_PATH") as Edit;
            
            NewDocumentOpen = Find("IDC_BUTTON_NEWDOCUMENT_OPEN") as Button;
            NewDocumentOpen.Commanding += new EventHandler(NewDocumentOpenBtn_Commanding);

            NewDocumentEditNow = Find("IDC_CHECK_EDITNOW") as Check;

            ExistFileConvertPath = Find("IDC_EXISTFILE_CONVERTPATH") as Button;
            ExistFileConvertPath.Commanding += new EventHandler(ExistFileConvertPath_Commanding);
            
            // Called only after every file-tab control has been found, so the null guard in
            // UpdateConvertButton passes.
            UpdateConvertButton();
        }

        private void ExistFile_Commanding(object sender, EventArgs e)
        {
            UpdateConvertButton();
            UpdateOkBtn();
        }

        private void ExistFilePath_Commanding(object sender, EventArgs e)
        {
            UpdateConvertButton();
            UpdateOkBtn();
        }

        private void NewDocument_Commanding(object sender, EventArgs e)
        {
            UpdateConvertButton();
            UpdateOkBtn();
        }
        
        /// <summary>
        /// Returns true only when targetPath is non-empty and passes IsValidPath (if relative), and
        /// when any drive or share root it has matches the active document's root. The converted
        /// path is returned through relativePath.
        /// </summary>
        private bool GetRelativeAbsolutePath(string targetPath, ref string relativePath)
        {                        
            if (targetPath.Length == 0)
            {
                return false;
            }

            HwpMarker marker = HwpEngineSiteCli.GetInstance().GetActiveView().GetMarker();
            
            if (!System.IO.Path.IsPathRooted(targetPath))//상대경로
            {
                //상대경로라는 말은 확장자까진 잘갖고 있어야 한다.
                if (IsValidPath(targetPath) == false)
                {
                    string msg = Engine.StringManager.GetString("IDS_HYPERLINK_ERR_ASSOC_INCOMPLETE");
                    Engine.Framework.ShowMessageBox(msg, "", 0, null, 0, "");

                    return false;
                }
            }

            // HwpEngineUtil.ConvertRelativeAbsolutePath computes the converted form of targetPath
            // against the active document's path.
            string docPath = marker.GetDocumentPath();

            HwpEngineUtil.ConvertRelativeAbsolutePath(docPath, targetPath, ref relativePath);

            // 드라이브 문자나 공유 서버명은 절대경로로만 표시할 수 있다.
            string drive = System.IO.Path.GetPathRoot(docPath);
            // A relative target has an empty root and skips this check. Example: document root C:\
            // and target D:\x.hwp give "D:\" against "C:\", so an error is shown and false is
            // returned.
            string GivedDrive = System.IO.Path.GetPathRoot(targetPath);

            if (GivedDrive.Length > 0 && !GivedDrive.Equals(drive, StringComparison.OrdinalIgnoreCase))
            {
                string msg = Engine.StringManager.GetString("IDS_HYPERLINK_ERR_CONVERT_ABSTOREL");
                Engine.Framework.ShowMessageBox(msg, "", 0, null, 0, "");
                
                // relativePath has already been written at this point, but callers use it only
                // when the method returns true.
                return false;
            }

            return true;
		}

        /// <summary>
        /// Takes its source text from whichever radio is checked. On success it replaces the
        /// selected combo entry at the same index, or else the typed text, with the converted path.
        /// With neither radio checked the path is empty, so nothing changes.
        /// </summary>
        private void ExistFileConvertPath_Commanding(object sender, EventArgs e)
		{
			string tmpPath = string.Empty;

			if (ExistFile.IsChecked == true)
            {
				if (ExistFilePath.GetSelectedItem() != null)
                {
					tmpPath = ExistFilePath.GetSelectedItem().Caption;
				}
                else
                {					
					tmpPath = ExistFilePath.EditingText;
				}
            }
            else if (NewDocument.IsChecked == true)
            {
				tmpPath = NewDocumentPath.Text;
			}
			
			string relativePath = null;
			
			bool isSuccess = GetRelativeAbsolutePath(tmpPath, ref relativePath);
			if (isSuccess)
			{
                int index = -1;
				if (ExistFile.IsChecked == true)
				{	
					if (ExistFilePath.GetSelectedItem() != null)
					{
						// The entry is removed and reinserted at the same index so the converted
						// path keeps the selected entry's place in the list.
						index = ExistFilePath.GetItemIndex(ExistFilePath.GetSelectedItem().Caption);
						
						ExistFilePath.RemoveItemAt(index);
						ExistFilePath.InsertItem(index, new Data(relativePath, null, null));
						ExistFilePath.SelectedIndex = index;
					}
					else
					{
                        if (ExistFilePath.EditingText.Length > 0)
                        {
                            ExistFilePath.Text = relativePath;
                        }
					}
				}
                else if (NewDocument.IsChecked == true)
                {
					NewDocumentPath.Text = relativePath;
                }
			}
		}
        
        /// <summary>
        /// No Document Open.
        /// Document Create.
        /// </summary>
        private void NewDocumentOpenBtn_Commanding(object sender, EventArgs e)
        {
            string title = Engine.StringManager.GetString("IDS_CreateNewDocument");
            string filter = Engine.StringManager.GetString("IDS_HWP_FILTER");

            // The save dialog starts in the folder used last. The folder is stored again even when
            // the user cancels, and the dialog is disposed at the end.
            FileDlg fileDlg = new FileDlg(Engine, HncBaseModule.ExplorerStyleFileDlg.DIALOG_TYPE.SAVE_DIALOG, title, filter);
            fileDlg.SetFolder(NewFileDlgRecentFolder);

            if (fileDlg.ShowDialog(GetHandle()))
            {
                // Only the edit text changes here. The new document is created later, from this
                // path, when the dialog is accepted.
                NewDocumentPath.Text = fileDlg.GetPathName();
                UpdateConvertButton();
            }

            NewFileDlgRecentFolder = fileDlg.GetLastFolder();

            UpdateOkBtn();

            fileDlg.Dispose();
        }

        private void ExistFileOpenBtn_Commanding(object sender, EventArgs e)
        {
			// The chosen path is appended and selected without checking for a duplicate in the
			// combo.
			FileDlg fileDlg = new FileDlg(Engine, ExplorerStyleFileDlg.DIALOG_TYPE.FILE_DIALOG);
            string title = Engine.StringManager.GetString("IDS_Browse", ContainerType.None);

			if (!string.IsNullOrEmpty(title))
			{
				fileDlg.SetTitle(title);
			}
			
			fileDlg.SetFolder(ExistFileDlgRecentFolder);
			// 이전에 열린 폴더 경로
            if (fileDlg.ShowDialog(GetHandle()))
            {
                ExistFilePath.AddItem(new Data(fileDlg.GetPathName(), null, null));
                ExistFilePath.SelectedIndex = ExistFilePath.ItemsCount - 1;
                UpdateConvertButton();
            }
            
			// 폴더경로
            ExistFileDlgRecentFolder = fileDlg.GetLastFolder();

            UpdateOkBtn();

            fileDlg.Dispose();
        }
        #endregion
 
		#region Document Tab user's method.

        /// <summary>
        /// Builds the document combo from the HwpFile recents with the same trimming. It puts a
        /// current-document pseudo entry first, preselects the edited link's document in modify
        /// mode, and sets the open-type radios and the convert button.
        /// </summary>
        private void InitializeDocumentTab()
        {
            HwpFileName = Find("IDC_COMBO_FILENAME") as Combo;
            HwpFileName.Commanding += new EventHandler(HwpFileName_Commanding);

			HwpDlgRecentManager RecentManager = (Engine.RecentManager as HwpDlgRecentManager);
			List<string> fileList = RecentManager.GetItem("Hyperlink", "HwpFile");
			
			if (fileList.Count > RecentItemCount)
            {
                int deleteCount = fileList.Count - RecentItemCount;
                
				for (int i = 0; i < deleteCount; i++)
				{
					RecentManager.DeleteItem("Hyperlink", "HwpFile", fileList[0]);
					fileList.RemoveAt(0);
				}
			}

			// The pseudo entry sits at list index 0, so after the reversing inserts it is the last
			// combo item. Example: recents [x,y] give list [CUR,x,y] and combo [y,x,CUR].
			fileList.Insert(0, Engine.StringManager.GetString("IDS_CURRENT_DOCUMENT"));
            
			// Defaults the selection to the current-document entry, the last combo index.
			int hyperlinkPosition = fileList.Count - 1;
            foreach (string file in fileList)
            {
				HwpFileName.InsertItem(0, new Data(file, null, null));
                if (ActionMode == HyperlinkActionMode.MODIFY_ACTION && HyperlinkTypeTab.SelectedIndex == 1 && FilePath.Length > 0)
                {
					System.IO.FileInfo info = null;
					try
					{
						// The FileInfo constructor throws on a malformed path. The continue skips
						// matching and the tab choice for this pass, but the entry has already
						// been inserted.
						info = new System.IO.FileInfo(FilePath);
					}
					catch
					{
						continue;
					}

					// Only .hwp and .hwpx targets can match a recent entry. The comparison ignores
					// case.
					if (info.Extension.Equals(".hwp", StringComparison.OrdinalIgnoreCase) ||
						info.Extension.Equals(".hwpx", StringComparison.OrdinalIgnoreCase))
					{
						if (FilePath.Equals(file, StringComparison.OrdinalIgnoreCase))
						{
							hyperlinkPosition = fileList.Count - fileList.IndexOf(file) - 1;
						}
					}

                    HyperlinkTypeTab.SelectedIndex = 1;
                }
            }

			HwpFileName.SelectedIndex = hyperlinkPosition;
			
            // If the selection is still on the current-document entry, the edited path was not
            // among the recents, so it is put on top and selected.
            if (ActionMode == HyperlinkActionMode.MODIFY_ACTION && HwpFileName.SelectedIndex == fileList.Count - 1 && HyperlinkTypeTab.SelectedIndex == 1 && FilePath.Length > 0)
            {
                HwpFileName.InsertItem(0, new Data(FilePath, null, null));
                HwpFileName.SelectedIndex = 0;
            }

            HwpFileOpen = Find("IDC_BUTTON_DOCUMENT_OPEN") as Button;
            HwpFileOpen.Commanding += new EventHandler(HwpFileOpenBtn_Commanding);

            OpenCurrentTab = Find("IDC_CURRENT_TAB") as Radio;
            OpenNewTab = Find("IDC_NEW_TAB") as Radio;
            OpenNewWindow = Find("IDC_NEW_WINDOW") as Radio;

			//OpenType = 0  : current Tab, 1 : new Tab, 2 : new window
			if (OpenType == 0)
			{
				OpenCurrentTab.IsChecked = true;
			}
			else if(OpenType == 1)
			{
				OpenNewTab.IsChecked = true;
			}
			else if(OpenType == 2)
			{
				OpenNewWindow.IsChecked = true;
			}
			else if(OpenType == -1)
			{
				OpenCurrentTab.IsChecked = false;
				OpenNewTab.IsChecked = false;
				OpenNewWindow.IsChecked = false;
			}
			else
			{
            OpenCurrentTab.IsChecked = true;
			}            

            // The open-type radios are enabled only when the selection is a file other than the
            // current document.
            string select = HwpFileName.GetSelectedItem().Caption;
            bool isOpenTypeEnabled = !select.Equals(Engine.StringManager.GetString("IDS_CURRENT_DOCUMENT"));
            OpenCurrentTab.IsEnabled = isOpenTypeEnabled;
            OpenNewTab.IsEnabled = isOpenTypeEnabled;
            OpenNewWindow.IsEnabled = isOpenTypeEnabled;

            HwpFileTreeView = Find("IDC_TREE_DOCUMENT") as TreeView;
            HwpFileTreeView.Commanding += new EventHandler(HwpFileTreeView_Commanding);
            
            HwpFileConvertPath = Find("IDC_HwpDocument_CONVERTPATH") as Button;
            HwpFileConvertPath.Commanding += new EventHandler(HwpFileConvertPath_Commanding);

            // The convert button needs a saved active document and a real file selection. The
            // current-document entry cannot be converted.
            bool IsValid = false;
            HwpMarker marker = HwpEngineSiteCli.GetInstance().GetActiveView().GetMarker();
            IsValid = marker.GetDocumentPath().Length > 0 ? true : false;
            if (HwpFileName.GetSelectedItem().Caption == Engine.StringManager.GetString("IDS_CURRENT_DOCUMENT"))
                IsValid = false;

            HwpFileConvertPath.IsEnabled = IsValid;
        }

        /// <summary>
        /// Converts the selected document path. On success the entry is replaced at its
        /// DataSourceIndex so its position in the list stays the same.
        /// </summary>
        private void HwpFileConvertPath_Commanding(object sender, EventArgs e)
		{
			if (HwpFileName.GetSelectedItem() == null)
            {
				return;
			}

			string tmpPath = HwpFileName.GetSelectedItem().Caption;
			
			string relativePath = null;

			bool isSuccess = GetRelativeAbsolutePath(tmpPath, ref relativePath);
			if (isSuccess)
			{
				int index = HwpFileName.GetSelectedItem().DataSourceIndex;
				
				HwpFileName.RemoveItemAt(index);
				HwpFileName.InsertItem(index, new Data(relativePath, null, null));
				HwpFileName.SelectedIndex = index;
			}
		}

        private void HwpFileTreeView_Commanding(object sender, EventArgs e)
        {
            UpdateOkBtn();
        }

        /// <summary>
        /// Refreshes the convert button and the open-type radios for the new selection, then the OK
        /// button, and finally rebuilds the object tree for the chosen document.
        /// </summary>
        private void HwpFileName_Commanding(object sender, EventArgs e)
        {
            bool IsValid = false;
            HwpMarker marker = HwpEngineSiteCli.GetInstance().GetActiveView().GetMarker();
            IsValid = marker.GetDocumentPath().Length > 0 ? true : false;

			// 현재 Select 된 것이 없다.
            if (HwpFileName.GetSelectedItem() == null)
                IsValid = false;

            // Guards against no selection, because the combo may be in editing state without a
            // selected item.
            string select = HwpFileName.GetSelectedItem() != null ? HwpFileName.GetSelectedItem().Caption : "";
            if (select.Equals(Engine.StringManager.GetString("IDS_CURRENT_DOCUMENT")))
                IsValid = false;

            HwpFileConvertPath.IsEnabled = IsValid;

            {
                string select2 = HwpFileName.GetSelectedItem() != null ? HwpFileName.GetSelectedItem().Caption : "";
                if (select2.Equals(Engine.StringManager.GetString("IDS_CURRENT_DOCUMENT")))
                {
                    OpenCurrentTab.IsEnabled = false;
                    OpenNewTab.IsEnabled = false;
                    OpenNewWindow.IsEnabled = false;
                }
                else
                {
                    OpenCurrentTab.IsEnabled = true;
                    OpenNewTab.IsEnabled = true;
                    OpenNewWindow.IsEnabled = true;
                }
            }

            UpdateOkBtn();
            UpdateDocumentTree();
        }

        /// <summary>
        /// Opens a picker seeded with the last folder and filter. If the picked path is already in
        /// the combo (compared ignoring case), that entry is selected. Otherwise the path is
        /// inserted at the top. Either way the tree is rebuilt.
        /// </summary>
        private void HwpFileOpenBtn_Commanding(object sender, EventArgs e)
        {
            string title = Engine.StringManager.GetString("IDS_LinkHwp"); 
			string filter = Engine.StringManager.GetString("IDS_LINKHWP_LOAD_FILTERS");
			
			FileDlg fileDlg = new FileDlg(Engine, ExplorerStyleFileDlg.DIALOG_TYPE.FILE_DIALOG, title, filter);
			fileDlg.SetFolder(ExistHwpDlgRecentFolder);
			fileDlg.SetFilterIndex(ExistHwpDlgRecentFilter);
			
            bool result = fileDlg.ShowDialog(GetHandle());
            ExistFileDlgRecentFolder = fileDlg.GetLastFolder();

            if (result)
			{
                OpenCurrentTab.IsEnabled = true;
                OpenNewTab.IsEnabled = true;
                OpenNewWindow.IsEnabled = true;

                UpdateConvertButton();

				for (int i = 0; i < HwpFileName.ItemsCount; i++)
				{
                    if (HwpFileName.GetItemAt(i).Caption.Equals(fileDlg.GetPathName(), StringComparison.OrdinalIgnoreCase))
					{
						HwpFileName.SelectedIndex = i;
                        UpdateDocumentTree();
						
                        // This early return disposes the picker itself and skips the filter and
                        // folder saving below.
                        fileDlg.Dispose();

						return;
					}
				}

                HwpFileName.InsertItem(0, new Data(fileDlg.GetPathName(), null, null));
				HwpFileName.SelectedIndex = 0;
                UpdateDocumentTree();
            }

			#region 이전에 열었던 Folder정보 저장하기.
			ExistHwpDlgRecentFilter = fileDlg.GetFilterIndex();
			ExistHwpDlgRecentFolder = fileDlg.GetLastFolder();
			#endregion
            fileDlg.Dispose();            
        }

        #endregion        

        #region Web Tab user's method.
        /// <summary>
        /// Fills the URL combo from the WebAddress recents with the same trimming and reversed
        /// order as the file tab. In modify mode on the web tab it selects the edited URL, adding
        /// it at the top when it is missing.
        /// </summary>
        private void InitializeWebTab()
        {
            WebAddress = Find("IDC_COMBO_URL") as Combo;
            WebAddress.Commanding += new EventHandler(WebAddress_Commanding);
            WebAddress.TextChanged += new System.Windows.Controls.TextChangedEventHandler(WebAddress_TextChanged);

            HwpDlgRecentManager RecentManager = (Engine.RecentManager as HwpDlgRecentManager);
            List<string> FileList = RecentManager.GetItem("Hyperlink", "WebAddress");

            if (FileList.Count > RecentItemCount)
            {
                int deleteCount = FileList.Count - RecentItemCount;

                for (int i = 0; i < deleteCount; i++)
                {
                    RecentManager.DeleteItem("Hyperlink", "WebAddress", FileList[0]);
                    FileList.RemoveAt(0);
                }
            }

            int selectedUrlIndex = -1;
            foreach (string url in FileList)
            {
                WebAddress.InsertItem(0, new Data(url, null, null));

				// The URL is compared ignoring case, and the list index is converted to a combo
				// index as in the file tab.
				if (HyperlinkTypeTab.SelectedIndex == 2 && ActionMode == HyperlinkActionMode.MODIFY_ACTION && FilePath.Equals(url, StringComparison.OrdinalIgnoreCase))
				{
                    selectedUrlIndex = FileList.Count-FileList.IndexOf(url)-1;
                }
            }

            if (selectedUrlIndex != -1)
                WebAddress.SelectedIndex = selectedUrlIndex;

			// If the edited URL is not in the combo, it is added at the top and selected.
			if (HyperlinkTypeTab.SelectedIndex == 2 && ActionMode == HyperlinkActionMode.MODIFY_ACTION && WebAddress.GetItemIndex(FilePath) == -1)
			{
                WebAddress.InsertItem(0, new Data(FilePath, null, null));
				WebAddress.SelectedIndex = 0;
			}
				
            WebBrowser = Find("IDC_OPEN_WEBBROWSER") as Button;
            WebBrowser.Commanding += new EventHandler(WebBrowser_Commanding);

            BookmarkTree = Find("IDC_TREE_BOOKMARK") as Bookmark;
            BookmarkTree.Commanding += new EventHandler(BookmarkTree_Commanding);
        }

        private void WebAddress_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            UpdateOkBtn();
        }

        private void WebBrowser_Commanding(object sender, EventArgs e)
        {
            string url = WebAddress.EditingText;

            if (!url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) && !url.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                if (url.Length == 0)
                {
                    url = "https://www.vendor.example";
                }
                else
                {
                    url = url.Insert(0, "http://");
                }
            }

            // Process.Start with a URL passes it to the shell, so the system's default browser
            // opens it.
            System.Diagnostics.Process.Start(url);
        }

        private void WebAddress_Commanding(object sender, EventArgs e)
        {
            UpdateOkBtn();
        }

        /// <summary>
        /// Copies the clicked bookmark's URL into the address combo. A bookmark with an empty URL
        /// clears the selection. Otherwise an existing matching entry is selected, or the URL is
        /// appended and selected.
        /// </summary>
        private void BookmarkTree_Commanding(object sender, EventArgs arg)
        {
            Bookmark sender_ = sender as Bookmark;
            if (sender_ == null)
            {
                return;
            }

            BookmarkItem item = sender_.SelectedItem as BookmarkItem;

            if (string.IsNullOrEmpty(item.Url))
            {
                WebAddress.SelectedIndex = -1;
                UpdateOkBtn();
                return;
            }

            if (WebAddress.FindString(item.Url) == -1)//같은게 없다.
            {
                WebAddress.AddItem(new Data(item.Url, null, null));
                WebAddress.SelectedIndex = WebAddress.ItemsCount - 1;
            }
            else
            {
                WebAddress.SelectedIndex = WebAddress.FindString(item.Url);
            }

            UpdateOkBtn();
        }
        #endregion

        #region Email Tab user's method.

        /// <summary>
        /// The email list is not trimmed, and its entries are full mailto strings as stored by
        /// OnClosing. In modify mode the edited link is split into address and subject, and the
        /// address is shown without the mailto: prefix.
        /// </summary>
        private void InitializeEmailTab()
        {
            EmailAddress = Find("IDC_EDIT_EMAIL_ADDRESS") as Edit;
			EmailAddress.TextChanged += new System.Windows.Controls.TextChangedEventHandler(EmailAddress_TextChanged);
			
			EmailSubject = Find("IDC_EDIT_EMAIL_SUBJECT") as Edit;
			EmailSubject.TextChanged += new System.Windows.Controls.TextChangedEventHandler(EmailSubject_TextChanged);
            
            EmailList = Find("IDC_EDIT_RECENT_EMAIL_ADDRESS") as List;
            EmailList.Commanding += new EventHandler(EmailList_Commanding);

            HwpDlgRecentManager RecentManager = (Engine.RecentManager as HwpDlgRecentManager);
            List<string> FileList = RecentManager.GetItem("Hyperlink", "EmailAddress");

            foreach (string email in FileList)
            {
                EmailList.InsertItem(0, new Data(email, null, null));
            }

            RemoveEmail = Find("IDC_BUTTON_REMOVE") as Button;
            RemoveEmail.Commanding += new EventHandler(RemoveEmail_Commanding);

            // The remove button starts disabled and is enabled only when a list entry is selected.
            RemoveEmail.IsEnabled = false;
            if (EmailList.ItemsCount == 0)
                RemoveEmail.IsEnabled = false;
            
            if (HyperlinkTypeTab.SelectedIndex == 3 && ActionMode == HyperlinkActionMode.MODIFY_ACTION)
            {
                string[] Link = FilePath.Split(new string[] { "?subject=" }, StringSplitOptions.None);

                foreach (Data data in EmailList.ItemsSource)
                {
                    if (data.Caption.Equals(Link[0], StringComparison.OrdinalIgnoreCase))
                    {
                        EmailAddress.Text = Link[0];

						if (Link.Length <= 1)
						{
							break;
						}

						EmailSubject.Text = Link[1];
						break;
					}
				}            

                // If no list entry matched, the fields are filled straight from the split link.
                if (EmailAddress.Text.Length == 0)
                {
					EmailAddress.Text = Link[0];

					if (Link.Length > 1)
					{
						EmailSubject.Text = Link[1];
                    }
				}

                if (EmailAddress.Text.Length > 0)
                {
                    EmailAddress.Text = EmailAddress.Text.Replace("mailto:", "");
                }
            }
        }

		private void EmailSubject_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
		{
            UpdateOkBtn();
		}

        /// <summary>
        /// Fills address and subject from the selected entry and removes the mailto: prefix. A
        /// subject left over from an earlier selection is cleared when the entry has none.
        /// </summary>
        private void EmailList_Commanding(object sender, EventArgs e)
        {
            if (EmailList.SelectedItem != null)
            {
                RemoveEmail.IsEnabled = true;

                string[] emailInfo = EmailList.SelectedItem.Caption.Split(new string[] { "?subject=" }, StringSplitOptions.None);
				
				EmailAddress.Text = emailInfo[0].Replace("mailto:", "");

				if (emailInfo.Length > 1)
				{
					EmailSubject.Text = emailInfo[1];
				}
				else
				{
					EmailSubject.Text = "";
                }
                UpdateOkBtn();
            }
        }

        private void EmailAddress_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            UpdateOkBtn();
        }

        /// <summary>
        /// Removes the selected address from the list and from the recent manager, then disables
        /// the button once nothing is left or nothing is selected.
        /// </summary>
        private void RemoveEmail_Commanding(object sender, EventArgs e)
        {
            if (EmailList.SelectedItem == null)
            {
                return;
            }

            string caption = EmailList.SelectedItem.Caption;
            if (EmailList.ItemsCount != 0)
            {
                EmailList.RemoveItemAt(EmailList.SelectedIndex);
            }
            
            HwpDlgRecentManager RecentManager =  (Engine.RecentManager as HwpDlgRecentManager);
            RecentManager.DeleteItem("Hyperlink", "EmailAddress", caption);

            if (EmailList.ItemsCount == 0 || EmailList.SelectedItem == null)
                RemoveEmail.IsEnabled = false;
        }
        #endregion

        #region User define method
        /// <summary>
        /// 개체의 InstanceID가 아래의 값을 갖는 경우 문서에 인입 가능한 개체로 간주한다.
        /// 1, 2, 3, 4, 5, 6
        /// </summary>
        /// <param name="instID"></param>
        /// <returns></returns>
        private bool IsHwpObjectRoot(int instID)
        {
            // Reports whether the tag is one of the category root nodes. UpdateOkBtn keeps OK
            // disabled while such a node is selected, so the link target must be an object below a
            // root.
            if (instID == (int)HwpObjectRoot.HROOT_PAGE_NODE ||
                instID == (int)HwpObjectRoot.HROOT_SECTION_NODE ||
                instID == (int)HwpObjectRoot.HROOT_PARAGRAPH_NODE ||
                instID == (int)HwpObjectRoot.HROOT_HEADING_NODE ||
                instID == (int)HwpObjectRoot.HROOT_BOOKMARK_NODE ||
                instID == (int)HwpObjectRoot.HROOT_BLOCK_TEXT_PART)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Rebuilds the object tree for the document named in the combo. The path must have a
        /// document extension or be the current-document string. A relative path is resolved
        /// against the active document. The flat item list is then nested by level, and the item
        /// whose tag matches InstanceID is selected.
        /// </summary>
        private void UpdateDocumentTree()
        {
            HwpFileTreeView.RemoveAllItem();
            HwpMarker marker = HwpEngineSiteCli.GetInstance().GetActiveView().GetMarker();
            
			string path = GetComboText(HwpFileName);
            
            System.IO.FileInfo info = null;
            try
            {
                info = new System.IO.FileInfo(path);
            }
            catch
            {
                // A path that FileInfo rejects leaves the tree empty.
                return;
            }

            
            if (!info.Extension.Equals(".hwp", StringComparison.OrdinalIgnoreCase) &&
                !info.Extension.Equals(".hwt", StringComparison.OrdinalIgnoreCase) &&
                !info.Extension.Equals(".hwpx", StringComparison.OrdinalIgnoreCase) &&
                !info.Extension.Equals(".hwtx", StringComparison.OrdinalIgnoreCase) &&
                !info.Extension.Equals(".hml", StringComparison.OrdinalIgnoreCase) &&
                !path.Equals(Engine.StringManager.GetString("IDS_CURRENT_DOCUMENT")))
            {
                return;
            }
            
            // The current-document string is passed to the engine as it is, while relative file
            // paths are first resolved against the active document.
            if (!System.IO.Path.IsPathRooted(path) && !path.Equals(Engine.StringManager.GetString("IDS_CURRENT_DOCUMENT")))
            {
				string docPath = path;
                if (docPath.Length == 0)
                {
					return;
                }
                
                if (IsValidPath(docPath) == false)
				{
					return;
				}
                    
                string activeDocPath = marker.GetDocumentPath();

                HwpEngineUtil.ConvertRelativeAbsolutePath(activeDocPath, docPath, ref path);
            }

            // Each parent in the list holds a run of items with levels. Nesting uses the previous
            // item and the last level-0 item as anchors.
            List<HyperlinkObjectParent> list = HwpEngineUtil.GetHyperlinkDocumentTree(marker, path);
            if (list != null)
            {
                HyperlinkObjectItem prevParent = null;
                TreeViewItem prevItem = null;
                TreeViewItem prevLevel1Item = null;
                TreeViewItem defaultItem = null;
                foreach (HyperlinkObjectParent item in list)
                {
                    foreach (HyperlinkObjectItem child in item.GetObjectItemList())
                    {
                        TreeViewItem addItem = CreateObjectTreeItem(child);
                        int? curLevel = child.GetLevel();

                        if (addItem.Caption.Equals(Engine.StringManager.GetString("IDS_HYPERLINK_TOPOFDOC")))
                        {
                            defaultItem = addItem;
                        }

                        // Level-0 items become roots. Level-1 items go under the most recent
                        // level-0 item.
                        if (curLevel == 0)
                        {
                            HwpFileTreeView.AddItem(addItem);
                            prevLevel1Item = addItem;
                        }
                        else if (curLevel == 1)
                        {
                            prevLevel1Item.AddItem(addItem);
                        }
                        else if (prevParent.GetLevel() < curLevel)
                        {
                            prevItem.AddItem(addItem);
                        }
                        else
                        {
                            //부모를 찾아가자.
                            int? prevRelativeParentLevel = prevParent.GetLevel() - 1;
                            TreeViewItem prevRelativeParent = prevItem.GetParent();
                            if (prevRelativeParent != null)
                            {
                                //바로 윗줄의 개체도 현재 개체와 같은 깊이를 가진다.
                                //즉, 개체 추가의 대상이다.
                                while (curLevel - prevRelativeParentLevel != 1)
                                {
                                    //한 칸 위의 Parent를 알아낸다.
                                    if (prevRelativeParent.GetParent() == null)
                                        break;

                                    prevRelativeParent = prevRelativeParent.GetParent();
                                    prevRelativeParentLevel -= 1;
                                    
                                    if (curLevel - prevRelativeParentLevel == 1)
                                        break;
                                }
                                prevRelativeParent.AddItem(addItem);
                            }
                            else
                            {
                                prevItem.AddItem(addItem);
                            }
                        }

                        // InstanceID 0 selects nothing. A matching tag selects that item.
                        // InstanceID -1 selects the top-of-document item.
                        if (InstanceID != 0)//인스턴스값이 공백일땐. 목록중 최상위 경로를 잡는다.
                        {
                            int? tag = (int?)addItem.Tag;

                            if (tag == InstanceID)
                            {
                                addItem.IsSelected = true;

                            }
                            else if (InstanceID == -1)//찾아온 InstanceID값이 -1이면 맨위로 위치
                            {
                                defaultItem.IsSelected = true;
                                HwpFileTreeView.SelectedItem = defaultItem;
                            }
                        }

                        prevItem = addItem;
                        prevParent = child;
                    }
                }

                // Brings the preselected object into view.
                HwpFileTreeView.ScrollToSelectedItem();
            }
        }
        #region Tree item
        /// <summary>
        /// The Tag holds the object's instance id, which UpdateOkBtn, FindTargetType and OnClosing
        /// read back. Levels 0 and 1 get folder icons and deeper items get a file icon.
        /// </summary>
        private TreeViewItem CreateObjectTreeItem(HyperlinkObjectItem objectItem)
        {
			TreeViewItem tree_node = new TreeViewItem(Engine);

            tree_node.Caption = objectItem.GetName();
            tree_node.Tag = objectItem.GetInstanceID();
            tree_node.IsExpanded = true;
            tree_node.Style = TreeViewItemStyle.DefaultExpandNoMargin;

            if ((objectItem.GetLevel() == 0) || (objectItem.GetLevel() == 1))
            {
                tree_node.Image = Engine.ImageManager.GetImage("dlg_url_folder_close.png");
                tree_node.SelectedImage = Engine.ImageManager.GetImage("dlg_url_folder_open.png");
            }
            else
            {
                tree_node.Image = Engine.ImageManager.GetImage("dlg_url_file.png");
                tree_node.SelectedImage = Engine.ImageManager.GetImage("dlg_url_file.png");
            }           
            return tree_node;
        }

 
        #endregion
        /// <summary>
        /// The scheme may appear anywhere in the string, not only at the start.
        /// </summary>
        private bool IsHttpUrl(string url)
        {
            if (url.Contains("http://") || url.Contains("https://") || url.Contains("mms://"))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Detects compiled help addresses by their ".chm::/" marker, so OnClosing adds no http
        /// prefix to them.
        /// </summary>
        private bool HtmpHelpUrl(string url)
        {
            if (url.Contains(".chm::/"))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// FTP addresses are likewise left without an http prefix in OnClosing.
        /// </summary>
        private bool IsFtpUrl(string url)
        {
            if (url.Contains("ftp://"))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Ok버튼 활성화 여부
        /// </summary>
        private void UpdateOkBtn()
        {
            // Starts from the display-text rule, which is skipped when selectedSO is 1, and then
            // adds the active tab's rule.
            bool isValid = true;

            if (selectedSO != 1 && hyperlinkText != null)
                isValid = (hyperlinkText.Text.Length > 0);

            if (HyperlinkTypeTab.SelectedIndex == 0)//file
            {
                string tmpPath = string.Empty;
                // On the file tab, either the existing-file combo text or the new-document path
                // must be non-empty.
                if (ExistFile.IsChecked == true)
                {
                    isValid &= IsValidControl(ExistFilePath);
                    tmpPath = GetComboText(ExistFilePath);                    
                }
                else
                {
                    isValid &= NewDocumentPath.Text.Length > 0;
                    tmpPath = NewDocumentPath.Text;
                }             
            }
            else if (HyperlinkTypeTab.SelectedIndex == 1)//Document
            {
				// When no tree item is selected, only the display-text rule applies on the
				// document tab.
				TreeViewItem item = HwpFileTreeView.SelectedItem;
				if (item != null && item.Tag != null)
				{
					int Tag = (int)item.Tag;
					isValid = isValid && !IsHwpObjectRoot(Tag);
				}
			}
            else if (HyperlinkTypeTab.SelectedIndex == 2)//Web
            {
                isValid &= IsValidControl(WebAddress);
            }
            else if (HyperlinkTypeTab.SelectedIndex == 3)//Email
            {
                // The email tab needs a non-empty address. The subject is optional.
                if (EmailAddress.Text != null)
                {
                    isValid = isValid && (EmailAddress.Text.Length > 0);
                }
                else
                {
                    isValid = false;
                }
            }

            Button ok = Find("IDC_Ok") as Button;
            ok.IsEnabled = isValid;

        }

        /// <summary>
        /// Returns the typed text when there is any, or when nothing is selected (which may give an
        /// empty string). Otherwise it returns the selected item's caption.
        /// </summary>
        private string GetComboText(Combo combo)
        {
            string path = string.Empty;
            
			if (combo.EditingText.Length > 0 && combo.GetSelectedItem() != null)
			{
				path = combo.EditingText;
			}
			else if (combo.GetSelectedItem() == null)
			{
				path = combo.EditingText;
			}
			else
			{
				path = combo.GetSelectedItem().Caption;
			}

            return path;
        }

        /// <summary>
        /// [드라이브]:\[폴더]\[파일이름]
        /// </summary>
        /// <returns></returns>
        private bool IsValidPath(string path)
        {
            bool result = false;
			if (string.IsNullOrEmpty(path))
			{
				return result;
			}
			
			if (!System.IO.Path.IsPathRooted(path))//상대 경로일 경우
			{
				return true; // 상대경로일 경우 별다른 검사는 통과한다.
			}
			
			System.IO.FileInfo file = null;

            try
            {
                file = new System.IO.FileInfo(path);
                result = true;

                if (string.IsNullOrEmpty(file.Name) || string.IsNullOrEmpty(System.IO.Path.GetPathRoot(path)))
                {
                    result = false;
                }
            }
            catch
            {
                result = false;
            }
            
            return result;
        }

        /// <summary>
        /// Only checks that the combo's effective text, as worked out by GetComboText, is
        /// non-empty.
        /// </summary>
        private bool IsValidControl(Combo combo)
        {
			string path = GetComboText(combo);

			if (path.Length > 0)
			{
				return true;
			}
			
            return false;
        }        

        /// <summary>
        /// Walks up the parents until the tag equals the page root and returns the tag one step
        /// below it, which is the category root. Example: a bookmark under the bookmark root under
        /// the page root returns the bookmark root id. The chain must reach a page-root tag, and
        /// each tag must parse as an int.
        /// </summary>
        private int FindTargetType(TreeViewItem item)
		{
			int Tag = int.Parse(item.Tag.ToString());
			int Prev = Tag;
			TreeViewItem curItem = item;
			
			while (Tag != (int)HwpObjectRoot.HROOT_PAGE_NODE)
			{
				Prev = Tag;
				curItem = curItem.GetParent();
				Tag = int.Parse(curItem.Tag.ToString());
			}

			return Prev;
		}

        #endregion

        /// <summary>
        /// Ok버튼을 눌렀을 때 다이얼로그 종료를 확인하는 이벤트
        /// </summary>        
        private void OnClosing(object sender, CancelEventArgs e)
        {
            // Nothing is written unless the dialog closes with a true result, which comes from OK
            // or the remove-link button.
            if (DialogResult != true)
            {
                return;
            }

            // Both flags stay 0 except for a new-document link. forceCreate becomes 1, and
            // realCreate follows the edit-now check box.
            int realCreate = 0;
            int forceCreate = 0;

            if (selectedSO != 1)
            {
                DisplayText = hyperlinkText.Text;
            }
            TooltipText = hyperlinkTooltip.Text;

            HwpDlgRecentManager RecentManager = (Engine.RecentManager as HwpDlgRecentManager);
            HwpMarker marker = HwpEngineSiteCli.GetInstance().GetActiveView().GetMarker();
            if (HyperlinkTypeTab.SelectedIndex == 0)//file
            {
				#region Document Name set
				if (ExistFile.IsChecked == true)
				{
					// SelectedIndex -1 means the user typed a path instead of choosing an entry.
					if (ExistFilePath.SelectedIndex == -1)
					{
						FilePath = ExistFilePath.EditingText;
					}
					else
					{
                    FilePath = ExistFilePath.GetItemAt(ExistFilePath.SelectedIndex).Caption;
				}
                    if (NoLink != 1)
                    {
                        RecentManager.AddItem("Hyperlink", "ExistFile", FilePath);
                    }
					Category = 3;    //File
				}
                else
				{
                    FilePath = NewDocumentPath.Text;

					// ".hwp" is also a substring of ".hwpx", so any name that contains ".hwp"
					// keeps its form. Example: "report" becomes "report.hwpx".
					if (!FilePath.Contains(".hwpx") && !FilePath.Contains(".hwp"))
					{
						FilePath += ".hwpx";
					}
					
					//링크를 생성하기전에, 검사.
					try
					{
						// This only checks that the path is well formed. On failure an error is
						// shown, the close is cancelled, and Set is left unchanged.
						System.IO.FileInfo info = new System.IO.FileInfo(FilePath);
					}
					catch
					{
						string msg = Engine.StringManager.GetString("IDS_HYPERLINK_ERR_CANNOTCREATE");
						Engine.Framework.ShowMessageBox(msg, "", 0, null, 0, "");
						e.Cancel = true;
						return;
					}
					
					realCreate = (NewDocumentEditNow.IsChecked == true) ? 1 : 0;
                    if (NoLink != 1)
                    {
                        RecentManager.AddItem("Hyperlink", "HwpFile", FilePath);
                    }
					forceCreate = 1;
                    Category = 3;    //File
                }
				#endregion
            }
            else if (HyperlinkTypeTab.SelectedIndex == 1)//Document
            {
                // The document combo's effective text is used, and the current-document entry
                // becomes an empty path that is not added to the recents.
                FilePath = GetComboText(HwpFileName);

                IsValidPath(FilePath);

                if (FilePath.Equals(Engine.StringManager.GetString("IDS_CURRENT_DOCUMENT")))
                    FilePath = "";
                else
                {
                    if (NoLink != 1)
                    {
                        RecentManager.AddItem("Hyperlink", "HwpFile", FilePath);
                    }
                }
                
                if (HwpFileTreeView.SelectedItem != null)
                {
                    TreeViewItem item = HwpFileTreeView.SelectedItem;

                    if (item == null && item.Tag == null)
					{
						InstanceID = (int)HwpObjectRoot.HROOT_SECTION_NODE;
                    }
                    else
                    {
                        // Maps the category root above the selected item to TargetType: section 0,
                        // paragraph 1, heading 2, bookmark 3, block text 4. The top-of-document
                        // item and unknown roots clear both name and id.
                        int targetType = FindTargetType(item);
                       
                        InstanceID = int.Parse(item.Tag.ToString());

                        if (targetType == (int)HwpObjectRoot.HROOT_SECTION_NODE) // 구역 
                        {                            
							if (item.Caption.Equals(Engine.StringManager.GetString("IDS_HYPERLINK_TOPOFDOC")))
							{
                                ObjectName = "";
                                InstanceID = 0;
                            }
                            else
                            {
								ObjectName = item.Caption;
								TargetType = 0;
							}
                        }
                        else if (targetType == (int)HwpObjectRoot.HROOT_PARAGRAPH_NODE) // 문단 
                        {
                            TargetType = 1;
                        }
                        else if (targetType == (int)HwpObjectRoot.HROOT_HEADING_NODE) // 개요
                        {
                            TargetType = 2;
                        }
                        else if (targetType == (int)HwpObjectRoot.HROOT_BOOKMARK_NODE)  // 책갈피
                        {
                            TargetType = 3;
                        }
                        else if (targetType == (int)HwpObjectRoot.HROOT_BLOCK_TEXT_PART)  // 블록 문단
                        {
                            TargetType = 4;
                        }
                        else
                        {
                            ObjectName = "";
                            InstanceID = 0;
                        }
                    }
                }
                
                Category = 0;

                // Negative values carried in from Set are normalized to 0.
                if (TargetType == -1 || TargetType == -2)
                    TargetType = 0;

                // If no radio is checked, OpenType keeps the value read from Set.
                if (OpenCurrentTab.IsChecked == true)//0 : 현재탭, 1 : 새 탭, 2 : 새 창
                {
                    OpenType = 0;
                }
                else if (OpenNewTab.IsChecked == true)
                {
                    OpenType = 1;
                }
                else if (OpenNewWindow.IsChecked == true)
                {
                    OpenType = 2;
                }
            }
            else if (HyperlinkTypeTab.SelectedIndex == 2)//웹 주소인 경우 http://가 없을 경우 붙여준다.
            {
                FilePath = GetComboText(WebAddress);
                
                if (NoLink != 1)
                {
                    RecentManager.AddItem("Hyperlink", "WebAddress", FilePath);
                }

				//다른 프로토콜을 사용하는 경우 예외처리
                if (!IsHttpUrl(FilePath) && !HtmpHelpUrl(FilePath) && !IsFtpUrl(FilePath))
				{
					FilePath = FilePath.Insert(0, "http://");
				}
                
                Category = 1; // Web
            }
            else //메일인 경우처리
            {
                // The result matches the form that InitializeEmailTab and EmailList_Commanding
                // split apart again on "?subject=".
                FilePath = "mailto:" + EmailAddress.Text;
                
				if (EmailSubject.Text.Length > 0)
                {
                    FilePath = FilePath + "?subject=" + EmailSubject.Text;
                }
			
                if (NoLink != 1)
                {
                    RecentManager.AddItem("Hyperlink", "EmailAddress", FilePath);
                }
                Category = 2; // Email
            }

            // Object, instance and target fields belong only to document links, so they are reset
            // for every other tab.
            if (HyperlinkTypeTab.SelectedIndex != 1)
            {
                ObjectName = "";
                InstanceID = 0;
                TargetType = 0;
            }

            // Every value is written back, including NoLink, which is 1 when the remove-link
            // button closed the dialog.
            Set.SetString(SecuValue.HwpctrlHyperlinkInsertStyle, DisplayText);
            Set.SetString(SecuValue.HwpctrlHyperlinkInsertHyperlink, FilePath);
            Set.SetString(SecuValue.HwpctrlHyperlinkInsertObjectName, ObjectName);
            Set.SetInt(SecuValue.HwpctrlHyperlinkInsertInstanceID, ValueType.Int, InstanceID);
            Set.SetInt(SecuValue.HwpctrlHyperlinkInsertCategory, ValueType.Int, Category);
            Set.SetInt(SecuValue.HwpctrlHyperlinkInsertOpenType, ValueType.Int, OpenType);
            Set.SetInt(SecuValue.HwpctrlHyperlinkInsertTargetType, ValueType.Int, TargetType);
            Set.SetInt(SecuValue.HwpctrlHyperlinkInsertRealCreate, ValueType.Int, realCreate);
            Set.SetInt(SecuValue.HwpctrlHyperlinkInsertForceCreate, ValueType.Int, forceCreate);
            Set.SetInt(SecuValue.HwpctrlHyperlinkInsertNoLink, ValueType.Int, NoLink);
            Set.SetString(SecuValue.HwpctrlHyperlinkInsertToolTip, TooltipText);
        } 
        

        protected override void OnOK()
        {
            // The tab index is stored before base.OnOK, whose close raises Closing and OnClosing.
            Set.SetInt(SecuValue.TabSelected, ValueType.Int, HyperlinkTypeTab.SelectedIndex);
            base.OnOK();
        }

        protected override void OnCancel()
        {
            //모델리스로 가더라도 옵션에 담아둔 파라미터가 지워지지 않게 보호
            Closing -= new System.ComponentModel.CancelEventHandler(OnClosing);
            // The tab index is still saved on cancel, after the Closing handler has been removed,
            // so the next dialog opens on the same tab.
            Set.SetInt(SecuValue.TabSelected, ValueType.Int, HyperlinkTypeTab.SelectedIndex);
            base.OnCancel();
        }

        /// <summary>
        /// Sets NoLink and then calls base.OnOK directly, skipping this class's OnOK, so
        /// TabSelected is not updated. OnClosing still runs and writes the current tab's values,
        /// but it records no recent items.
        /// </summary>
        private void noLinkBtn_Commanding(object sender, EventArgs e)
        {
            NoLink = 1;
            base.OnOK();
        }
    }
}
