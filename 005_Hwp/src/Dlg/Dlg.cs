/*
 * Declares the dialog classes for a document editor's file, font, search, table and privacy
 * commands. Most classes only pass a layout XML file and a dialog name to the Dialog base class,
 * sometimes also marking controls as collapsible, cloned or barred from given methods, feeding
 * image strips to list controls, or answering named user-defined methods. ImageFileDlg is a
 * file-open dialog whose public check fields seed its checkboxes and are kept current by its
 * CheckChanged handler while the user clicks. The two table row/column dialogs wrap a DialogPage
 * that caches its controls, then binds radio groups and a spin box to numbered parameter-set
 * items.
 */
using System;
using System.Data;

namespace Hwp.Dlg
{
    //======================================================================//
    //                             ImageFileDlg                             //
    //======================================================================//
    public class ImageFileDlg : HwpFileDialog
    {
        /// <summary>
        /// Ids of the option checkboxes. Each value is cast to uint for AddCheck,
        /// SetCheckButtonState and SetControlState, and the handler casts the incoming ctrlID back
        /// to this enum, so one value names the same checkbox in every call.
        /// </summary>
        private enum Control
        {
            INCLUDE_IN_DOC = 0,
            TREAT_AS_CHAR,
            CREATE_ON_DRAG,
            ADJUST_PREV_OBJECT,
            ADJUST_TABLE_CELL,
            FILENAME_TABLE_CELL,
            AUTO_ROTATE
        }

        /// <summary>
        /// Set once by the constructor; each flag decides in OnInitDialog whether its checkbox is
        /// added at all. The embed-in-document checkbox has no such flag and is always added.
        /// </summary>
        bool isSupportDrag;
        bool isSupportTreatAsChar;
        bool isSupportAdjustPrevObj;
        bool isSupportAdjustTableCell;
        bool isSupportInsertFileNameInCaption;
        bool isSupportAutoRotate;

        // check states.
        public bool isDrag;
        public bool isTreatAsChar;
        public bool isAdjustPrevObj;
        public bool isAdjustTableCell;
        public bool isInsertFileNameInCaption;
        public bool isAutoRotate;
        /// <summary>
        /// Not set by the constructor: its value when the dialog opens becomes the initial state of
        /// the embed checkbox, and the handler overwrites it on each toggle.
        /// </summary>
        public bool isEmbedded;
        /// <summary>
        /// Never changed by this class. UpdateData and the treat-as-char branch of the handler only
        /// enable or check the table-cell option when this is true.
        /// </summary>
        public bool enableAdjustTableCell;

        /// <summary>
        /// The engine's Framework is passed to the base through the as operator, so it becomes null
        /// if it is not a string site, and the dialog type selects the image-open mode. All support
        /// flags default to false, so a caller passing only the engine gets just the embed
        /// checkbox.
        /// </summary>
        public ImageFileDlg(Hnc.Controls.Engine engine, bool isSupportDrag = false, bool isSupportTreatAsChar = false, bool isSupportAdjustPrevObj = false, bool isSupportAdjustTableCell = false,
                            bool isSupportInsertFileNameInCaption = false, bool isSupportAutoRotate = false)
            : base(engine, engine.Framework as HncBaseModule.IStringSiteCli, HncBaseModule.ExplorerStyleFileDlg.DIALOG_TYPE.HWP_FILE_OPEN_IMAGE)
        {
            this.isSupportDrag = isSupportDrag;
            this.isSupportTreatAsChar = isSupportTreatAsChar;
            this.isSupportAdjustPrevObj = isSupportAdjustPrevObj;
            this.isSupportAdjustTableCell = isSupportAdjustTableCell;
            this.isSupportInsertFileNameInCaption = isSupportInsertFileNameInCaption;
            this.isSupportAutoRotate = isSupportAutoRotate;

            // The title is looked up by key in the engine's string table, so the visible text
            // comes from the string resources.
            String title = Engine.StringManager.GetString("IDS_InsertPictureDlg");
            SetTitle(title);
        }

        /// <summary>
        /// Builds the checkbox column, each box starting from its current public field.
        /// Multi-select is allowed, which matters because the handler calls GetPathCount to decide
        /// whether drag creation is possible.
        /// </summary>
        override protected bool OnInitDialog()
        {
            SetAllowMultiSelect(true);

            String msg = Engine.StringManager.GetString("IDS_ImageDlgIncludeInDoc");
            AddCheck((uint)Control.INCLUDE_IN_DOC, msg, isEmbedded);
  
            if (isSupportDrag)
            {
                msg = Engine.StringManager.GetString("IDS_ImageDlgCreateOnDrag");
                AddCheck((uint)Control.CREATE_ON_DRAG, msg, isDrag);
            }

            if (isSupportTreatAsChar)
            {
                msg = Engine.StringManager.GetString("IDS_ImageDlgTargetAsChar");
                AddCheck((uint)Control.TREAT_AS_CHAR, msg, isTreatAsChar);
            }

            if (isSupportAdjustPrevObj)
            {
                msg = Engine.StringManager.GetString("IDS_ImageDlgAdjustPrevObject");
                AddCheck((uint)Control.ADJUST_PREV_OBJECT, msg, isAdjustPrevObj);
            }

            if (isSupportAdjustTableCell)
            {
                msg = Engine.StringManager.GetString("IDS_ImageDlgAdjustTableCell");
                AddCheck((uint)Control.ADJUST_TABLE_CELL, msg, isAdjustTableCell);
            }

            if (isSupportInsertFileNameInCaption)
            {
                msg = Engine.StringManager.GetString("IDS_ImageDlgInsertFileNameInCaption");
                AddCheck((uint)Control.FILENAME_TABLE_CELL, msg, isInsertFileNameInCaption);
            }

            if (isSupportAutoRotate)
            {
                msg = Engine.StringManager.GetString("IDS_ImageDlgAutoRotate");
                AddCheck((uint)Control.AUTO_ROTATE, msg, isAutoRotate);
            }

            // 체크가 변할때 이벤트를 받겠다.
            CheckChanged += new HncBaseModule.CheckChangedHandler(HwpImageOpenDialog_CheckChanged);

            // The filter string also comes from the string table, and the default extension is set
            // to an empty string.
            String filter = Engine.StringManager.GetString("IDS_FILE_OPEN_IMAGE_FILTER");
            SetFilter(filter);
            SetDefaultExtension("");


            return true;
        }
        /// <summary>
        /// Only the load direction (SaveAndValidate false) does anything: it pushes every public
        /// field into its checkbox by id and then applies the disable rules. The save direction
        /// just returns true, because the CheckChanged handler already copies each click into the
        /// fields.
        /// </summary>
        override protected bool UpdateData(bool SaveAndValidate)
        {
            if (false == SaveAndValidate)
            {
                SetCheckButtonState((uint)Control.INCLUDE_IN_DOC, isEmbedded);
                SetCheckButtonState((uint)Control.CREATE_ON_DRAG, isDrag);
                SetCheckButtonState((uint)Control.TREAT_AS_CHAR, isTreatAsChar);
                SetCheckButtonState((uint)Control.ADJUST_PREV_OBJECT, isAdjustPrevObj);
                // Drag creation and previous-object adjustment exclude each other, so with drag on
                // the previous-object box is disabled.
                if (isDrag)
                    SetControlState((uint)Control.ADJUST_PREV_OBJECT, HncBaseModule.ExplorerStyleFileDlg.CTRL_STATE.DISABLED);
                SetCheckButtonState((uint)Control.ADJUST_TABLE_CELL, isAdjustTableCell);
                // The table-cell option stays enabled only when treat-as-char is on and the caller
                // allowed it; for example isTreatAsChar true with enableAdjustTableCell false
                // still disables it.
                if (!isTreatAsChar || !enableAdjustTableCell)
                    SetControlState((uint)Control.ADJUST_TABLE_CELL, HncBaseModule.ExplorerStyleFileDlg.CTRL_STATE.DISABLED);
                SetCheckButtonState((uint)Control.FILENAME_TABLE_CELL, isInsertFileNameInCaption);
                SetCheckButtonState((uint)Control.AUTO_ROTATE, isAutoRotate);
            }
            return true;
        }
        /// <summary>
        /// Copies each toggle into its public field. The treat-as-char and drag cases also rewrite
        /// dependent checkboxes, so the fields and the shown states change together.
        /// </summary>
        void HwpImageOpenDialog_CheckChanged(object sender, uint ctrlID, bool _checked)
        {
            switch ((Control)ctrlID)
            {
                case Control.INCLUDE_IN_DOC:
                    isEmbedded = _checked;
                    break;

                case Control.TREAT_AS_CHAR:
                    isTreatAsChar = _checked;

                    // Drag creation is ruled out when more than one file is selected or the
                    // picture is placed as a character. Example: two files selected always take
                    // this branch whatever the new check state; one file with treat-as-char
                    // unchecked takes the else branch.
                    if (GetPathCount() > 1 || isTreatAsChar)
                    {
                        isDrag = false;
                        SetControlState((uint)Control.CREATE_ON_DRAG, HncBaseModule.ExplorerStyleFileDlg.CTRL_STATE.DISABLED);

                        // Within this branch the table-cell option is shown checked when the
                        // caller allows it and disabled otherwise, and isAdjustTableCell is
                        // derived from that state, so it is true only in the checked case.
                        HncBaseModule.ExplorerStyleFileDlg.CTRL_STATE state = enableAdjustTableCell != true 
                            ? HncBaseModule.ExplorerStyleFileDlg.CTRL_STATE.DISABLED 
                            : HncBaseModule.ExplorerStyleFileDlg.CTRL_STATE.CHECKED;

                        SetControlState((uint)Control.ADJUST_TABLE_CELL, state);
                        isAdjustTableCell = state == HncBaseModule.ExplorerStyleFileDlg.CTRL_STATE.CHECKED;
                    }
                    else
                    {
                        // With a single file and treat-as-char off, drag is switched on and shown
                        // checked, and the table-cell option is cleared and disabled, matching the
                        // rule UpdateData applies when treat-as-char is off.
                        isDrag = true;
                        SetControlState((uint)Control.CREATE_ON_DRAG, HncBaseModule.ExplorerStyleFileDlg.CTRL_STATE.CHECKED);

                        isAdjustTableCell = false;
                        SetControlState((uint)Control.ADJUST_TABLE_CELL, HncBaseModule.ExplorerStyleFileDlg.CTRL_STATE.DISABLED);
                    }

                    // Whichever branch ran, previous-object adjustment is set opposite to isDrag:
                    // false and disabled while drag is on, true and checked when drag is off. The
                    // CREATE_ON_DRAG case below applies the same rule.
                    if (isDrag == true)
                    {
                        isAdjustPrevObj = false;
                        SetControlState((uint)Control.ADJUST_PREV_OBJECT, HncBaseModule.ExplorerStyleFileDlg.CTRL_STATE.DISABLED);
                    }
                    else
                    {
                        isAdjustPrevObj = true;
                        SetControlState((uint)Control.ADJUST_PREV_OBJECT, HncBaseModule.ExplorerStyleFileDlg.CTRL_STATE.CHECKED);
                    }

                    break;

                case Control.CREATE_ON_DRAG:
                    // Toggling drag directly skips the path-count and table-cell logic and only
                    // applies the previous-object rule.
                    isDrag = _checked;

                    if (isDrag == true)
                    {
                        isAdjustPrevObj = false;
                        SetControlState((uint)Control.ADJUST_PREV_OBJECT, HncBaseModule.ExplorerStyleFileDlg.CTRL_STATE.DISABLED);
                    }
                    else
                    {
                        isAdjustPrevObj = true;
                        SetControlState((uint)Control.ADJUST_PREV_OBJECT, HncBaseModule.ExplorerStyleFileDlg.CTRL_STATE.CHECKED);
                    }
                    break;

                // The remaining options are independent and only mirror the check state into their
                // fields.
                case Control.ADJUST_PREV_OBJECT:
                    isAdjustPrevObj = _checked;
                    break;

                case Control.ADJUST_TABLE_CELL:
                    isAdjustTableCell = _checked;
                    break;

                case Control.FILENAME_TABLE_CELL:
                    isInsertFileNameInCaption = _checked;
                    break;

                case Control.AUTO_ROTATE:
                    isAutoRotate = _checked;
                    break;
            }
        }
    }

    /// <summary>
    /// Adds no behavior of its own: the base Dialog receives the layout XML file name and the name
    /// identifying the dialog.
    /// </summary>
    internal sealed class FileDiffDlg : Hwp.XControl.Dialog
    {
        public FileDiffDlg(Hnc.Controls.Engine engine)
            : base(engine, "hwp_file_diff_dlg.xml", "FileDiffDlg")
        {
        }
    }

    internal sealed class FileDistributeChangeDlg : Hwp.XControl.Dialog
    {
        public FileDistributeChangeDlg(Hnc.Controls.Engine engine)
            : base(engine, "hwp_file_distribute_change_dlg.xml", "FileDistributeChangeDlg")
        {
        }
    }

    internal sealed class FileDistributeDlg : Hwp.XControl.Dialog
    {
        public FileDistributeDlg(Hnc.Controls.Engine engine)
            : base(engine, "hwp_file_distribute_dlg.xml", "FileDistributeDlg")
        {
        }
    }

    internal sealed class FileDistributeEditDlg : Hwp.XControl.Dialog
    {
        public FileDistributeEditDlg(Hnc.Controls.Engine engine)
            : base(engine, "hwp_file_distribute_edit_dlg.xml", "FileDistributeEditDlg")
        {
        }
    }

    internal sealed class FilePasswordAskDlg : Hwp.XControl.Dialog
    {
        public FilePasswordAskDlg(Hnc.Controls.Engine engine)
            : base(engine, "hwp_file_password_ask_dlg.xml", "FilePasswordAskDlg")
        {
        }
    }

    internal sealed class FilePasswordChangeDlg : Hwp.XControl.Dialog
    {
        public FilePasswordChangeDlg(Hnc.Controls.Engine engine)
            : base(engine, "hwp_file_password_change_dlg.xml", "FilePasswordChangeDlg")
        {
        }
    }

    internal sealed class FilePasswordDlg : Hwp.XControl.Dialog
    {
        public FilePasswordDlg(Hnc.Controls.Engine engine)
            : base(engine, "hwp_file_password_dlg.xml", "FilePasswordDlg")
        {
        }
    }

    internal sealed class HwpFileSaveAsCertEncDlg : Hwp.XControl.Dialog
    {
        public HwpFileSaveAsCertEncDlg(Hnc.Controls.Engine engine)
            : base(engine, "common_encrypt_by_certificate_hwp.xml", "HwpFileSaveAsCertEncDlg")
        {
        }
        /// <summary>
        /// Runs per control view; only the receiver-certificate list gets a data source. It holds
        /// one item with empty text, the certificate icon from the SYSTEM image category and a null
        /// third argument; every other view keeps its defaults.
        /// </summary>
        protected override void OnInitControl(Hnc.Controls.Views.View view)
        {
            if (view.Id == "IDC_LIST_RECEIVER_CERT_INFO")
            {
                Hnc.Controls.DataSource ds = new Hnc.Controls.DataSource(Engine);
                ds.Add(new Hnc.Controls.Data("", Engine.ImageManager.GetImage("dlg_cert.png", Hnc.Controls.Manager.ImageCategory.SYSTEM), null));
                SetControlDataSource(view.Id, ds);
            }
        }
    }

    internal sealed class FileSaveAsCertSigDlg : Hwp.XControl.Dialog
    {
        public FileSaveAsCertSigDlg(Hnc.Controls.Engine engine)
            : base(engine, "hwp_file_save_as_cert_sig_dlg.xml", "FileSaveAsCertSigDlg")
        {
        }
        /// <summary>
        /// Same pattern as the encryption dialog, but the personal certificate list gets two icon
        /// items in this order: the normal certificate image first, the expired-certificate image
        /// second.
        /// </summary>
        protected override void OnInitControl(Hnc.Controls.Views.View view)
        {
            if (view.Id == "IDC_MY_CERT_LIST")
            {
                Hnc.Controls.DataSource ds = new Hnc.Controls.DataSource(Engine);
                ds.Add(new Hnc.Controls.Data("", Engine.ImageManager.GetImage("dlg_cert.png", Hnc.Controls.Manager.ImageCategory.SYSTEM), null));
                ds.Add(new Hnc.Controls.Data("", Engine.ImageManager.GetImage("dlg_expiration_cert.png", Hnc.Controls.Manager.ImageCategory.SYSTEM), null));
                SetControlDataSource(view.Id, ds);
            }
        }
    }

    internal sealed class FileSaveOptionDlg : Hwp.XControl.Dialog
    {
        public FileSaveOptionDlg(Hnc.Controls.Engine engine)
            : base(engine, "hwp_file_save_option_dlg.xml", "FileSaveOptionDlg")
        {
        }
    }

    internal sealed class FileTemplateDlg : Hwp.XControl.Dialog
    {
        public FileTemplateDlg(Hnc.Controls.Engine engine)
            : base(engine, "hwp_file_template_dlg.xml", "FileTemplateDlg")
        {
            // The three buttons are registered in the base Dialog's visibility-collapse list from
            // the constructor, before the dialog is initialized.
            AddVisibilityCollapseControl("IDC_BUTTON_MADANG_NEW");
            AddVisibilityCollapseControl("IDC_BUTTON_MADANG_MODIFY");
            AddVisibilityCollapseControl("IDC_BUTTON_MADANG_LOAD");
        }

        /// <summary>
        /// Handles three named methods, each making one page's Preview control visible after a
        /// recursive Find on the page-qualified id. Returns true when the name matched and false
        /// for any other name.
        /// </summary>
        protected override bool OnUserDefinedMethod(String method, ref HncParameterSetModule.HncParameterSet args, ref HncParameterSetModule.HncParameterSet result)
        {
            if (method == "UDM_ShowRecentPreview")
            {
                Find("FileTemplateRecentPage::Preview", true).Visibility = Hnc.Controls.AttrType.Visibility.Visible;
                return true;
            }
            else if (method == "UDM_ShowMadangPreview")
            {
                Find("FileTemplateDocMadangPage::Preview", true).Visibility = Hnc.Controls.AttrType.Visibility.Visible;
                return true;
            }
            else if (method == "UDM_ShowSearchPreview")
            {
                Find("FileTemplateDocSearchPage::Preview", true).Visibility = Hnc.Controls.AttrType.Visibility.Visible;
                return true;
            }
            return false;
        }
    }

    internal sealed class FileTemplateCategoryNew : Hwp.XControl.Dialog
    {
        public FileTemplateCategoryNew(Hnc.Controls.Engine engine)
            : base(engine, "hwp_file_template_category_new_dlg.xml", "FileTemplateCategoryNew")
        {
        }
    }

    internal sealed class FileTemplateCategoryModify : Hwp.XControl.Dialog
    {
        public FileTemplateCategoryModify(Hnc.Controls.Engine engine)
            : base(engine, "common_insert_clipart_modify_category_dlg_hwp.xml", "FileTemplateCategoryModify")
        {
        }

        protected override void OnInitDialog()
        {
            base.OnInitDialog();    // base를 먼저 수행해야 함.
            // The lookup uses the as operator, so a missing IDC_FIND_FOLDER control, or one that
            // is not a Button, gives null and no Commanding handler is attached.
            Hnc.Controls.Widgets.Button findBtn = Find("IDC_FIND_FOLDER", true) as Hnc.Controls.Widgets.Button;
            if (findBtn != null)
                findBtn.Commanding += new EventHandler(OnFindFolder);
        }

        /// <summary>
        /// Starts the folder browser at the path in the current-path edit box and writes the chosen
        /// folder back only when the user confirms with OK; cancelling leaves the text unchanged.
        /// Returns at once if the edit box is missing.
        /// </summary>
        void OnFindFolder(object sender, EventArgs e)
        {
            Hnc.Controls.Widgets.Edit editBox = Find("IDC_EDIT_CURRENT_PATH", true) as Hnc.Controls.Widgets.Edit;
            if (editBox == null) return;

            System.Windows.Forms.FolderBrowserDialog FileSearch = new System.Windows.Forms.FolderBrowserDialog();
            FileSearch.SelectedPath = editBox.Text;

            System.Windows.Forms.DialogResult ShowFileSearch = FileSearch.ShowDialog();
            if (ShowFileSearch == System.Windows.Forms.DialogResult.OK)
                editBox.Text = FileSearch.SelectedPath;
        }
    }

    internal sealed class FootNoteOptionDlg : Hwp.XControl.Dialog
    {
        public FootNoteOptionDlg(Hnc.Controls.Engine engine)
            : base(engine, "hwp_sheet_footnote_option_dlg.xml", "FootNoteOptionDlg")
        {
            // Forbids InsertItem on the line-width combo of both the footnote and the endnote
            // page; the control ids are qualified by the page name before the double colon.
            AddForbiddenMethod("NoteFootnoteOptionDlg::IDC_COMBO_LINE_WIDTH", "InsertItem");
            AddForbiddenMethod("NoteEndnoteOptionDlg::IDC_COMBO_LINE_WIDTH", "InsertItem");
        }
    }

    internal sealed class HwpDateTimeFormatDlg : Hwp.XControl.Dialog
    {
        public HwpDateTimeFormatDlg(Hnc.Controls.Engine engine)
            : base(engine, "common_date_time_format_dlg_hwp.xml", "HwpDateTimeFormatDlg")
        {
        }
    }

    //======================================================================//
    //                     HwpInsertTableRowColumnDlg                       //
    //======================================================================//
    internal sealed class HwpInsertTableRowColumnDlg : PageDialog
    {
        /// <summary>
        /// Unlike the layout-only dialogs, hosts a page object that does the control setup and data
        /// binding.
        /// </summary>
        public HwpInsertTableRowColumnDlg(Hnc.Controls.Engine engine)
            : base(engine, "common_insert_table_row_column_dlg_hwp.xml", new HwpInsertTableRowColumnPage())
        {
        }
    }

    public class HwpInsertTableRowColumnPage : DialogPage
    {
        /// <summary>
        /// Handles cached in OnInitControls; OnInitPage uses m_cSpinCount, so it needs
        /// OnInitControls to have run first.
        /// </summary>
        private AbstractControl m_cAddTop;
        private AbstractControl m_cAddBottom;
        private AbstractControl m_cAddLeft;
        private AbstractControl m_cAddRight;
        private AbstractControl m_cSpinCount;

        public HwpInsertTableRowColumnPage()
        {
        }

        /// <summary>
        /// Looks up the four placement radios and the count spin box, then registers the radios
        /// under group 0 in the order left, right, top, bottom.
        /// </summary>
        protected override void OnInitControls(ControlEventManager eventManager)
        {
            base.OnInitControls(eventManager);

            m_cAddTop = AbstractControlGroup.Get("IDC_RADIO_TOP");
            m_cAddBottom = AbstractControlGroup.Get("IDC_RADIO_BOTTOM");
            m_cAddLeft = AbstractControlGroup.Get("IDC_RADIO_LEFT");
            m_cAddRight = AbstractControlGroup.Get("IDC_RADIO_RIGHT");

            m_cSpinCount = AbstractControlGroup.Get("IDC_SPIN_COUNT");


            AddGroupButton("IDC_RADIO_LEFT", 0);
            AddGroupButton("IDC_RADIO_RIGHT", 0);
            AddGroupButton("IDC_RADIO_TOP", 0);
            AddGroupButton("IDC_RADIO_BOTTOM", 0);
        }

        /// <summary>
        /// After the base page setup, limits the count spin box to values 1 through 63.
        /// </summary>
        protected override void OnInitPage()
        {
            base.OnInitPage();

            // spin 's range
            m_cSpinCount.SetRange(1, 63);
        }

        protected override void OnBindData(ParameterSetBinder binder)
        {
            base.OnBindData(binder);

            // The four radios are bound as one group to parameter item 16384 in left, right, top,
            // bottom order, and the count spin box is bound to item 16385 with the further
            // argument 5.
            String[] rgKeys = 
            {
                "IDC_RADIO_LEFT",
                "IDC_RADIO_RIGHT",
                "IDC_RADIO_TOP",
                "IDC_RADIO_BOTTOM"
            };

            binder.BindGroupButtons(rgKeys, 16384);

            binder.BindRangeable("IDC_SPIN_COUNT", 16385, 5);
        }


        /// <summary>
        /// Reloads the bound values into the controls by calling OnUpdateData with false, then
        /// returns true.
        /// </summary>
        protected override bool OnInitFocus()
        {
            OnUpdateData(false);

            return true;
        }
    }

    //======================================================================//
    //                     HwpPrivateInfoTypeDlg                            //
    //======================================================================//
    internal sealed class HwpPrivateInfoTypeDlg : Hwp.XControl.Dialog
    {
        public HwpPrivateInfoTypeDlg(Hnc.Controls.Engine engine)
            : base(engine, "common_private_info_type_dlg_hwp.xml", "HwpPrivateInfoTypeDlg")
        {
        }

        protected override bool OnUserDefinedMethod(String method, ref HncParameterSetModule.HncParameterSet args, ref HncParameterSetModule.HncParameterSet result)
        {
            // The only handled method sets Help to a fixed help-topic path; any other name returns
            // false.
            if (method == "UDM_ByReplacePrivateInfo")
            {
                Help = "/security/user_info_protection/protection(format).htm";
                return true;
            }
            return false;
        }
    }

    //======================================================================//
    //                     HwpReplacePrivateInfoDlg                         //
    //======================================================================//
    internal sealed class HwpReplacePrivateInfoDlg : Hwp.XControl.Dialog
    {
        public HwpReplacePrivateInfoDlg(Hnc.Controls.Engine engine)
            : base(engine, "common_replace_private_info_dlg_hwp.xml", "HwpReplacePrivateInfoDlg")
        {
            // Registers four detection checkboxes for collapsing and clones the etc checkbox and
            // its edit box; UDM_MoveControl below switches between the copies whose ids end in #1
            // and #2.
            AddVisibilityCollapseControl("IDC_CHECK_RESIDENT_NUM_PI");
            AddVisibilityCollapseControl("IDC_CHECK_FOREIGNERNO_PI");
            AddVisibilityCollapseControl("IDC_CHECK_ACCOUNT_PI");
            AddVisibilityCollapseControl("IDC_CHECK_ADDRESS_PI");

            AddCloneControl("IDC_CHECK_ETC_PI");
            AddCloneControl("IDC_EDIT_PI");
        }

        protected override bool OnUserDefinedMethod(String method, ref HncParameterSetModule.HncParameterSet args, ref HncParameterSetModule.HncParameterSet result)
        {
            // Collapses the #1 checkbox and edit box and shows the #2 pair, so the etc option
            // appears at the second copy's position.
            if (method == "UDM_MoveControl")
            {
                Find("IDC_CHECK_ETC_PI#1", true).Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
                Find("IDC_EDIT_PI#1", true).Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
                Find("IDC_CHECK_ETC_PI#2", true).Visibility = Hnc.Controls.AttrType.Visibility.Visible;
                Find("IDC_EDIT_PI#2", true).Visibility = Hnc.Controls.AttrType.Visibility.Visible;
                return true;
            }
            return false;
        }
    }

    //======================================================================//
    //                     HwpRWPasswordDlg                                 //
    //======================================================================//
    internal sealed class HwpRWPasswordDlg : Hwp.XControl.Dialog
    {
        public HwpRWPasswordDlg(Hnc.Controls.Engine engine)
            : base(engine, "common_rw_password_dlg_hwp.xml", "HwpRWPasswordDlg")
        {
        }
    }

    internal sealed class FileVersionInfoDlg : Hwp.XControl.Dialog
    {
        public FileVersionInfoDlg(Hnc.Controls.Engine engine)
            : base(engine, "hwp_file_version_info_dlg.xml", "FileVersionInfoDlg")
        {
        }
        /// <summary>
        /// The version list gets a lock icon strip with 16 by 16 items.
        /// </summary>
        protected override void OnInitControl(Hnc.Controls.Views.View view)
        {
            if (view.Id == "IDC_LIST_VERSION_INFOS")
            {
                Hnc.Controls.DataSource ds = new Hnc.Controls.DataSource(Engine);
                ds.ImageSource = "dlg_versioninfo_lock.png";
                ds.ItemHeight = 16;
                ds.ItemWidth = 16;
                SetControlDataSource(view.Id, ds);
            }
        }
    }

    internal sealed class FindDlg : Hwp.XControl.Dialog
    {
        public FindDlg(Hnc.Controls.Engine engine)
            : base(engine, "common_find_dlg_hwp.xml", "FindDlg")
        {
        }
    }

    internal sealed class FindReplaceDlg : Hwp.XControl.Dialog
    {
        public FindReplaceDlg(Hnc.Controls.Engine engine)
            : base(engine, "common_find_replace_dlg_hwp.xml", "FindReplaceDlg")
        {
        }
    }

    internal sealed class FlashExportDlg : Hwp.XControl.Dialog
    {
        public FlashExportDlg(Hnc.Controls.Engine engine)
            : base(engine, "hwp_swf_setup_dlg.xml", "FlashExportDlg")
        {
        }
    }

    internal sealed class FontDlg : Hwp.XControl.Dialog
    {
        public FontDlg(Hnc.Controls.Engine engine)
            : base(engine, "hwp_charshape_dlg.xml", "FontDlg")
        {
            // Bars InsertItem, and for the outline-type and mark combos also InsertString, on five
            // combo controls of the character-shape pages.
            AddForbiddenMethod("CharShapeDlg::IDC_COMBOSPIN_CHAR_HEIGHT", "InsertItem");
            AddForbiddenMethod("CharShapeExDlg::IDC_OUTLINE_TYPE", "InsertItem");
            AddForbiddenMethod("CharShapeExDlg::IDC_OUTLINE_TYPE", "InsertString");
            AddForbiddenMethod("CharShapeExDlg::IDC_DIAC_SYM_MARK", "InsertItem");
            AddForbiddenMethod("CharShapeExDlg::IDC_DIAC_SYM_MARK", "InsertString");
            AddForbiddenMethod("CharShapeBorderFillDlg::IDC_COMBO_CHARSHAPEBF_LINE_WIDTH", "InsertItem");
            AddForbiddenMethod("CharShapeBorderFillDlg::IDC_COMBO_CHARSHAPEBF_HATCHSTYLE", "InsertItem");
        }
        /// <summary>
        /// Gives the face-name list a font-type icon strip with 15 by 14 items and the outline-type
        /// list an outline-style strip with 64 by 16 items; other views are untouched.
        /// </summary>
        protected override void OnInitControl(Hnc.Controls.Views.View view)
        {
            if (view.Id == "CharShapeDlg::IDC_FACENAME")
            {
                Hnc.Controls.DataSource ds = new Hnc.Controls.DataSource(Engine);
                ds.ImageSource = "dlg_font_type.png";
                ds.ItemHeight = 14;
                ds.ItemWidth = 15;
                SetControlDataSource(view.Id, ds);
            }
            else if (view.Id == "CharShapeExDlg::IDC_OUTLINE_TYPE")
            {
                Hnc.Controls.DataSource ds = new Hnc.Controls.DataSource(Engine);
                ds.ImageSource = "dlg_outline_style.png";
                ds.ItemHeight = 16;
                ds.ItemWidth = 64;
                SetControlDataSource(view.Id, ds);
            }
        }

        /// <summary>
        /// Dispatches on the widget id to one checker per character-shape control, each answering
        /// for the given compatibility option name. Any widget id not listed here returns false.
        /// </summary>
        public override bool IsCompat(String compatOption, Hnc.Controls.Widgets.Widget widget)
        {
            if (widget.Id == "CharShapeDlg::IDC_STRIKEOUT")
            {
                return IsCompat_Strikeout(compatOption);
            }
            else if (widget.Id == "CharShapeDlg::IDC_FACENAME")
            {
                return IsCompat_Facename(compatOption);
            }
            else if (widget.Id == "CharShapeDlg::IDC_COMBOSPIN_CHAR_SIZE")
            {
                return IsCompat_CharSize(compatOption);
            }
            else if (widget.Id == "CharShapeDlg::IDC_COMBOSPIN_CHAR_RATIO")
            {
                return IsCompat_CharRatio(compatOption);
            }
            else if (widget.Id == "CharShapeDlg::IDC_COMBOSPIN_CHAR_OFFSET")
            {
                return IsCompat_CharOffset(compatOption);
            }
            else if (widget.Id == "CharShapeDlg::IDC_COMBOSPIN_CHAR_SPACE")
            {
                return IsCompat_CharSpacing(compatOption);
            }
            return false;
        }

        /// <summary>
        /// Only the hwp70 option is checked; any other option returns true, as does a missing item
        /// 16443. A missing item 16433 is stored as -1, which counts as nonzero, so type 2 with
        /// 16433 absent returns false; false comes only when both values are nonzero.
        /// </summary>
        private bool IsCompat_Strikeout(String compatOption)
        {
            if (compatOption == "hwp70")
            {
                int[] targets = new int[2];

                int type = 0;
                if (Set.ItemExist(16443))
                    type = Set.GetUInt(16443);
                else
                    return true;

                if (Set.ItemExist(16433))
                    targets[1] = Set.GetUInt(16433);
                else
                    targets[1] = -1;

                if (type != 0 && targets[1] != 0)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Only the word option is checked. Reads the seven face names in items 16384 to 16390 and
        /// returns true if any is missing. Otherwise the first name must equal those at indices 2,
        /// 3 and 6, while indices 1, 4 and 5 are not compared; names A,B,A,A,C,D,A return true.
        /// </summary>
        private bool IsCompat_Facename(String compatOption)
        {
            if (compatOption == "word")
            {
                String[] facename = new String[7];
                for (int i = 0; i < 7; ++i)
                {
                    if (Set.ItemExist(16384 + i))
                        facename[i] = Set.GetString(16384 + i);
                    else
                        return true;
                }

                if (facename[0] != facename[2] ||
                    facename[0] != facename[3] ||
                    facename[0] != facename[6])
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// For word, reads seven size percentages from items 16398 to 16404 and returns false
        /// unless each is exactly 100; six values of 100 and one of 90 give false. A missing item
        /// returns true, as does any other option.
        /// </summary>
        private bool IsCompat_CharSize(String compatOption)
        {
            if (compatOption == "word")
            {
                int[] percent = new int[7];
                for (int i = 0; i < 7; ++i)
                {
                    if (Set.ItemExist(16398 + i))
                        percent[i] = Set.GetUInt(16398 + i);
                    else
                        return true;
                }

                if (percent[0] != 100 || percent[1] != 100 || percent[2] != 100 || percent[3] != 100 ||
                    percent[4] != 100 || percent[5] != 100 || percent[6] != 100)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// For word, reads seven ratios from items 16405 to 16411 and requires all to equal the
        /// first; seven values of 80 pass, while any single differing value fails. A missing item
        /// returns true.
        /// </summary>
        private bool IsCompat_CharRatio(String compatOption)
        {
            if (compatOption == "word")
            {
                int[] ratio = new int[7];
                for (int i = 0; i < 7; ++i)
                {
                    if (Set.ItemExist(16405 + i))
                        ratio[i] = Set.GetInt(16405 + i);
                    else
                        return true;
                }

                if (ratio[1] != ratio[0] ||
                    ratio[2] != ratio[0] ||
                    ratio[3] != ratio[0] ||
                    ratio[4] != ratio[0] ||
                    ratio[5] != ratio[0] ||
                    ratio[6] != ratio[0])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Same all-equal rule as the ratio check, over items 16419 to 16425.
        /// </summary>
        private bool IsCompat_CharOffset(String compatOption)
        {
            if (compatOption == "word")
            {
                int[] offset = new int[7];
                for (int i = 0; i < 7; ++i)
                {
                    if (Set.ItemExist(16419 + i))
                        offset[i] = Set.GetInt(16419 + i);
                    else
                        return true;
                }

                if (offset[1] != offset[0] ||
                    offset[2] != offset[0] ||
                    offset[3] != offset[0] ||
                    offset[4] != offset[0] ||
                    offset[5] != offset[0] ||
                    offset[6] != offset[0])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Same all-equal rule over items 16412 to 16418, the block between the ratio items and the
        /// offset items.
        /// </summary>
        private bool IsCompat_CharSpacing(String compatOption)
        {
            if (compatOption == "word")
            {
                int[] spacing = new int[7];
                for (int i = 0; i < 7; ++i)
                {
                    if (Set.ItemExist(16412 + i))
                        spacing[i] = Set.GetInt(16412 + i);
                    else
                        return true;
                }

                if (spacing[1] != spacing[0] ||
                    spacing[2] != spacing[0] ||
                    spacing[3] != spacing[0] ||
                    spacing[4] != spacing[0] ||
                    spacing[5] != spacing[0] ||
                    spacing[6] != spacing[0])
                {
                    return false;
                }
            }

            return true;
        }
    }

    internal sealed class GotoDlg : Hwp.XControl.Dialog
    {
        public GotoDlg(Hnc.Controls.Engine engine)
            : base(engine, "hwp_goto_dlg.xml", "GotoDlg")
        {
            // Registers the style label, the six target radio buttons, both edit boxes and the six
            // per-target lists for visibility collapsing.
            AddVisibilityCollapseControl("IDC_STATIC_STYLE");

            AddVisibilityCollapseControl("IDC_RADIO_PAGE");
            AddVisibilityCollapseControl("IDC_RADIO_SECTION");
            AddVisibilityCollapseControl("IDC_RADIO_LINE");
            AddVisibilityCollapseControl("IDC_RADIO_STYLE");
            AddVisibilityCollapseControl("IDC_RADIO_CTRL");
            AddVisibilityCollapseControl("IDC_RADIO_BOOKMARK");

            AddVisibilityCollapseControl("IDC_EDIT_GOTO");
            AddVisibilityCollapseControl("IDC_HNCEDIT_GOTO");
            AddVisibilityCollapseControl("IDC_LIST_PAGE");
            AddVisibilityCollapseControl("IDC_LIST_SECTION");
            AddVisibilityCollapseControl("IDC_LIST_LINE");
            AddVisibilityCollapseControl("IDC_LIST_CTRL");
            AddVisibilityCollapseControl("IDC_LIST_STYLE");
            AddVisibilityCollapseControl("IDC_LIST_BOOKMARK");
        }

        /// <summary>
        /// The style list gets a style-type icon strip with 16 by 16 items.
        /// </summary>
        protected override void OnInitControl(Hnc.Controls.Views.View view)
        {
            if (view.Id == "IDC_LIST_STYLE")
            {
                Hnc.Controls.DataSource ds = new Hnc.Controls.DataSource(Engine);
                ds.ImageSource = "dlg_style_type.png";
                ds.ItemHeight = 16;
                ds.ItemWidth = 16;
                SetControlDataSource(view.Id, ds);
            }
        }
    }

    internal sealed class GridOptionDlg : Hwp.XControl.Dialog
    {
        public GridOptionDlg(Hnc.Controls.Engine engine)
            : base(engine, "common_grid_option_dlg_hwp.xml", "GridOptionDlg")
        {
            // The four grid-type radio buttons are registered together under group 1.
            AddGroupButton("IDC_RADIO_TYPE_DOT", 1);
            AddGroupButton("IDC_RADIO_TYPE_HORZ", 1);
            AddGroupButton("IDC_RADIO_TYPE_VERT", 1);
            AddGroupButton("IDC_RADIO_TYPE_HORZ_VERT", 1);
        }
    }

    internal sealed class HeaderFooterDlg : Hwp.XControl.Dialog
    {
        public HeaderFooterDlg(Hnc.Controls.Engine engine)
            : base(engine, "hwp_header_footer_dlg.xml", "HeaderFooterDlg")
        {
        }
        
        /// <summary>
        /// The header/footer style list uses an image strip whose items are 300 wide and 30 high.
        /// </summary>
        protected override void OnInitControl(Hnc.Controls.Views.View view)
        {
            if (view.Id == "IDC_HDFT_STYLE")
            {
                Hnc.Controls.DataSource ds = new Hnc.Controls.DataSource(Engine);
                ds.ImageSource = "hwp_header_footer_style_with_none.png";
                ds.ItemHeight= 30;
                ds.ItemWidth = 300;
                SetControlDataSource(view.Id, ds);
            }
        }
    }

    internal sealed class HidePageDlg : Hwp.XControl.Dialog
    {
        public HidePageDlg(Hnc.Controls.Engine engine)
            : base(engine, "hwp_hide_page_dlg.xml", "HidePageDlg")
        {
        }
    }

    internal sealed class HtmlExportDlg : Hwp.XControl.Dialog
    {
        public HtmlExportDlg(Hnc.Controls.Engine engine)
            : base(engine, "hwp_html_codepage_dlg.xml", "HtmlExportDlg")
        {
        }
    }

	//======================================================================//
	//                   HwpDeleteTableRowColumnDlg                         //
	//======================================================================//
	internal sealed class HwpDeleteTableRowColumnDlg : PageDialog
	{
		public HwpDeleteTableRowColumnDlg(Hnc.Controls.Engine engine)
			: base(engine, "common_delete_table_row_column_dlg_hwp.xml", new HwpDeleteTableRowColumnPage())
		{
		}
	}

	//======================================================================//
	//                   HwpDeleteTableRowColumnPage                        //
	//======================================================================//
	public class HwpDeleteTableRowColumnPage : DialogPage
	{
		/// <summary>
		/// Handles for the two radio buttons, filled in OnInitControls and used by EnableControls.
		/// </summary>
		private AbstractControl m_cDeleteCol;
		private AbstractControl m_cDeleteRow;

		public HwpDeleteTableRowColumnPage()
		{
		}

		/// <summary>
		/// Caches the column and row radios and registers both under group 0.
		/// </summary>
		protected override void OnInitControls(ControlEventManager eventManager)
		{
			base.OnInitControls(eventManager);

			m_cDeleteCol = AbstractControlGroup.Get("IDC_RADIO_COL");
			m_cDeleteRow = AbstractControlGroup.Get("IDC_RADIO_ROW");

			AddGroupButton("IDC_RADIO_COL", 0);
			AddGroupButton("IDC_RADIO_ROW", 0);
		}

		/// <summary>
		/// After the base setup, disables the radios that the current parameter values rule out;
		/// this uses the handles cached in OnInitControls.
		/// </summary>
		protected override void OnInitPage()
		{
			base.OnInitPage();

			EnableControls();
		}

		protected override void OnBindData(ParameterSetBinder binder)
		{
			base.OnBindData(binder);

			String[] rgKeys =
			{
				"IDC_RADIO_COL",
				"IDC_RADIO_ROW"
			};

			// The two radios are bound as one group to item 16384, column first, then row.
			binder.BindGroupButtons(rgKeys, 16384);
		}

		protected override bool OnInitFocus()
		{
			OnUpdateData(false);
			return true;
		}

		/// <summary>
		/// Reads two unsigned items from the binder's parameter set: 28673 equal to 1 disables the
		/// delete-column radio, and 28672 equal to 1 disables the delete-row radio. Any other value
		/// leaves that radio as it is, since nothing here enables it.
		/// </summary>
		private void EnableControls()
		{
            if (ParameterSetBinder.Set.GetUInt(28673) == 1)
				m_cDeleteCol.IsEnabled = false;

            if (ParameterSetBinder.Set.GetUInt(28672) == 1)
				m_cDeleteRow.IsEnabled = false;
		}
	}
}
