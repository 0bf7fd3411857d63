/*
 * Defines the paper-setup property sheet with two pages, basic and line grid, and the string IDs
 * its pages share. Each control ID joins a page ID, "::" and the control name, and the pages look
 * up controls by these IDs. The Tag strings name the UI updates that the line-grid page registers
 * and then matches in its update handler. If the current section is locked, every control is
 * disabled once the dialog has initialized.
 */
using Hnc.Controls.Views;
using Hwp.XControl;

namespace Hwp.Dlg
{
    /// <summary>
    /// 편집용지 대화 상자 정보입니다.
    /// </summary>
    internal sealed class SetupPaperDlg : PropertySheetDialog
    {
        #region #ctor

        /// <summary>
        /// Dialog 생성자입니다.
        /// </summary>
        /// <param name="engine">Dialog의 Engine입니다.</param>
        public SetupPaperDlg(Hnc.Controls.Engine engine)
            : base(engine, "hwp_setup_paper_dlg.xml")
        {
            // Passes a fixed GUID to SetDialogSettingGuid, split into its 32-bit part, two 16-bit
            // parts and eight bytes.
            SetDialogSettingGuid(0xCAB16CD2, 0x567E, 0x4EF3, 0xB1, 0xFE, 0xCF, 0x58, 0x71, 0xA3, 0x1E, 0x03);

            // 시트에 탭 추가
            Sheet.AddPage(new SetupPaperDlg_Basic());
            // Pages are added in tab order: the basic page first, then the line-grid page.
            Sheet.AddPage(new SetupPaperDlg_LineGrid());
        }


        protected override void OnInitDialog()
        {
            base.OnInitDialog();

            // This check runs after base.OnInitDialog, so disabling all controls covers controls
            // that the base initialization has set up.
            if (CommHelper.IsCurSectionCommLocked(Native))
                DisableAllControls();
        }

        #endregion

        #region #Page ID

        /// <summary>
        /// These page IDs are also the prefixes of the control IDs below, so changing one changes
        /// every control ID built from it.
        /// </summary>
        public const string BasicPage = "PaperBasicDlg";
        public const string PaperGridPage = "PaperGridDlg";

        #endregion

        #region #Control ID

        // Basic Page
        public const string IDC_RADIO_PORTRAIT = BasicPage + "::IDC_RADIO_SETPAPER_PORTRAIT";
        public const string IDC_RADIO_LANDSCAPE = BasicPage + "::IDC_RADIO_SETPAPER_LANDSCAPE";
        public const string IDC_RADIO_REGULAR_WIDTH = BasicPage + "::IDC_RADIO_REGULAR_WIDTH";
        public const string IDC_RADIO_LEFT_BINDING = BasicPage + "::IDC_RADIO_LEFT_BINDING";
        public const string IDC_RADIO_UPPER_BINDING = BasicPage + "::IDC_RADIO_UPPER_BINDING";
        
        // Line Grid Page
        public const string IDC_RADIO_DOCUMENT_NO_GRID = PaperGridPage + "::IDC_RADIO_DOCUMENT_NO_GRID";
        public const string IDC_RADIO_LINE_GRID = PaperGridPage + "::IDC_RADIO_LINE_GRID";
        public const string IDC_RADIO_LINE_CHAR_GRID = PaperGridPage + "::IDC_RADIO_LINE_CHAR_GRID";
        public const string IDC_STATIC_LINE_PER_PAGE = PaperGridPage + "::IDC_STATIC_LINE_PER_PAGE";
        public const string IDC_SPIN_LINE_PER_PAGE = PaperGridPage + "::IDC_SPIN_LINE_PER_PAGE";
        public const string IDC_STATIC_LINE_PITCH = PaperGridPage + "::IDC_STATIC_LINE_PITCH";
        public const string IDC_COMBOSPIN_LINE_PITCH = PaperGridPage + "::IDC_COMBOSPIN_LINE_PITCH";
        public const string IDC_STATIC_SNAPS_PER_LINE = PaperGridPage + "::IDC_STATIC_SNAPS_PER_LINE";
        public const string IDC_SPIN_SNAPS_PER_LINE = PaperGridPage + "::IDC_SPIN_SNAPS_PER_LINE";
        public const string IDC_STATIC_CHAR_PITCH = PaperGridPage + "::IDC_STATIC_CHAR_PITCH";
        public const string IDC_COMBOSPIN_CHAR_PITCH = PaperGridPage + "::IDC_COMBOSPIN_CHAR_PITCH";

        #endregion

        #region #Tag

        /// <summary>
        /// Each tag is handed to AddUpdateUI and later compared with == in OnUpdateUI, so the
        /// registered string and the compared constant must be the same value.
        /// </summary>
        public struct Tag
        {
            public const string GridTypeChanged = "GridTypeChanged";
            public const string LineCountChanged = "LineCountChanged";
            public const string LineSpacingChanged = "LineSpacingChanged";
            public const string CharCountChanged = "charCountChanged";
            public const string CharSpacingChanged = "CharSpacingChanged";
            public const string PaperSizeChanged = "PaperSizeChanged";
            public const string PaperWidthChanged = "PaperWidthChanged";
            public const string PaperLengthChanged = "PaperLengthChanged";
        }

        #endregion
    };

}
