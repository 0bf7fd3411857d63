/*
 * Shows the application's open and save file dialogs and remembers, per dialog kind, the last
 * folder and filter choice. A lazily created single instance builds one HwordFileInfo per kind
 * from localized filter and title strings. OnPopupDialog disables all frames, enters modal state,
 * routes to the open or save path by that kind's IsOpen flag, then restores both. After a
 * confirmed dialog, the chosen folder and filter index are written back into the kind's entry so
 * the next call starts there, and the results come back in a HwordFileDialogInfo. A change of UI
 * culture rebuilds every entry, which also resets the remembered folders and indexes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Text;
using System.Windows.Interop;
using Hnc.Controls;
using Hnc.Controls.Manager;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using Hnc.Office.Controls;
using HncBaseModule;
using Hword.Dlg;


namespace Hword
{
    #region HwordDlgInfo
    internal class HwordFileDialogManager
    {
        #region Member Variable

        /// <summary>
        /// Created on first read of Instance; the constructor builds the filter table from the
        /// culture current at that moment.
        /// </summary>
        private static HwordFileDialogManager s_Instance;

        public static HwordFileDialogManager Instance
        {
            get { return s_Instance ?? (s_Instance = new HwordFileDialogManager()); }
        }

        /// <summary>
        /// One entry per dialog kind; kinds without an entry are treated as open dialogs with an
        /// empty filter, empty title and filter index 0.
        /// </summary>
        private Dictionary<Type, HwordFileInfo> filterItems = new Dictionary<Type, HwordFileInfo>();
        /// <summary>
        /// Culture name the entries were built for, compared on each popup to detect a language
        /// change.
        /// </summary>
        private string userCultureName;

        /// <summary>
        /// 파일 대화상자에서 Select할 수 있는 파일종류
        /// </summary>
        public enum Type
        {
            FileOpen,
            FileOpenPdf,
            FileSavePDF,
            /// <summary>
            /// FileSaveDOC through FileSaveHTML, with FileSave between them, are picked out by a
            /// range check in PopupSaveDialog, so this order matters.
            /// </summary>
            FileSaveDOC,
            FileSave,
            FileSaveHWDT,
            FileSaveHWP,
            FileSaveTXT,
            FileSaveODT,
            FileSaveHTM,
            FileSaveHTML,
            FileSaveBlock,
            Image,
            InsertFile,
            OpenSubDic,
            OpenUserDic,
            SaveUserDic,
            NewDocument,
            OpenHyperlink,
            ChangeImage,
            FileOpenMailmerge,
            FileConvertBetweenFileAndJson,
        }

        #endregion Member Variable

        #region FileInfo Class

        /// <summary>
        /// Per-kind dialog settings: Filter, Title and the open/multi/read-only flags are fixed at
        /// construction, while FolderPath and FilterIndex change whenever the user confirms a
        /// dialog of that kind.
        /// </summary>
        private class HwordFileInfo
        {
            #region Properties

            public int FilterIndex { get; set; }
            public string Filter { get; private set; }
            public string FolderPath { get; set; }
            public string Title { get; private set; }
            public bool IsOpen { get; private set; }
            public bool IsMulti { get; private set; }
            public bool IsReadOnly { get; private set; }

            #endregion Properties

            #region Constructor

            public HwordFileInfo(string folderPath, string filterResID, int filterIndex, bool isAllFilter,
                string title, bool isOpen = true, bool isMulti = false, bool isReadOnly = false)
            {
                // An empty folder falls back to the user's Personal (documents) folder.
                if (string.IsNullOrEmpty(folderPath))
                {
                    string personal = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    folderPath = personal;
                }

                FolderPath = folderPath;

                // filterResID and title are resource keys resolved through the string manager, so
                // Filter and Title come out in the current UI language.
                Filter = HwordApp.StringManager.GetString(filterResID);

                // isAllFilter puts the all-files filter text in front of the regular filter
                // string.
                if (isAllFilter)
                {
                    string allFilter = HwordApp.StringManager.GetString("IDS_OPEN_FILE_FILTER_ALL");

                    StringBuilder sb = new StringBuilder();
                    sb.Clear();
                    sb.AppendFormat("{0}{1}", allFilter, Filter);

                    Filter = sb.ToString();
                }

                // A trailing separator is dropped, e.g. "Text|*.txt|" becomes "Text|*.txt".
                if (Filter[Filter.Length - 1] == '|')
                {
                    Filter = Filter.Substring(0, Filter.Length - 1);
                }

                FilterIndex = filterIndex;

                // An empty title key leaves Title null, and GetTitle then returns null for that
                // kind.
                if (!string.IsNullOrEmpty(title))
                {
                    Title = HwordApp.StringManager.GetString(title);
                }

                IsOpen = isOpen;
                IsMulti = isMulti;
                IsReadOnly = isReadOnly;

                // RemoveHwpFilter runs last, after the all-files prefix and the trailing-separator
                // trim.
                Filter = HwordUtil.RemoveHwpFilter(Filter);
            }

            #endregion Constructor
        }

        #endregion FileInfo Class

        #region HwordFileDialogInfo

        /// <summary>
        /// Results of one dialog. FileName and FileNameExceptPath hold the first selection, and the
        /// plural arrays hold every selection from the open dialog. Extension, FilterIndex,
        /// SaveAndOpen and IsSavePerPage are filled only by the save dialog, and CopyOpenChecked
        /// only by the open dialog.
        /// </summary>
        public sealed class HwordFileDialogInfo
        {
            public string FileName { get; set; }
            public string[] FileNames { get; set; }
            public string FileNameExceptPath { get; set; }
            public string [] FileNamesExceptPath { get; set; }
            public bool CopyOpenChecked { get; set; }
            public string Extension { get; set; }
            public int FilterIndex { get; set; }
            public bool SaveAndOpen { get; set; }

            public bool IsSavePerPage { get; set; }
           
        }

        #endregion HwordFileDialogInfo

        #region Methods

        /// <summary>
        /// The table is built before the culture name is cached, so the first popup sees no change
        /// and keeps these entries.
        /// </summary>
        public HwordFileDialogManager()
        {
            InitFilterItem();

            userCultureName = HwordApp.PathManager.CultureName;
        }

        /// <summary>
        /// Passes isMulti true to PopupOpenDialog, so multi-selection depends only on the kind's
        /// IsMulti flag. Returns whether the user confirmed, with info filled by whichever dialog
        /// ran.
        /// </summary>
        public bool OnPopupDialog(Type type, string newFilePath, string newFileName, out HwordFileDialogInfo info, IntPtr owner)
        {
            // Frames and modal state are restored in the finally block, even if the dialog throws.
            HwordApp.FrameManager.DisableAllFrames();

            bool isFileOpen = IsOpen(type);
            bool ret = false;

            ComponentDispatcher.PushModal();

            try
            {
                if (isFileOpen)
                { 
                    ret = PopupOpenDialog(type, newFilePath, true, owner, out info);
                }
                else
                {
                    ret = PopupSaveDialog(type, newFilePath, newFileName, owner, out info);
                }
            }
            finally
            {
                ComponentDispatcher.PopModal();

                HwordApp.FrameManager.EnableAllFrames();
            }

            return ret;
        }

        /// <summary>
        /// Same flow as the overload above, but false here forces single selection in open dialogs,
        /// while true still needs the kind's IsMulti flag; save dialogs ignore the argument.
        /// </summary>
        public bool OnPopupDialog(Type type, string newFilePath, string newFileName, bool isMulti, out HwordFileDialogInfo info, IntPtr owner)
        {
            HwordApp.FrameManager.DisableAllFrames();

            bool isFileOpen = IsOpen(type);
            bool ret = false;

            ComponentDispatcher.PushModal();

            try
            {
                if (isFileOpen)
                {
                    ret = PopupOpenDialog(type, newFilePath, isMulti, owner, out info);
                }
                else
                {
                    ret = PopupSaveDialog(type, newFilePath, newFileName, owner, out info);
                }
            }
            finally
            {
                ComponentDispatcher.PopModal();

                HwordApp.FrameManager.EnableAllFrames();
            }

            return ret;
        }

        /// <summary>
        /// Returns true once per change, since it stores the new name before returning.
        /// </summary>
        private bool CheckChangeUserCultureName()
        {
            if (!userCultureName.Equals(HwordApp.PathManager.CultureName))
            {
                userCultureName = HwordApp.PathManager.CultureName;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Clearing first is required because Dictionary.Add throws on an existing key; the rebuild
        /// discards every remembered folder and filter index.
        /// </summary>
        private void InitString()
        {
            if (CheckChangeUserCultureName())
            {
                filterItems.Clear();
                InitFilterItem();
            }
        }

        /// <summary>
        /// The folder is newFilePath when non-empty, otherwise the folder remembered for the kind.
        /// Only FileOpen gets docx as its default extension.
        /// </summary>
        private bool PopupOpenDialog(Type type, string newFilePath,  bool isMulti, IntPtr owner, out HwordFileDialogInfo info)
        {
            InitString();

            info = new HwordFileDialogInfo();
            ExplorerStyleFileDlg dlg = new ExplorerStyleFileDlg(
                ExplorerStyleFileDlg.DIALOG_TYPE.OPEN, HwordApp.Framework);

            dlg.SetTitle(GetTitle(type));

            if (newFilePath.Length > 0)
            {
                dlg.SetFolder(newFilePath);
            }

            else
            {
                dlg.SetFolder(GetFolderPath(type));
            }

            dlg.SetFilter(GetFilter(type));
            dlg.SetFilterIndex(GetFilterIndex(type));

            if (type == Type.FileOpen)
            {
                dlg.SetDefaultExtension("docx");
            }

            // Multi-select is allowed only when both the caller and the kind's entry allow it.
            if (isMulti)
            {
                dlg.SetAllowMultiSelect(IsMultiSelect(type));
            }
            else
            {
                dlg.SetAllowMultiSelect(isMulti);
            }

            IntPtr hWnd = owner;
            bool ret = dlg.ShowDialog(hWnd);

            if (ret == true)
            {
                // With open-as-copy chosen, each selected file is copied first and the copy's path
                // replaces the original in FileNames, while FileNamesExceptPath keeps the original
                // name.
                info.CopyOpenChecked = dlg.GetOpenAsCopyPref();

                int count = dlg.GetPathCount();

                string[] filePathInfos = new string[count];
                string[] fileNameInfos = new string[count];

                for (int i = 0; i < count; i++)
                {
                    string filePath = dlg.GetPathName(i);
                    string fileName = dlg.GetFileName(i);

                    if (info.CopyOpenChecked)
                    {
                        filePath = GetClonePathName(filePath);
                    }

                    filePathInfos[i] = filePath;
                    fileNameInfos[i] = fileName;

                    info.FileNames = filePathInfos;
                    info.FileNamesExceptPath = fileNameInfos;
                }

                // The first selection becomes FileName; its folder and the final filter index are
                // remembered for this kind.
                info.FileName = info.FileNames[0];
                info.FileNameExceptPath = info.FileNamesExceptPath[0];

                FileInfo fInfo = new FileInfo(info.FileName);
                SetFolderPath(type, fInfo.DirectoryName);
                SetFilterIndex(type, dlg.GetFilterIndex());

                return true;
            }

            return false;
        }

        /// <summary>
        /// Builds the save dialog with a Tool drop-down (password and save settings), a
        /// save-and-open check box, and handlers that enable and act on them.
        /// </summary>
        private bool PopupSaveDialog(Type type, string newFilePath, string newFileName, IntPtr owner, out HwordFileDialogInfo info)
        {
            InitString();

            info = new HwordFileDialogInfo();

            HwordFileSaveDialog dlg = new HwordFileSaveDialog();

            string defaultExt = string.Empty;

            // The range covers FileSaveDOC, FileSave, FileSaveHWDT, FileSaveHWP, FileSaveTXT,
            // FileSaveODT, FileSaveHTM and FileSaveHTML, and FileSave itself reaches the else and
            // gets docx. Each is then rewritten to FileSave, so title, folder, filter and filter
            // index are all read from and saved back to the FileSave entry. For example,
            // FileSaveTXT starts with FileSave's index 2 until the txt filter is looked up further
            // down.
            if (type >= Type.FileSaveDOC && type <= Type.FileSaveHTML)
            {
                if (type == Type.FileSaveDOC)
                {
                    defaultExt = "doc";
                }
                else if (type == Type.FileSaveHWDT)
                {
                    defaultExt = "hwdt";
                }
                else if (type == Type.FileSaveHWP)
                {
                    defaultExt = "hwp";
                }
                else if (type == Type.FileSaveTXT)
                {
                    defaultExt = "txt";
                }
                else if (type == Type.FileSaveODT)
                {
                    defaultExt = "odt";
                }
                else if (type == Type.FileSaveHTM)
                {
                    defaultExt = "htm";
                }
                else if (type == Type.FileSaveHTML)
                {
                    defaultExt = "html";
                }
                else
                {
                    defaultExt = "docx";
                }

                type = Type.FileSave;
            }

            dlg.SetTitle(GetTitle(type));

            string toolString = HwordApp.StringManager.GetString("IDS_ExplorerFileDlgTool");
            dlg.AddMenu((uint)Ctrl.Tool, toolString);

            string pswString = HwordApp.StringManager.GetString("IDS_ExplorerFileDlgPassword");
            dlg.AddControlItem((uint)Ctrl.Tool, (uint)ToolItem.Password, pswString);

            string saveSettingStr = HwordApp.StringManager.GetString("IDS_ExplorerFileDlgSaveSetting");
            dlg.AddControlItem((uint)Ctrl.Tool, (uint)ToolItem.Setting, saveSettingStr);

            dlg.EnableOpenDropDown();
            // Both handlers get the dialog as sender and cast it back; they are attached before
            // ShowDialog so they run while it is open.
            dlg.ItemSelected += SaveFileDlg_ItemSelected;
            dlg.TypeChanged += SaveFileDlg_TypeChanged;

            string saveOpenStr = HwordApp.StringManager.GetString("IDS_SaveAndOpen");
            dlg.AddCheck((uint)Ctrl.SaveAndOpen, saveOpenStr, true);

            dlg.MakeProminent((uint)Ctrl.Tool);

            // A non-empty newFilePath is used only if that directory exists; otherwise the
            // remembered folder is used.
            if (newFilePath.Length > 0)
            {
                if (Directory.Exists(newFilePath))
                {
                    dlg.SetFolder(newFilePath);
                }
                else
                {
                    dlg.SetFolder(GetFolderPath(type));
                }
            }
            else
            {
                dlg.SetFolder(GetFolderPath(type));
            }

            dlg.SetFilter(GetFilter(type));
            dlg.SetFilterIndex(GetFilterIndex(type));
            dlg.SetFileName(newFileName);

            dlg.EnableSaveOption();

            //문서 새로만들기는 OK버튼 이름을 확인으로 바꾼다.
            if (type == Type.NewDocument)
            {
                string ok = HwordApp.StringManager.GetString("IDS_Ok");
                dlg.SetOkButtonLabel(ok);
            }

            // For the export kinds the extension comes from the chain above. For other kinds it is
            // the first pattern of the selected file type: "*.doc;*.docx" gives pos 1 and space 5,
            // so Substring(2, 3) is "doc", and "*.txt" with no ';' gives "txt".
            if (type == Type.FileSave)
            {
                dlg.SetDefaultExtension(defaultExt);
            }
            else
            {
                string selFileType = dlg.GetSelectedFileType();
                int pos = selFileType.IndexOf(".");
                int space = selFileType.IndexOf(";");

                // "*.doc*.hwp"에서 첫번째 확장자를 디폴트 확장자로 설정, 디폴트는 ".doc"을 디폴트 확장자로 한다.
                if (space == -1)
                {
                    defaultExt = selFileType.Substring(pos + 1);
                    dlg.SetDefaultExtension(defaultExt);
                }
                else
                {
                    defaultExt = selFileType.Substring(pos + 1, space - (pos + 1));
                    dlg.SetDefaultExtension(defaultExt);
                }
            }

            // Selects the filter matching the default extension, passing the lookup result on plus
            // one, so a lookup of 2 sets filter index 3. No match leaves the earlier index.
            if (defaultExt.Length > 0)
            {
                string filter = string.Format("*.{0}", defaultExt);
                int index = dlg.GetFilterIndex(filter);
                if (index > -1)
                {
                    dlg.SetFilterIndex(index + 1);
                }
            }
            
            // A directory part in newFileName overrides every folder set above, so this step must
            // come after those SetFolder calls.
            if (newFileName != String.Empty)
            {
                string filePath = Path.GetDirectoryName(newFileName);
                if (!string.IsNullOrEmpty(filePath))
                {
                    dlg.SetFolder(filePath);
                }
            }

            IntPtr hWnd = owner;
            bool ret = dlg.ShowDialog(hWnd);

            // On cancel only FileName is set (to empty), and nothing is remembered for the kind.
            if (!ret)
            {
                info.FileName = string.Empty;
                return false;
            }

            // Drops the leading '*' of the selected pattern, so "*.pdf" yields ".pdf".
            info.Extension = dlg.GetSelectedFileType().Substring(1);
            info.FileName = dlg.GetPathName();

            info.FileNameExceptPath = dlg.GetFileName();
            info.SaveAndOpen = dlg.GetSaveAndOpen();
            // Set by the HTML export-type dialog in the item-selected handler.
            info.IsSavePerPage = dlg.IsSavePerPage;

            FileInfo fInfo = new FileInfo(info.FileName);
            SetFolderPath(type, fInfo.DirectoryName);
            SetFilterIndex(type, dlg.GetFilterIndex());
            info.FilterIndex = dlg.GetFilterIndex();

            return true;
        }

        /// <summary>
        /// Re-enables tool items whenever the file type changes. Password is enabled for doc, docx,
        /// hwdt and pdf, and Setting for those plus hwp and html. The save-and-open check box is
        /// enabled only for pdf.
        /// </summary>
        void SaveFileDlg_TypeChanged(object obj, uint index)
        {
            HwordFileSaveDialog dlg = (HwordFileSaveDialog)obj;

            string filter = dlg.GetSelectedFileType();
            if (filter == "*.doc" || filter == "*.docx" || filter == "*.hwdt" || filter == "*.pdf")
            {
                dlg.SetControlItemState((uint)Ctrl.Tool, (uint)ToolItem.Password, ExplorerStyleFileDlg.CTRL_STATE.ENABLE | ExplorerStyleFileDlg.CTRL_STATE.STATIC);
            }
            else
            {
                dlg.SetControlItemState((uint)Ctrl.Tool, (uint)ToolItem.Password, ExplorerStyleFileDlg.CTRL_STATE.DISABLE);
            }

            if (filter == "*.doc" || filter == "*.docx" || filter == "*.hwp" || filter == "*.hwdt" || filter == "*.pdf" || filter == "*.html")
            {
                dlg.SetControlItemState((uint)Ctrl.Tool, (uint)ToolItem.Setting, ExplorerStyleFileDlg.CTRL_STATE.ENABLE | ExplorerStyleFileDlg.CTRL_STATE.STATIC);
            }
            else
            {
                dlg.SetControlItemState((uint)Ctrl.Tool, (uint)ToolItem.Setting, ExplorerStyleFileDlg.CTRL_STATE.DISABLE);
            }

            if (filter == "*.pdf")
            {
                dlg.SetControlState((uint)Ctrl.SaveAndOpen, ExplorerStyleFileDlg.CTRL_STATE.ENABLE | ExplorerStyleFileDlg.CTRL_STATE.STATIC);
            } else
            {
                dlg.SetControlState((uint)Ctrl.SaveAndOpen, ExplorerStyleFileDlg.CTRL_STATE.NONE);
            }
        }

        /// <summary>
        /// Runs the action for the chosen Tool item by selected type. Password opens a PDF or a
        /// general password dialog. Setting opens the PDF settings, the HTML/HTM export-type
        /// dialog, or the general save options.
        /// </summary>
        void SaveFileDlg_ItemSelected(object obj, uint ctrlID, uint itemID)
        {
            HwordFileSaveDialog dlg = (HwordFileSaveDialog)obj;
            string ext = dlg.GetSelectedFileType();
            if (itemID == (uint)ToolItem.Password)
            {
                if (ext == "*.pdf")
                {
                    HwordApp.ActorManager.Run("PdfDocPasswordDlg", null);
                }
                else
                {
                    HwordApp.ActorManager.Run("DocPasswordDlg", null);
                }
            }
            else if (itemID == (uint)ToolItem.Setting)
            {
                if (ext == "*.pdf")
                {
                    HwordApp.ActorManager.Run("SavePdfSetting", null);
                }
                else if (ext == "*.html" || ext == "*.htm")
                {
                    var dlg1 = new HtmlPlusExportTypeDlg(HwordApp.Instance.FrameEngine.ControlEngine);
                    var result = dlg1.ShowDialog();
                    // Only a confirmed export-type dialog copies the static
                    // HtmlPlusExportTypeDlg.IsSavePerPage onto the save dialog; a cancel keeps the
                    // previous value.
                    if (result != null && result == true)
                    {
                        dlg.IsSavePerPage = HtmlPlusExportTypeDlg.IsSavePerPage;
                    }
                }
                else
                {
                    HwordApp.ActorManager.Run("SaveOptionDlg", null);
                }
            }
        }

        /// <summary>
        /// Defaults to true for kinds without an entry, so they go to the open dialog.
        /// </summary>
        private bool IsOpen(Type type)
        {
            HwordFileInfo fileInfo = null;
            if (filterItems.TryGetValue(type, out fileInfo))
            {
                return fileInfo.IsOpen;
            }

            return true;
        }

        /// <summary>
        /// False for unregistered kinds.
        /// </summary>
        private bool IsMultiSelect(Type type)
        {
            HwordFileInfo fileInfo = null;
            if (filterItems.TryGetValue(type, out fileInfo))
            {
                return fileInfo.IsMulti;
            }

            return false;
        }

        /// <summary>
        /// These getters return "", 0 or "" for unregistered kinds, and the setters then do
        /// nothing, so only registered kinds remember state between popups.
        /// </summary>
        private string GetFilter(Type type)
        {
            HwordFileInfo fileInfo = null;
            if (!filterItems.TryGetValue(type, out fileInfo))
            {
                return "";
            }

            return fileInfo.Filter;
        }

        private int GetFilterIndex(Type type)
        {
            HwordFileInfo fileInfo = null;
            if (!filterItems.TryGetValue(type, out fileInfo))
            {
                return 0;
            }

            return fileInfo.FilterIndex;
        }

        private void SetFilterIndex(Type type, int index)
        {
            HwordFileInfo fileInfo = null;
            if (!filterItems.TryGetValue(type, out fileInfo))
            {
                return;
            }

            fileInfo.FilterIndex = index;
        }

        public string GetFolderPath(Type type)
        {
            HwordFileInfo fileInfo = null;
            if (!filterItems.TryGetValue(type, out fileInfo))
            {
                return "";
            }

            return fileInfo.FolderPath;
        }

        public void SetFolderPath(Type type, string path)
        {
            HwordFileInfo fileInfo = null;
            if (!filterItems.TryGetValue(type, out fileInfo))
            {
                return;
            }

            fileInfo.FolderPath = path;
        }

        private string GetTitle(Type type)
        {
            HwordFileInfo fileInfo = null;
            if (!filterItems.TryGetValue(type, out fileInfo))
            {
                return "";
            }

            return fileInfo.Title;
        }

        /// <summary>
        /// Registers every kind except FileConvertBetweenFileAndJson, and none uses the all-files
        /// prefix. Image and ChangeImage start in the user's Pictures folder; all others start in
        /// the documents folder.
        /// </summary>
        private void InitFilterItem()
        {
            //사진
            string mypictures = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);

            filterItems.Add(Type.FileOpen,
                            new HwordFileInfo("", "IDS_OPEN_FILE_FILTER", 2, false, "", true, true, true));
            filterItems.Add(Type.InsertFile,
                            new HwordFileInfo("", "IDS_INSERT_FILE_FILTER", 1, false, "", true, false, true));
            filterItems.Add(Type.FileOpenPdf,
                new HwordFileInfo("", "IDS_PDF_FILTER", 1, false, "IDS_ConvertPDFToOffice", true, true, true));
            filterItems.Add(Type.FileSavePDF, new HwordFileInfo("",
                "IDS_PDF_FILTER", 0, false, "IDS_SaveAsPDFDlg", false, false, false));
            filterItems.Add(Type.FileSaveBlock,
                            new HwordFileInfo("", "IDS_SAVE_FILE_FILTER_BLOCK", 2, false, "IDS_SaveBlockDlg", false, false,
                                              false));
            filterItems.Add(Type.Image,
                            new HwordFileInfo(mypictures, "IDS_OPEN_FILE_IMGFILTER", 1, false, "IDS_OpenImageTitle", true, true, false));
            filterItems.Add(Type.ChangeImage,
                            new HwordFileInfo(mypictures, "IDS_OPEN_FILE_IMGFILTER", 1, false, "IDS_UNDO_CHANGE_PICTURE", true, true, false));
            filterItems.Add(Type.NewDocument,
                            new HwordFileInfo("", "IDS_SAVE_FILE_FILTER_WORD", 3, false, "IDS_MakeNewDocument", false, false,
                                              false));
            filterItems.Add(Type.FileOpenMailmerge,
                new HwordFileInfo("", "IDS_OPEN_FILE_FILTER_MAILMERGE", 2, false, "", true, true, true));
            //사전
            filterItems.Add(Type.OpenSubDic,
                            new HwordFileInfo("", "IDS_SpellSubDicFilter", 2, false, "IDS_ImportSubDic"));
            // Like OpenSubDic above, this relies on the constructor defaults: open dialog, single
            // selection, not read-only.
            filterItems.Add(Type.OpenUserDic,
                            new HwordFileInfo("", "IDS_SpellUserDicFilter", 2, false, "IDS_LoadCustomDic"));
            filterItems.Add(Type.SaveUserDic, new HwordFileInfo("",
                "IDS_SpellUserDicFilter", 1, false, "IDS_SaveCustomDic", false, false, false));

            //하이퍼 링크
            filterItems.Add(Type.OpenHyperlink,
                new HwordFileInfo("", "IDS_OPEN_FILE_FILTER", 0, false, "IDS_Browse", true, false, false));

            //문서 내보내기
            filterItems.Add(Type.FileSaveDOC, new HwordFileInfo("",
                "IDS_SAVE_FILE_FILTER", 1, false, "IDS_SaveAsDlg", false, false, false));
            // Like FileSaveDOC above and the entries below, this shares one filter resource and
            // differs only in its starting filter index (1 to 9, skipping 6). After the rewrite in
            // PopupSaveDialog, only FileSave's entry is read for the export kinds.
            filterItems.Add(Type.FileSave, new HwordFileInfo("",
                "IDS_SAVE_FILE_FILTER", 2, false, "IDS_SaveAsDlg", false, false, false));
            filterItems.Add(Type.FileSaveHWDT, new HwordFileInfo("",
                "IDS_SAVE_FILE_FILTER", 3, false, "IDS_SaveAsDlg", false, false, false));
            filterItems.Add(Type.FileSaveHWP, new HwordFileInfo("",
                "IDS_SAVE_FILE_FILTER", 4, false, "IDS_SaveAsDlg", false, false, false));
            filterItems.Add(Type.FileSaveTXT, new HwordFileInfo("",
                "IDS_SAVE_FILE_FILTER", 5, false, "IDS_SaveAsDlg", false, false, false));
            filterItems.Add(Type.FileSaveODT, new HwordFileInfo("",
                "IDS_SAVE_FILE_FILTER", 7, false, "IDS_SaveAsDlg", false, false, false));
            filterItems.Add(Type.FileSaveHTM, new HwordFileInfo("",
                "IDS_SAVE_FILE_FILTER", 8, false, "IDS_SaveAsDlg", false, false, false));
            filterItems.Add(Type.FileSaveHTML, new HwordFileInfo("",
                "IDS_SAVE_FILE_FILTER", 9, false, "IDS_SaveAsDlg", false, false, false));
        }

        /// <summary>
        /// Builds "{folder}/{header} ({n}) - {name}", counting n up from 1 until no file exists at
        /// that path, then copies the original there and returns the copy's path. For example,
        /// a.docx with "(1)" already taken becomes "... (2) - a.docx". The header text is the
        /// IDS_CloneFileHeader resource.
        /// </summary>
        public string GetClonePathName(string fileName)
        {
            string clonePath = "";

            FileInfo fi = new FileInfo(fileName);

            string txtFormat = HwordApp.StringManager.GetString("IDS_CloneFileHeader");

            int cnt = 1;

            FileInfo cloneInfo;

            do
            {
                var sb = new StringBuilder();
                sb.AppendFormat("{0}/{1} ({2}) - {3}",
                                fi.DirectoryName, txtFormat, cnt++, fi.Name);

                clonePath = sb.ToString();

                cloneInfo = new FileInfo(clonePath);
            } while (cloneInfo.Exists);

            fi.CopyTo(clonePath);

            return clonePath;
        }
        #endregion Methods

        #region
        /// <summary>
        /// Ids of the save dialog's custom controls, cast to uint for the dialog calls: Tool is the
        /// drop-down menu and SaveAndOpen the check box.
        /// </summary>
        private enum Ctrl
        {
            Tool = 0,
            Save,
            Sheets,
            SaveAndOpen
        }

        /// <summary>
        /// Item ids inside the Tool menu, compared against itemID in the item-selected handler.
        /// </summary>
        private enum ToolItem
        {
            Password = 0,
            Setting
        }
        #endregion

    }
    #endregion
}
