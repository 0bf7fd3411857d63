/*
 * Shows open and save file dialogs for the call names that Invoke recognises. CreateFileDialogInfo
 * first turns the request's parameter items into a FileDialogInfo. Each Invoke* variant then
 * builds a particular HwpFileDialog subtype, applies the shared settings through
 * SetFileDialogInfo, sets its own extra options, and calls ShowDialogAndFillResultSet. That method
 * reports the outcome, the chosen paths, the filter index and the last folder. The extra options
 * are copied back into the result only when the user confirms, and every variant disposes its
 * dialog before returning.
 */
using System;
using System.Windows;
using Hnc.Controls;
using HncBaseModule;
using HncParameterSetModule;
using Hwp.Dlg;

namespace Hwp.XControl
{
    /// <summary>
    /// Holds one decoded request. The ofn_ fields come from items 30 to 33, and flags is consulted
    /// only for the multi-select bit.
    /// </summary>
    class FileDialogInfo
    {
        public bool openFileDialog;
        public string defExt;
        public string fileName;
        public int flags;
        public string filter;
        public IntPtr parentWnd;
        public bool addAllFilter;
        public string ofn_Title;
        public string ofn_InitialDir;
        public string ofn_File;
        public int ofn_FilterIndex;
    }

    public class FileDialogHelper : InvokeHelper
    {
        /// <summary>
        /// The engine provides the localised strings and is passed to every dialog built here.
        /// </summary>
        private Engine Engine { get; set; }

        public FileDialogHelper(Engine engine)
        {
            this.Engine = engine;
        }

        private FileDialogInfo CreateFileDialogInfo(HncParameterSet set)
        {
            FileDialogInfo info = new FileDialogInfo();
            // The localised all-files filter serves two purposes: it is the default filter when
            // item 5 is missing, and it is appended below when all-files is requested.
            string strAllFile = Engine.StringManager.GetString("IDS_OPEN_FILTER_DESC_ALLFILES", false);

            info.openFileDialog = (set.GetInt(1) != 0);
            // Optional string items become null when they are absent; integer items such as 4, 7
            // and 33 are read with GetInt whether or not they exist.
            info.defExt = (set.ItemExist(2)) ? set.GetString(2) : null;
            info.fileName = (set.ItemExist(3)) ? set.GetString(3) : null;
            info.flags = set.GetInt(4);
            info.filter = (set.ItemExist(5)) ? set.GetString(5) : strAllFile;
            // The parent handle arrives as an int; it becomes IntPtr.Zero when item 6 is absent.
            info.parentWnd = (set.ItemExist(6)) ? (IntPtr)set.GetInt(6) : IntPtr.Zero;
            info.addAllFilter = (set.GetInt(7) != 0);
            info.ofn_Title = (set.ItemExist(30)) ? set.GetString(30) : null;
            info.ofn_InitialDir = (set.ItemExist(31)) ? set.GetString(31) : null;
            info.ofn_File = (set.ItemExist(32)) ? set.GetString(32) : null;
            info.ofn_FilterIndex = set.GetInt(33);

            // The condition holds when the filter ends in "||", and then Replace collapses every
            // "||", not just the last one. For example, "A|*.a||B|*.b||" becomes "A|*.a|B|*.b|".
            if (info.filter.LastIndexOf("||") == info.filter.Length - 2)
            {
                info.filter = info.filter.Replace("||", "|");
            }

            if (info.openFileDialog && info.addAllFilter)
            {
                // The all-files entry is appended only for open dialogs that ask for it, and only
                // when the filter does not already contain "*.*".
                if (info.filter == null || !info.filter.Contains("*.*"))
                {
                    info.filter += strAllFile;
                }
            }

            return info;
        }

        private void SetFileDialogInfo(HwpFileDialog dlg, FileDialogInfo info)
        {
            dlg.SetFileName(info.fileName);
            dlg.SetDefaultExtension(info.defExt);
            dlg.SetFilter(info.filter);
            dlg.SetTitle(info.ofn_Title);
            dlg.SetFolder(info.ofn_InitialDir);
            dlg.SetFilterIndex(info.ofn_FilterIndex);
            // Of all the flags, only the multi-select bit is passed to the dialog.
            dlg.SetAllowMultiSelect((info.flags & Native.OFN_ALLOWMULTISELECT) != 0);
        }

        private bool ShowDialogAndFillResultSet(HwpFileDialog dlg, FileDialogInfo info, HncParameterSet result)
        {
            bool ret = dlg.ShowDialog(info.parentWnd);
            // The filter index and the success flag are written even when the dialog is cancelled.
            result.SetInt(33, 5, dlg.GetFilterIndex());
            result.SetInt(1, 5, ret ? 1 : 0);
            if (ret)
            {
                int cnt = dlg.GetPathCount();
                // With two or more paths, each distinct path goes into sub-set item 49 under keys
                // starting at 1, and cnt is recounted to the number of distinct paths. Duplicates
                // are found by matching "|path|" against the pipe-joined list built so far. For
                // example, a, b, a yields keys 1=a and 2=b, and cnt is 2.
                if (cnt >= 2)
                {
                    HncParameterSet itemSet = new HncParameterSet(2);
                    string paths = "";
                    result.SetItemSet(49, itemSet);

                    cnt = 0;
                    for (int i = 0; i < dlg.GetPathCount(); i++)
                    {
                        if (!("|" + paths).Contains("|" + dlg.GetPathName(i) + "|"))
                        {
                            itemSet.SetString(1 + cnt, dlg.GetPathName(i));
                            paths += dlg.GetPathName(i) + "|";
                            cnt++;
                        }
                    }
                }

                // Item 48 holds the count. Items 52 and 53 are filled only when that count is
                // exactly one, either from a single pick or from duplicates that collapsed to one
                // path.
                result.SetInt(48, 5, cnt);

                if (cnt == 1)
                {
                    result.SetString(52, dlg.GetPathName());
                    result.SetString(53, dlg.GetFileName());
                }
            }

            // The last folder is written whether or not the user confirmed.
            result.SetString(31, dlg.GetLastFolder());
            return ret;
        }

        private bool InvokeFileDialog(ref HncParameterSet args, ref HncParameterSet result)
        {
            FileDialogInfo info = CreateFileDialogInfo(args);

            FileDlg dlg = null;

            if (info.openFileDialog)
            {
                // The dialog type follows the open flag. This variant returns true regardless of
                // the outcome, which callers read from result item 1.
                dlg = new FileDlg(this.Engine, HwpFileDialog.DIALOG_TYPE.TYPE_OPEN);
            }
            else
            {
                dlg = new FileDlg(this.Engine, HwpFileDialog.DIALOG_TYPE.TYPE_SAVE);
            }

            SetFileDialogInfo(dlg, info);
            ShowDialogAndFillResultSet(dlg, info, result);
            dlg.Dispose();

            return true;
        }

        private bool InvokeSecFileDialog(ref HncParameterSet args, ref HncParameterSet result)
        {
            FileDialogInfo info = CreateFileDialogInfo(args);

            // Item 15 is passed to SecFileDialog. Only save mode is accepted; an open request
            // reports FALSE and returns false without showing anything.
            string sec_file = (args.ItemExist(15)) ? args.GetString(15) : null;
            SecFileDialog dlg = null;

            if (info.openFileDialog)
            { //saveas에서는 openFileDialog==false이어야함
                result.SetInt(1, 5, Bool.FALSE);
                return false;
            }

            dlg = new SecFileDialog(Engine, sec_file, HwpFileDialog.DIALOG_TYPE.TYPE_SAVE);

            SetFileDialogInfo(dlg, info);
            ShowDialogAndFillResultSet(dlg, info, result);
            dlg.Dispose();

            return true;
        }

        private bool InvokeImageFileDialog(ref HncParameterSet args, ref HncParameterSet result)
        {
            FileDialogInfo info = CreateFileDialogInfo(args);

            // Items 9 to 14 select which image formats the dialog offers. The check_ values below
            // preset the dialog's placement options.
            bool include_flash = (args.GetInt(9) != Ncommon.FALSE);
            bool include_video = (args.GetInt(10) != Ncommon.FALSE);
            bool include_gif = (args.GetInt(11) != Ncommon.FALSE);
            bool include_emf_wmf = (args.GetInt(12) != Ncommon.FALSE);
            bool include_jpg_bmp_png_tga = (args.GetInt(13) != Ncommon.FALSE);
            bool include_no_support = (args.GetInt(14) != Ncommon.FALSE);

            bool check_isTreatAsChar = (args.GetInt(55) != Ncommon.FALSE);
            bool check_isAdjustPrevObj = (args.GetInt(56) != Ncommon.FALSE);
            bool check_isAdjustTableCell = (args.GetInt(57) != Ncommon.FALSE);
            bool check_isInsertFileNameInCaption = (args.GetInt(58) != Ncommon.FALSE);
            bool check_isAutoRotate = (args.GetInt(59) != Ncommon.FALSE);
            bool check_isDrag = (args.GetInt(54) != Ncommon.FALSE);
            bool check_isEmbedded = (args.GetInt(68) != Ncommon.FALSE);
            bool enable_isAdjustTableCell = (args.GetInt(69) != Ncommon.FALSE);

            // Only open mode is accepted; a save request reports FALSE and returns false before
            // the dialog is built.
            if (!info.openFileDialog)
            { //InsertPicture에서 FILEOPEN만 가능
                result.SetInt(1, 5, Bool.FALSE);
                return false;
            }

            ImageFileDlg dlg = new ImageFileDlg(Engine, include_flash, include_video, include_gif, include_emf_wmf, include_jpg_bmp_png_tga, include_no_support);

            SetFileDialogInfo(dlg, info);

            // With no initial directory, the dialog opens in the user's Pictures folder. A title
            // that is present is applied again after SetFileDialogInfo has already set it.
            if (string.IsNullOrEmpty(info.ofn_InitialDir))
            {
                string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyPictures);
                dlg.SetFolder(folder);
            }
            if (!string.IsNullOrEmpty(info.ofn_Title))
            {
                dlg.SetTitle(info.ofn_Title);
            }
            dlg.isDrag = check_isDrag;
            dlg.isTreatAsChar = check_isTreatAsChar;
            dlg.isAdjustPrevObj = check_isAdjustPrevObj;
            dlg.isAdjustTableCell = check_isAdjustTableCell;
            dlg.isInsertFileNameInCaption = check_isInsertFileNameInCaption;
            dlg.isAutoRotate = check_isAutoRotate;
            dlg.isEmbedded = check_isEmbedded;
            dlg.enableAdjustTableCell = enable_isAdjustTableCell;

            // The placement options are written back only when the user confirms.
            // enableAdjustTableCell is an input only and is never returned.
            if (ShowDialogAndFillResultSet(dlg, info, result))
            {
                result.SetInt(54, 5, dlg.isDrag ? 1 : 0);
                result.SetInt(55, 5, dlg.isTreatAsChar ? 1 : 0);
                result.SetInt(56, 5, dlg.isAdjustPrevObj ? 1 : 0);
                result.SetInt(57, 5, dlg.isAdjustTableCell ? 1 : 0);
                result.SetInt(58, 5, dlg.isInsertFileNameInCaption ? 1 : 0);
                result.SetInt(59, 5, dlg.isAutoRotate ? 1 : 0);
                result.SetInt(68, 5, dlg.isEmbedded ? 1 : 0);
            }

            // Items 33 and 31 are written again here, using the same getters that
            // ShowDialogAndFillResultSet calls.
            result.SetInt(33, 5, dlg.GetFilterIndex());
            result.SetString(31, dlg.GetLastFolder());
            dlg.Dispose();

            return true;
        }

        private bool InvokeQCorrectFileDialog(ref HncParameterSet args, ref HncParameterSet result)
        {
            FileDialogInfo info = CreateFileDialogInfo(args);
            bool bSaveStyle = (args.GetInt(60) != Ncommon.FALSE);
            bool bSaveCmd = (args.GetInt(61) != Ncommon.FALSE);
            bool bSaveMacro = (args.GetInt(62) != Ncommon.FALSE);

            QCorrectFileDlg dlg;

            if (info.openFileDialog)
            {
                dlg = new QCorrectFileDlg(Engine, HwpFileDialog.DIALOG_TYPE.TYPE_OPEN);
            }
            else
            {
                dlg = new QCorrectFileDlg(Engine, HwpFileDialog.DIALOG_TYPE.TYPE_SAVE);
            }

            SetFileDialogInfo(dlg, info);
            dlg.IsSaveStyle = bSaveStyle;
            dlg.IsSaveCommand = bSaveCmd;
            dlg.IsSaveMacro = bSaveMacro;
            if (ShowDialogAndFillResultSet(dlg, info, result))
            {
                result.SetInt(60, 5, dlg.IsSaveStyle ? 1 : 0);
                result.SetInt(61, 5, dlg.IsSaveCommand ? 1 : 0);
                result.SetInt(62, 5, dlg.IsSaveMacro ? 1 : 0);
            }

            dlg.Dispose();

            return true;
        }

        private bool InvokeUserInfoFileDialog(ref HncParameterSet args, ref HncParameterSet result)
        {
            FileDialogInfo info = CreateFileDialogInfo(args);
            // The presence of item 63 decides two things: whether the dialog offers the
            // save-normal-document option, and whether item 63 is written back after confirmation.
            bool hasFlag = args.ItemExist(63);
            bool bSaveNormalDoc = (args.GetInt(63) != Ncommon.FALSE);

            UserInfoFileDialog dlg;

            if (info.openFileDialog)
            {
                dlg = new UserInfoFileDialog(Engine, HwpFileDialog.DIALOG_TYPE.TYPE_OPEN);
            }
            else
            {
                dlg = new UserInfoFileDialog(Engine, HwpFileDialog.DIALOG_TYPE.TYPE_SAVE);
            }

            SetFileDialogInfo(dlg, info);
            dlg.HasSaveNormalDocOption = hasFlag;
            dlg.IsSaveNoramlDoc = bSaveNormalDoc;
            if (ShowDialogAndFillResultSet(dlg, info, result))
            {
                if (hasFlag)
                {
                    result.SetInt(63, 5, dlg.IsSaveNoramlDoc ? 1 : 0);
                }
            }

            dlg.Dispose();

            return true;
        }

        private bool InvokeInsertDocFileDialog(ref HncParameterSet args, ref HncParameterSet result)
        {
            FileDialogInfo info = CreateFileDialogInfo(args);
            bool charShape = args.GetInt(64) != 0;
            bool paragraphShape = args.GetInt(65) != 0;
            bool style = args.GetInt(66) != 0;
            bool pageLayout = args.GetInt(67) != 0;

            InsertDocFileDlg dlg;

            if (info.openFileDialog)
            {
                dlg = new InsertDocFileDlg(Engine, HwpFileDialog.DIALOG_TYPE.TYPE_OPEN);
            }
            else
            {
                dlg = new InsertDocFileDlg(Engine, HwpFileDialog.DIALOG_TYPE.TYPE_SAVE);
            }

            SetFileDialogInfo(dlg, info);
            dlg.IsKeepCharShape = charShape;
            dlg.IsKeepParaShape = paragraphShape;
            dlg.IsKeepStyle = style;
            dlg.IsKeepPageLayout = pageLayout;
            if (ShowDialogAndFillResultSet(dlg, info, result))
            {
                // Item 52 is written on every confirmation, even when ShowDialogAndFillResultSet
                // skipped it because the path count was not one.
                result.SetString(52, dlg.GetPathName());
                result.SetInt(64, 5, dlg.IsKeepCharShape ? 1 : 0);
                result.SetInt(65, 5, dlg.IsKeepParaShape ? 1 : 0);
                result.SetInt(66, 5, dlg.IsKeepStyle ? 1 : 0);
                result.SetInt(67, 5, dlg.IsKeepPageLayout ? 1 : 0);
            }

            dlg.Dispose();

            return true;
        }

        private bool InvokePrintToImageDialog(ref HncParameterSet args, ref HncParameterSet result)
        {
            FileDialogInfo info = CreateFileDialogInfo(args);
            // Items 16 and 17 seed the dialog's depth and dpi, and the dialog's chosen values
            // replace them in the result when the user confirms.
            int defaultDepth = args.GetInt(16);
            int defaultDpi = args.GetInt(17);

            PrintToImageDlg dlg;

            if (info.openFileDialog)
            {
                dlg = new PrintToImageDlg(Engine, defaultDepth, defaultDpi, HwpFileDialog.DIALOG_TYPE.TYPE_OPEN);
            }
            else
            {
                dlg = new PrintToImageDlg(Engine, defaultDepth, defaultDpi, HwpFileDialog.DIALOG_TYPE.TYPE_SAVE);
            }

            SetFileDialogInfo(dlg, info);
            if (ShowDialogAndFillResultSet(dlg, info, result))
            {
                result.SetInt(16, 5, dlg.depth);
                result.SetInt(17, 5, dlg.dpi);
            }

            dlg.Dispose();

            return true;
        }

        #region override InvokeHelper

        /// <summary>
        /// A name that matches no dialog kind returns false and leaves the result unchanged.
        /// </summary>
        public override bool Invoke(string method, ref HncParameterSet args, ref HncParameterSet result)
        {
            if (method == "FileDialog")
            {
                return InvokeFileDialog(ref args, ref result);
            }

            if (method == "SecFileDialog")
            {
                return InvokeSecFileDialog(ref args, ref result);
            }

            if (method == "ImageFileDialog")
            {
                return InvokeImageFileDialog(ref args, ref result);
            }

            if (method == "QCorrectFileDialog")
            {
                return InvokeQCorrectFileDialog(ref args, ref result);
            }

            if (method == "UserInfoFileDialog")
            {
                return InvokeUserInfoFileDialog(ref args, ref result);
            }

            if (method == "InsertDocFileDialog")
            {
                return InvokeInsertDocFileDialog(ref args, ref result);
            }

            if (method == "PrintToImageDialog")
            {
                return InvokePrintToImageDialog(ref args, ref result);
            }

            return false;
        }

        #endregion
    }
}
