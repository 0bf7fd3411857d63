/*
 * Drives a three-tab border dialog: tab 0 edits text, paragraph, cell or table borders, tab 1
 * edits page borders and tab 2 edits shading, all kept in the inherited parameter set Set. The tab
 * index in mActivePage picks which of two parallel groups of per-edge arrays (mBorder* or
 * mPageBorder*) and which control ids the handlers work on. The arrays come once from the getter
 * events in InitComponent and are afterwards changed only in place. Preset buttons (None, Box,
 * Shadow, 3D, Custom) rebuild the arrays through ChangedBorderType; edge clicks toggle one edge in
 * SetBorderStatus, and SetTextAndTableBorderStatus then works out which preset matches. Most
 * handlers finish in OnDrawPreview, which re-derives the edge flags, writes everything back
 * through Set and the setter events, and redraws the visible preview from ToEngineSet.
 */
using System;
using System.Collections.Generic;
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;
using Hword.Util;
using HwordAppModule;

namespace Hword.Dlg
{
    public class PageBordersDlg : ParameterSetDlg
    {
        /// <summary>
        /// Style codes kept in the line-style arrays and attached as item data to the style and art
        /// combos. Declaration order is the combo order, not numeric order: combo position 2 holds
        /// DASH_SMALL_GAP (20) and position 3 holds DASHED (5). For that reason the handlers read
        /// the code with GetItemData instead of casting the position. In the arrays, 0 means no
        /// line; ChangedBorderType clears unused edges to 0.
        /// </summary>
        public enum BorderStyle
        {
            /// <summary>
            /// Item data of the first art combo entry. artBorderCombo_Commanding reads it as no art
            /// and falls back to plain line styles. pageBorderDecoWidth_Commanding gives edges with
            /// this style a width of 0.
            /// </summary>
            STYLE_NONE = -1,

            SINGLE = 1,
            DOTTED = 4,
            DASH_SMALL_GAP = 20,
            DASHED = 5,
            DOT_DASH = 6,
            DOT_DOT_DASH = 7,
            DOUBLE_LINE = 3,
            TRIPLE = 8,
            THIN_THICK_SMALL_GAP = 9,
            THICK_THIN_SMALL_GAP = 10,
            THIN_THICK_THIN_SMALL_GAP = 11,
            THIN_THICK_MEDIUM_GAP = 12,
            THICK_THIN_MEDIUM_GAP = 13,
            THIN_THICK_THIN_MEDIUM_GAP = 14,
            THIN_THICK_LARGE_GAP = 15,
            THICK_THIN_LARGE_GAP = 16,
            THIN_THICK_THIN_LARGE_GAP = 17,
            WAVE = 18,
            DOUBLE_WAVE = 19,
            DASH_DOT_STROKED = 21,
            THREE_D_EMBOSS = 22,
            THREE_D_ENGRAVE = 23,
            OUTSET = 24,
            INSET = 25,

            /// <summary>
            /// Same value as STYLE_NONE. SetStatusButton_OneAreaSelected compares the diagonal
            /// style against this name, which is the same test.
            /// </summary>
            ART_NONE = -1,
            /// <summary>
            /// Art codes start here. SetTextAndTableBorderStatus treats any stored page style of 26
            /// or more as an art border and then looks for the art combo entry whose tag equals
            /// that code.
            /// </summary>
            APPLES = 26,
            HEARTS = 106,
            HEART_GRAY = 105,
            STARS_SHADOWED = 162,
            MUSIC_NOTES = 122,
            MARQUEE_TOOTHED = 119,
            BASIC_THIN_LINES = 35,
            TWISTED_LINES_1 = 176,
            TRIANGLE_2 = 195,
            CIRCLES_LINES = 56,
            BASIC_BLACK_DASHES = 32,
            COUPON_CUTOUT_DASHES = 67,
            FLOWERS_DAISIES = 91
        }

        /// <summary>
        /// Indexes into every per-edge array. The four outer edges sit at 0 to 3, so loops bounded
        /// by 4 or by INSIDE_H cover exactly the box; 4 and 5 are the inside lines and 6 and 7 the
        /// diagonals. Most loops stop at 8, so the arrays returned by the getter events need at
        /// least eight entries. COUNT (9) is what GetSelectedBorderType returns when a click hits
        /// no edge.
        /// </summary>
        public enum BorderType
        {
            TOP = 0,
            LEFT = 1,
            BOTTOM = 2,
            RIGHT = 3,
            INSIDE_H = 4,
            INSIDE_V = 5,
            TL2BR = 6,
            TR2BL = 7,
            BETWEEN = 8,
            COUNT
        }

        /// <summary>
        /// Last preset that acted. ChangedBorderType sets it from the pressed button id.
        /// BorderTypeCombo_Commanding and artBorderCombo_Commanding replay the matching button, so
        /// a new style or art choice is applied under the same preset.
        /// </summary>
        public enum BorderMode
        {
            BTNMODE_NONE	 = 0,
            BTNMODE_ALLBOX	 = 1,
            BTNMODE_SHADOWALL= 2,
            BTNMODE_3DRULER  = 3,
            BTNMODE_USER     = 4
        }

        /// <summary>
        /// Targets stored under ID_BORDERS_APPLYTO. The border tab only uses TEXT to TABLE (5 to
        /// 8), which line up with apply-to combo positions 0 to 3, so position = value - 5. For
        /// example, PARAGRAPH (6) is position 1.
        /// </summary>
        public enum ApplyTo
        {
            CURRENT_SECTION = 0,
            NEW_SECTION = 1,
            SELECTED_TEXT = 2,
            SELECTED_SECTION = 3,
            ALL_SECTION = 4,
            TEXT = 5,
            PARAGRAPH = 6,
            CELL = 7,
            TABLE = 8,
        }

        /// <summary>
        /// Shading codes stored under IDC_COMBO_HatchStyle. GetPetternStyleValue and
        /// GetPetternStyleIndex map hatch combo positions to these codes: position 0 is VAL_CLEAR,
        /// 1 is VAL_SOLID, 2 to 24 are the percentages in rising order, and 25 to 36 are the stripe
        /// and cross codes 101 to 112.
        /// </summary>
        public enum ShadeValue
        {
            VAL_CLEAR = 0,
            VAL_PCT_5 = 5,
            VAL_PCT_10 = 10,
            VAL_PCT_12 = 12,
            VAL_PCT_15 = 15,
            VAL_PCT_20 = 20,
            VAL_PCT_25 = 25,
            VAL_PCT_30 = 30,
            VAL_PCT_35 = 35,
            VAL_PCT_37 = 37,
            VAL_PCT_40 = 40,
            VAL_PCT_45 = 45,
            VAL_PCT_50 = 50,
            VAL_PCT_55 = 55,
            VAL_PCT_60 = 60,
            VAL_PCT_62 = 62,
            VAL_PCT_65 = 65,
            VAL_PCT_70 = 70,
            VAL_PCT_75 = 75,
            VAL_PCT_80 = 80,
            VAL_PCT_85 = 85,
            VAL_PCT_87 = 87,
            VAL_PCT_90 = 90,
            VAL_PCT_95 = 95,
            VAL_SOLID = 100,
            VAL_HORZ_STRIPE = 101,
            VAL_VERT_STRIPE = 102,
            VAL_REVERSE_DIAG_STRIPE = 103,
            VAL_DIAG_STRIPE = 104,
            VAL_HORZ_CROSS = 105,
            VAL_DIAG_CROSS = 106,
            VAL_THIN_HORZ_STRIPE = 107,
            VAL_THIN_VERT_STRIPE = 108,
            VAL_THIN_REVERSE_DIAG_STRIPE = 109,
            VAL_THIN_DIAG_STRIPE = 110,
            VAL_THIN_HORZ_CROSS = 111,
            VAL_THIN_DIAG_CROSS = 112,
            VAL_NIL = 113,
        }

        /// <summary>
        /// Keys into the dialog's parameter set Set. The numbers go straight into GetInt, SetInt,
        /// GetItemSet, SetItemSet and ItemExist, so they have to match the keys of the set the
        /// dialog is given. Some names copy control ids, but they are only keys.
        /// </summary>
        public enum ItemId
        {
            None = -1,
            ID_ActivePage = 0,
            // 테두리, 테이블 보더
            ID_BORDERS_BORDER_STATUS = 1,
            ID_BORDERS_APPLYTO = 2,
            ID_BORDERS_APPLYTO_IN_TABLE = 3,
            ID_BORDER_STATUS_BORDER_LIST = 4,
            ID_BORDER_STATUS_BORDER_LINE_LIST = 5,
            ID_BORDER_STATUS_BORDER_INSIDE_H = 6,
            ID_BORDER_STATUS_BORDER_INCLUDE_INSIDE_H_BORDERLINE = 7,
            ID_BORDER_STATUS_BORDER_INCLUDE_INSIDE_V_BORDERLINE = 8,
            ID_BORDER_STATUS_BORDER_INCLUDE_TABLE_INSIDE_H_BORDERLINE = 9,
            ID_BORDER_STATUS_BORDER_INCLUDE_TABLE_INSIDE_V_BORDERLINE = 10,
            ID_BORDER_STATUS_BORDER_INCLUDE_CELL_INSIDE_H_BORDERLINE = 11,
            ID_BORDER_STATUS_BORDER_INCLUDE_CELL_INSIDE_V_BORDERLINE = 12,
            ID_BORDERLINE_STYLE = 13,
            ID_BORDERLINE_SIZE = 14,
            ID_BORDERLINE_SPACE_TOP = 15,
            ID_BORDERLINE_SPACE_LEFT = 16,
            ID_BORDERLINE_SPACE_RIGHT = 17,
            ID_BORDERLINE_SPACE_BOTTOM = 18,    // 테두리 보더의 설정 [참고] 테이블 보더도 공용으로 사용
            ID_BORDERLINE_COLOR = 19,   // 테두리 보더라인 컬러
            ID_BORDERLINE_FRAME = 20,
            ID_BORDERLINE_SHADOW = 21,
            ID_BORDERLINE_UNDEFINED = 22,
            IDC_BUTTON_BordersColor = 23,
            IDC_COLORPICKER_BordersColor = 24,
            IDC_BUTTON_BordersColorAuto = 25,
            IDC_BUTTON_Left = 26,
            IDC_BUTTON_Vertical = 27,
            IDC_BUTTON_Right = 28,
            IDC_BUTTON_TileAlignTop = 29,
            IDC_BUTTON_Horizontal = 30,
            IDC_BUTTON_TileAlignBottom = 31,
            IDC_BUTTON_All = 32,
            // 쪽 테두리
            ID_PAGE_BORDERS_APPLYTO = 33,
            ID_PAGE_BORDER_OFFSET_FROM = 34, // 기준 쪽가장 자리로부터... radio button
            IDC_PAGE_CHECK_SurroundHeader = 35,  // 머리말 포함, check button
            IDC_PAGE_CHECK_SurroundFooter = 36,
            IDC_PAGE_CHECK_AlwaysDisplayInFront = 37,
            ID_PAGE_BORDERLINE_STYLE = 38,   // for page borders combobox
            ID_PAGE_BORDERLINE_SIZE = 39,   // for page borders combobox
            ID_PAGE_BORDERLINE_SPACE_TOP = 40,
            ID_PAGE_BORDERLINE_SPACE_LEFT = 41,
            ID_PAGE_BORDERLINE_SPACE_RIGHT = 42,
            ID_PAGE_BORDERLINE_SPACE_BOTTOM = 43,
            ID_PAGE_BORDERLINE_COLOR = 44,
            ID_PAGE_BORDERLINE_FRAME = 45,
            ID_PAGE_BORDERLINE_SHADOW = 46,
            ID_PAGE_BORDERLINE_UNDEFINED = 47,   // 쪽 테두리 보더의 속성 설정용, 값만 정해놓고 사용X
            IDC_BUTTON_PAGE_BordersColor = 48,
            IDC_COLORPICKER_PAGE_BordersColor = 49,
            IDC_BUTTON_PAGE_BordersColorAuto = 50,
            IDC_BUTTON_PAGE_Left = 51,
            IDC_BUTTON_PAGE_Vertical = 52,
            IDC_BUTTON_PAGE_Right = 53,
            IDC_BUTTON_PAGE_TileAlignTop = 54,
            IDC_BUTTON_PAGE_Horizontal = 55,
            IDC_BUTTON_PAGE_TileAlignBottom = 56,
            IDC_BUTTON_PAGE_All = 57,
            // 음영
            IDC_BUTTON_FillColor = 58,
            IDC_COMBO_HatchStyle = 59,
            IDC_BUTTON_HatchColor = 60,
            IDC_COMBO_ShadeApplyTo = 61,

            // color->none color
            ID_SHADING_COLOR_NONECOLOR2NONECOLOR = 62,
        }

        /// <summary>
        /// Values written under ID_PAGE_BORDER_OFFSET_FROM. TEXT (1) is the only value that enables
        /// the header and footer checks, both at start-up and in RadioOffsetFrom_Commanding.
        /// </summary>
        public enum PageBorderOffsetFrom
        {
            PAGE = 0,
            TEXT = 1
        }

        public enum PageBorderDisplay
        {
            ALL_PAGES = 0,
            FIRST_PAGE = 1,
            NOT_FIRST_PAGE = 2
        }

        /// <summary>
        /// Getter events, each invoked once in InitComponent. The dialog keeps the returned arrays
        /// and from then on overwrites their contents with element writes and CopyTo, never
        /// replacing the array objects. Their lengths therefore stay fixed for the dialog's life.
        /// </summary>
        public event Func<int[]> BorderLineStyle;
        public event Func<float[]> BorderLineSize;
        public event Func<int[]> Border;
        public event Func<ColorInfo[]> BorderColorInfo;

        /// <summary>
        /// Converts the dialog's Set into the set a preview draws from. It is called for each found
        /// preview at start-up and for the visible preview on every OnDrawPreview.
        /// </summary>
        public event Func<HncParameterSetModule.HncParameterSet,HncParameterSetModule.HncParameterSet> ToEngineSet;
        /// <summary>
        /// Setter events, called from FillPropertySet on every redraw while tab 0 or 2 is active,
        /// each with the matching border-tab array. Their int results are not read.
        /// </summary>
        public event Func<ColorInfo[], int> SetBorderColorInfo;
        public event Func<int[], int> SetBorderLineStyle;
        public event Func<float[], int> SetBorderLineSize;
        public event Func<int[], int> SetBorders;

        /// <summary>
        /// Page-border getters, paired with the mPageBorder* arrays and invoked once in
        /// InitComponent, like the border getters.
        /// </summary>
        public event Func<int[]> PageBorderLineStyle;
        public event Func<float[]> PageBorderLineSize;
        public event Func<int[]> PageBorder;
        public event Func<ColorInfo[]> PageBorderColorInfo;

        /// <summary>
        /// Page-border setters, called from FillPropertySet on every redraw while tab 1 is active.
        /// </summary>
        public event Func<ColorInfo[], int> SetPageBorderColorInfo;
        public event Func<int[], int> SetPageBorderLineStyle;
        public event Func<float[], int> SetPageBorderLineSize;
        public event Func<int[], int> SetPageBorders;

        /// <summary>
        /// Preview controls found by id in InitComponent. Each stays null when its id is not in the
        /// layout, and OnDrawPreview then skips the redraw for that tab.
        /// </summary>
        private BorderDlgPreview mBorderPreview;
        private PageBorderDlgPreview mPageBorderPreview;
        private ShadingDlgPreview mShadingPreview;

        // Controls
        private Combo mBorderTypeCombo;
        /// <summary>
        /// Page-tab colour button. It is disabled while an art border is shown, and OnOK reads it
        /// when the page tab is active.
        /// </summary>
        private ColorButton mColorButton;
        /// <summary>
        /// Page-tab width combo. InitLineWidthCombo(true) rebuilds its items each time the page
        /// style changes.
        /// </summary>
        private Combo mWidthCombo;
        private Spin mPageBorderDecoWidth;      // 절대값 페이지 테두리 장식선 폭,
        /// <summary>
        /// Border-tab spacing spins, bound to the ID_BORDERLINE_SPACE_* items. OnApplyTo enables
        /// them only for PARAGRAPH and dereferences them for every target, so they have to be
        /// assigned before OnApplyTo first runs.
        /// </summary>
        private Spin mSpinTop;
        private Spin mSpinBottom;
        private Spin mSpinLeft;
        private Spin mSpinRight;
        /// <summary>
        /// Page offset spins, bound to the ID_PAGE_BORDERLINE_SPACE_* items.
        /// RadioOffsetFrom_Commanding overwrites all four with fixed presets when the reference
        /// edge changes.
        /// </summary>
        private Spin mPageSpinTop;
        private Spin mPageSpinBottom;
        private Spin mPageSpinLeft;
        private Spin mPageSpinRight;
        /// <summary>
        /// Page surround checks, each bound to its Set item. Header and footer are enabled only
        /// while the offset is measured from the text.
        /// </summary>
        private Check mHeader;
        private Check mFooter;
        private Check mZorder;


        /// <summary>
        /// Active tab: 0 is border, 1 is page border, 2 is shading. Methods branch on mActivePage
        /// == 1 to choose the mPageBorder* arrays; any other value, including 2, uses mBorder*.
        /// </summary>
        int mActivePage = 0;
        bool mIsApplyTable = false;
        /// <summary>
        /// ApplyTo value of the border tab, read from ID_BORDERS_APPLYTO. OnApplyTo,
        /// ChangedBorderType, SetBorderStatus and the caption methods all branch on it.
        /// </summary>
        int mApplyTo;
        /// <summary>
        /// Read from ID_BORDER_STATUS_BORDER_INSIDE_H and written back unchanged by
        /// FillPropertySet. When it is 1 and the target is PARAGRAPH, the Shadow and 3D presets
        /// also turn on the INSIDE_H edge.
        /// </summary>
        int mIsInsideH = 0;
        /// <summary>
        /// Set to 1 when the selection offers an inside horizontal (and, in the next field,
        /// vertical) line. Both come from the generic items at start-up and are replaced by the
        /// cell or table items whenever OnApplyTo runs for CELL or TABLE. They decide inside-button
        /// visibility, the preset images and which inside edges the presets switch on.
        /// </summary>
        int mIncludeHBorderLine = 0;
        int mIncludeVBorderLine = 0;
        /// <summary>
        /// Shadow flag stored under the *_SHADOW items: ChangedBorderType sets 1 for shadow, 0 for
        /// none and -1 for custom. SetStatusButton_OneAreaSelected reads it, so the value left by
        /// the last preset decides whether a full box is classified as Shadow.
        /// </summary>
        int mIsShadow = 0;
        /// <summary>
        /// Stored under the *_FRAME items. ChangedBorderType sets it to -1 each time before writing
        /// it.
        /// </summary>
        int mIsFrame = 0;
        /// <summary>
        /// 1 when the selection is inside a table. It adds the Cell and Table entries to the
        /// apply-to combo, and it lets ChangedBorderType give lines to inside and diagonal edges as
        /// well as the outer four.
        /// </summary>
        int mIsInTable = 0;
        BorderMode mBorderMode;
        /// <summary>
        /// Per-edge state of the border tab, indexed by BorderType. mBorder holds 1 for on and 0
        /// for off; a -1 is preserved by SetBorderStatusFromStatusButton in Custom mode. Sizes are
        /// in twips (points times 20), so 1.5 pt is stored as 30. Styles are BorderStyle codes,
        /// with 0 for no line. Colour entries are null after the Auto button or after an edge is
        /// cleared.
        /// </summary>
        int[] mBorderLineStyle;
        float[] mBorderLineSize;
        int[] mBorder;
        ColorInfo[] mBorderColorInfo;

        /// <summary>
        /// Page-tab copy of the same four arrays. Many methods size their scratch arrays from
        /// mBorder.Length and then CopyTo from the page arrays. CopyTo throws ArgumentException
        /// when the target is shorter, so both groups need the same length.
        /// </summary>
        int [] mPageBorderLineStyle;
        float[] mPageBorderLineSize;
        int[] mPageBorder;
        ColorInfo[] mPageBorderColorInfo;
        /// <summary>
        /// Page apply-to combo position. FillPropertySet writes it back under
        /// ID_PAGE_BORDERS_APPLYTO on every page-tab redraw.
        /// </summary>
        int mApplyToPageBorder = 0;

        /// <summary>
        /// Theme scheme and its ten slot colours, set only when a theme parameter set exists. While
        /// they are null, the pickers keep their own palettes and button colours get no scheme
        /// reference.
        /// </summary>
        ColorInfo[] mThemeColors;
        ColorScheme mColorScheme;
        /// <summary>
        /// Mirrors the last SetArtBorder argument. BorderTypeCombo_Commanding uses it to leave art
        /// mode when a line style is picked, even in Custom mode.
        /// </summary>
        bool mIsArtBorderStatus = false;

        /// <summary>
        /// The constructor only passes the layout file name to the base. All control setup waits
        /// for OnInitDialog.
        /// </summary>
        public PageBordersDlg(Hnc.Controls.Engine engine)
            : base(engine, "hword_table_outline_shadow_dlg.xml")
        {
        }
        #region Dispose
        private bool disposed;

        /// <summary>
        /// A second call returns at once. With disposing true, the dialog first drops its
        /// subscribers and preview mouse handlers, then lets the base release its own resources,
        /// and only then marks itself disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposed == true)
            {
                return;
            }
            if (disposing)
            {
                UnregisterEvent();
            }
            base.Dispose(disposing);
            disposed = true;
        }

        /// <summary>
        /// Setting each event field to null drops all of its subscribers at once, which is allowed
        /// inside the declaring class. The preview mouse handlers are removed from the native
        /// elements they were attached to in InitComponent; previews that were never found are
        /// skipped.
        /// </summary>
        private void UnregisterEvent()
        {
            BorderLineStyle = null;
            BorderLineSize = null;
            Border = null;
            BorderColorInfo = null;

            ToEngineSet = null;
            SetBorderColorInfo = null;
            SetBorderLineStyle = null;
            SetBorderLineSize = null;
            SetBorders = null;

            PageBorderLineStyle = null;
            PageBorderLineSize = null;
            PageBorder = null;
            PageBorderColorInfo = null;

            SetPageBorderColorInfo = null;
            SetPageBorderLineStyle = null;
            SetPageBorderLineSize = null;
            SetPageBorders = null;

            if (mBorderPreview != null)
                mBorderPreview.GetNativeImpl().MouseLeftButtonUp -= previewCommand_BorderLeftButtonUp;
            if (mPageBorderPreview != null)
                mPageBorderPreview.GetNativeImpl().MouseLeftButtonUp -= previewCommand_PageBorderLeftButtonUp;
        }
        #endregion

        #region Dlg Base Methods
        /// <summary>
        /// Base initialization runs first; InitComponent then reads Set and looks up controls with
        /// Find.
        /// </summary>
        protected override void OnInitDialog()
        {
            base.OnInitDialog();
            InitComponent();
        }

        #endregion

        /// <summary>
        /// Builds all dialog state in a fixed order. First come theme colours, the tab, the flags
        /// and the arrays from the getter events; then the three tab initializers; then preset
        /// classification, OnApplyTo and the previews. OnApplyTo needs the spacing spins and preset
        /// buttons that InitBaseComponent finds. It also calls OnDrawPreview, which pushes values
        /// through FillPropertySet and the setter events, then returns because the preview fields
        /// are still null.
        /// </summary>
        private void InitComponent()
        {
            HwordAppModule.HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            // Without a UI helper nothing is wired: no controls, arrays or previews are set up,
            // and the dialog shows its layout with default values.
            if (uiHelper == null) return;

            // Theme lookup. When it returns null, mColorScheme and mThemeColors stay null and the
            // colour pickers keep their default palettes.
            HncParameterSetModule.HncParameterSet set = uiHelper.GetParameterSet(HwordAppModule.ParameterType.Theme, -1, -1);
            if (set != null)
            {
                mColorScheme = Hnc.Office.Util.ParameterSetUtil.ToColorScheme(set);
                // The ten scheme slots become the pickers' default palette. Each entry refers to a
                // slot rather than to a fixed colour, so it follows the document's scheme.
                mThemeColors = new ColorInfo[]
                                   {
                                       new ColorInfo(ColorSchemeStyle.Tx1, null, null, null),
                                       new ColorInfo(ColorSchemeStyle.Bg1, null, null, null),
                                       new ColorInfo(ColorSchemeStyle.Tx2, null, null, null),
                                       new ColorInfo(ColorSchemeStyle.Bg2, null, null, null),
                                       new ColorInfo(ColorSchemeStyle.Accent1, null, null, null),
                                       new ColorInfo(ColorSchemeStyle.Accent2, null, null, null),
                                       new ColorInfo(ColorSchemeStyle.Accent3, null, null, null),
                                       new ColorInfo(ColorSchemeStyle.Accent4, null, null, null),
                                       new ColorInfo(ColorSchemeStyle.Accent5, null, null, null),
                                       new ColorInfo(ColorSchemeStyle.Accent6, null, null, null)
                                   };
            }

            // Active Page Tab
            Tab activePageTab = Find("IDC_TAB_ActivePage") as Tab;
            if (activePageTab != null)
            {
                activePageTab.Commanding += activePageTab_Commanding;
                // The tab selection is restored from the stored page before binding, and
                // mActivePage copies it. Classification and OnApplyTo below therefore work on the
                // tab the dialog opens on.
                activePageTab.SelectedIndex = Set.GetInt((int)ItemId.ID_ActivePage);
                Binder.BindSelect(activePageTab, Set, (int)ItemId.ID_ActivePage, 5);
                mActivePage = activePageTab.SelectedIndex;
            }

            mIsApplyTable = false;
            // Flags that decide which inside edges exist. OnApplyTo later replaces the two include
            // flags with the cell- or table-specific items.
            mIsInsideH = Set.GetInt((int)ItemId.ID_BORDER_STATUS_BORDER_INSIDE_H);

            mIncludeHBorderLine = Set.GetInt((int)ItemId.ID_BORDER_STATUS_BORDER_INCLUDE_INSIDE_H_BORDERLINE);
            mIncludeVBorderLine = Set.GetInt((int)ItemId.ID_BORDER_STATUS_BORDER_INCLUDE_INSIDE_V_BORDERLINE);
            mIsInTable = Set.GetInt((int)ItemId.ID_BORDERS_APPLYTO_IN_TABLE);
            // Invoking an event with no subscribers throws NullReferenceException, so all eight
            // getters need handlers before the dialog initializes. The returned arrays become the
            // dialog's working state.
            mBorderLineStyle = BorderLineStyle();
            mBorderLineSize = BorderLineSize();
            mBorder = Border();
            mBorderColorInfo = BorderColorInfo();

            mPageBorderLineStyle = PageBorderLineStyle();
            mPageBorderLineSize = PageBorderLineSize();
            mPageBorder = PageBorder();
            mPageBorderColorInfo = PageBorderColorInfo();

            // The page initializer calls SetArtBorder, which dereferences the page style combo,
            // colour button, width combo and decoration spin that it finds. Those controls
            // therefore have to exist in the layout.
            InitBaseComponent();
            InitBorderComponent();
            InitPageBorderComponent();
            InitShadingComponent();

            // Classification checks one preset button from the loaded arrays. OnApplyTo then
            // replays that button through ChangedBorderType, so this call has to come first.
            SetTextAndTableBorderStatus();
            OnApplyTo();   // 프리뷰의 그리기 방법을 결정
                           // 각각의 프리뷰에 컨트롤 셋 정보 전달
            BorderDlgPreview pf = Find("IDC_Preview_LayoutWs1") as BorderDlgPreview;
            if (pf != null)
            {
                pf.Set = ToEngineSet(Set);
                mBorderPreview = pf;

                mBorderPreview.GetNativeImpl().MouseLeftButtonUp += previewCommand_BorderLeftButtonUp;
            }
            PageBorderDlgPreview pbf = Find("IDC_Preview_LayoutWs2") as PageBorderDlgPreview;
            if (pbf != null)
            {
                pbf.Set = ToEngineSet(Set);
                mPageBorderPreview = pbf;

                mPageBorderPreview.GetNativeImpl().MouseLeftButtonUp += previewCommand_PageBorderLeftButtonUp;
            }

            ShadingDlgPreview sdf = Find("IDC_Preview_ShapeShading") as ShadingDlgPreview;
            if (sdf != null)
            {
                sdf.Set = ToEngineSet(Set);
                mShadingPreview = sdf;
            }

            // Runs the tab-switch refresh once, with the tab as sender. mActivePage already equals
            // SelectedIndex, so the page-to-shading branch is not taken. The call re-classifies
            // the arrays, runs OnApplyTo unless the shading tab is open, and redraws now that the
            // previews exist.
            activePageTab_Commanding(activePageTab, null);
        }

        /// <summary>
        /// Sets up the tab 0 controls: style, colour and width, the line and preset buttons, the
        /// spacing spins and the apply-to combo.
        /// </summary>
        private void InitBaseComponent()
        {
            #region Setting Border Lines, Shadow, 3D Markings
            // This is the border-tab style combo, despite the variable name. The item-data order
            // set here is the order that InitLineWidthCombo's switch expects; for example,
            // position 6 is DOUBLE_LINE and position 17 is WAVE.
            Combo colorCombo = Find("IDC_COMBO_LayoutWsKind") as Combo;
            if (colorCombo != null)
            {
                int type = Set.GetInt((int)ItemId.ID_BORDERLINE_STYLE);
                colorCombo.SetItemData(0, BorderStyle.SINGLE );
                colorCombo.SetItemData(1, BorderStyle.DOTTED );
                colorCombo.SetItemData(2, BorderStyle.DASH_SMALL_GAP );
                colorCombo.SetItemData(3, BorderStyle.DASHED );
                colorCombo.SetItemData(4, BorderStyle.DOT_DASH );
                colorCombo.SetItemData(5, BorderStyle.DOT_DOT_DASH );
                colorCombo.SetItemData(6, BorderStyle.DOUBLE_LINE );
                colorCombo.SetItemData(7, BorderStyle.TRIPLE );
                colorCombo.SetItemData(8, BorderStyle.THIN_THICK_SMALL_GAP );
                colorCombo.SetItemData(9, BorderStyle.THICK_THIN_SMALL_GAP );
                colorCombo.SetItemData(10, BorderStyle.THIN_THICK_THIN_SMALL_GAP );
                colorCombo.SetItemData(11, BorderStyle.THIN_THICK_MEDIUM_GAP );
                colorCombo.SetItemData(12, BorderStyle.THICK_THIN_MEDIUM_GAP );
                colorCombo.SetItemData(13, BorderStyle.THIN_THICK_THIN_MEDIUM_GAP );
                colorCombo.SetItemData(14, BorderStyle.THIN_THICK_LARGE_GAP );
                colorCombo.SetItemData(15, BorderStyle.THICK_THIN_LARGE_GAP );
                colorCombo.SetItemData(16, BorderStyle.THIN_THICK_THIN_LARGE_GAP );
                colorCombo.SetItemData(17, BorderStyle.WAVE );
                colorCombo.SetItemData(18, BorderStyle.DOUBLE_WAVE );
                colorCombo.SetItemData(19, BorderStyle.DASH_DOT_STROKED );
                colorCombo.SetItemData(20, BorderStyle.THREE_D_EMBOSS );
                colorCombo.SetItemData(21, BorderStyle.THREE_D_ENGRAVE );
                colorCombo.SetItemData(22, BorderStyle.OUTSET );
                colorCombo.SetItemData(23, BorderStyle.INSET );

                // Selects the first position whose code equals the stored style. If none matches,
                // for example a stored 0, the layout's own selection stays.
                for (int i = 0; i < colorCombo.ItemsCount; i++)
                {
                    if (type == (int)colorCombo.GetItemData(i))
                    {
                        colorCombo.SelectedIndex = i;
                        break;
                    }
                }

                colorCombo.Commanding += BorderTypeCombo_Commanding;
            }
            // Setting Color button
            ColorButton colorButton = Find("IDC_BUTTON_BordersColor") as ColorButton;
            if (colorButton != null)
            {
                // A stored colour item that converts to null means automatic and is shown with the
                // Auto caption; a missing item means no colour. The item sub-set is disposed right
                // after conversion.
                if (Set.ItemExist((int)ItemId.ID_BORDERLINE_COLOR))
                {
                    HncParameterSetModule.HncParameterSet set = null;
                    set = Set.GetItemSet((int)ItemId.ID_BORDERLINE_COLOR);
                    ColorInfo info = set.ToColorInfo();
                    if (mColorScheme != null && info != null)
                        info.ColorSchemeRef = mColorScheme;
                    colorButton.ColorInfo = info;
                    if (info == null)
                    {
                        colorButton.Caption = HwordApp.StringManager.GetString(@"IDS_AutoColor", false);
                    }
                    set.Dispose();
                    set = null;
                }
                else
                {
                    colorButton.ColorInfo = null;
                    colorButton.Caption = Engine.StringManager.GetString("IDS_ColorNone", false);
                }
            }

            ColorPicker colorPicker = Find("IDC_COLORPICKER_BordersColor") as ColorPicker;
            if (colorPicker != null)
            {
                if (mColorScheme != null)
                {
                    colorPicker.ColorScheme = mColorScheme;
                    colorPicker.SetDefaultPaletteColors(mThemeColors, null);
                }
                
                // All colour pickers share ColorPicker_CurrentColorChanged, which finds its target
                // button from the picker id.
                colorPicker.CurrentColorChanged += new System.EventHandler(ColorPicker_CurrentColorChanged);
                if (Set.ItemExist((int)ItemId.ID_BORDERLINE_COLOR))
                {
                    HncParameterSetModule.HncParameterSet set = null;
                    set = Set.GetItemSet((int)ItemId.ID_BORDERLINE_COLOR);
                    ColorInfo info = set.ToColorInfo();
                    colorPicker.CurrentColor = info;
                    set.Dispose();
                    set = null;
                }
            }

            Button colorAutoButton = Find("IDC_BUTTON_BordersColorAuto") as Button;
            if (colorAutoButton != null)
            {
                // The Auto button starts checked when the picker has no current colour.
                colorAutoButton.Commanding += AutoColor_Commanding;
                if(colorPicker.CurrentColor == null)
                {
                    colorAutoButton.IsChecked = true;
                }
            }

            // Setting Width Combo
            Combo widthCombo = Find("IDC_COMBO_PenWidth") as Combo;
            if (widthCombo != null)
            {
                // The stored width is in twips; dividing by 20 gives points, so 15 becomes 0.75.
                // Zero is left as it is.
                float type = Set.GetFloat((int)ItemId.ID_BORDERLINE_SIZE);
                if (type != 0.0f)
                {
                    type /= 20.0f;
                }
                // InitLineWidthCombo rebuilds the width list for the selected style and selects a
                // default. The loop then replaces that default with the item whose string form
                // equals the stored width, if one matches.
                InitLineWidthCombo(false);
                for (int i = 0; i < widthCombo.ItemsCount; i++)
                {
                    widthCombo.GetItemAt(i);
                    if(type.ToString() == widthCombo.GetItemAt(i).ToString())
                    {
                        widthCombo.SelectedIndex = i;
                        break;
                    }
                }
                widthCombo.Commanding += widthCombo_Commanding;
            }

            // All eight line buttons share BtnBorderLine_Commanding, which maps the button id to
            // an edge. DiagonalUp maps to TR2BL and DiagonalDown to TL2BR.
            Button btn = Find("IDC_BUTTON_DiagonalUp") as Button;
            btn.Commanding += BtnBorderLine_Commanding;
            btn = Find("IDC_BUTTON_Left") as Button;
            btn.Commanding += BtnBorderLine_Commanding;
            btn = Find("IDC_BUTTON_Vertical") as Button;
            btn.Commanding += BtnBorderLine_Commanding;
            btn = Find("IDC_BUTTON_Right") as Button;
            btn.Commanding += BtnBorderLine_Commanding;
            btn = Find("IDC_BUTTON_TileAlignTop") as Button;
            btn.Commanding += BtnBorderLine_Commanding;
            btn = Find("IDC_BUTTON_Horizontal") as Button;
            btn.Commanding += BtnBorderLine_Commanding;
            btn = Find("IDC_BUTTON_TileAlignBottom") as Button;
            btn.Commanding += BtnBorderLine_Commanding;
            btn = Find("IDC_BUTTON_DiagonalDown") as Button;
            btn.Commanding += BtnBorderLine_Commanding; 
            
            // Setting 테두리 버튼의 버튼 설정 기본 버튼
            btn = Find("IDC_BUTTON_None") as Button;
            btn.Commanding += BtnBorderLineSet_Commanding;
            btn = Find("IDC_BUTTON_All") as Button;
            btn.Commanding += BtnBorderLineSet_Commanding;
            btn = Find("IDC_BUTTON_Shadow") as Button;
            btn.Commanding += BtnBorderLineSet_Commanding;
            btn = Find("IDC_BUTTON_3D") as Button;
            btn.Commanding += BtnBorderLineSet_Commanding;
            btn = Find("IDC_BUTTON_Custom") as Button;
            btn.Commanding += BtnBorderLineSet_Commanding;

            // 오프셋
            // Setting 위치
            Spin spin = Find("IDC_SPIN_SpacingLeft") as Spin;
            spin.Commanding += SpinSpace_Commanding;
            Hnc.Office.Dlg.Binder.BindNumberEdit(spin, Set, (int)ItemId.ID_BORDERLINE_SPACE_LEFT, 11);
            mSpinLeft = spin;
            spin = Find("IDC_SPIN_SpacingTop") as Spin;
            spin.Commanding += SpinSpace_Commanding;
            Hnc.Office.Dlg.Binder.BindNumberEdit(spin, Set, (int)ItemId.ID_BORDERLINE_SPACE_TOP, 11);
            mSpinTop = spin;
            spin = Find("IDC_SPIN_SpacingRight") as Spin;
            spin.Commanding += SpinSpace_Commanding;
            Hnc.Office.Dlg.Binder.BindNumberEdit(spin, Set, (int)ItemId.ID_BORDERLINE_SPACE_RIGHT, 11);
            mSpinRight = spin;
            spin = Find("IDC_SPIN_SpacingBottom") as Spin;
            spin.Commanding += SpinSpace_Commanding;
            Hnc.Office.Dlg.Binder.BindNumberEdit(spin, Set, (int)ItemId.ID_BORDERLINE_SPACE_BOTTOM, 11);
            mSpinBottom = spin;


            // Text and Paragraph are always listed; Cell and Table are added only inside a table.
            // In both cases the position equals the ApplyTo value minus 5.
            Combo combo = Find("IDC_COMBO_ApplyTo") as Combo;
            if (combo != null)
            {
                // 문자열 정의
                string applyToTemp = HwordApp.StringManager.GetString("IDS_LabelText", false);
                combo.AddItem(new Hnc.Controls.Data(applyToTemp, null, null));
                applyToTemp = HwordApp.StringManager.GetString("IDS_ShadingApplyToPara", false);
                combo.AddItem(new Hnc.Controls.Data(applyToTemp, null, null));
                if (mIsInTable == 1)   // default가 0이어야함, 1이 네 모드 다출력
                {
                    applyToTemp = HwordApp.StringManager.GetString("IDS_ShadingApplyToCell", false);
                    combo.AddItem(new Hnc.Controls.Data(applyToTemp, null, null));
                    applyToTemp = HwordApp.StringManager.GetString("IDS_ShadingApplyToTable", false);
                    combo.AddItem(new Hnc.Controls.Data(applyToTemp, null, null));
                }
                
                // Values 5 to 8 select positions 0 to 3. Any other value leaves the selection
                // alone, but mApplyTo still takes the raw value, and OnApplyTo's default branch
                // then changes nothing.
                int type = Set.GetInt((int)ItemId.ID_BORDERS_APPLYTO);
                int temp = type;
                switch (temp)
                {
                case 5:     // TEXT
                        combo.SelectedIndex = 0;        // AppliedTO_Text_Index
                        break;
                case 6:     // PARAGRAPH
                        combo.SelectedIndex = 1;
                        break;
                case 7:     // CELL
                        combo.SelectedIndex = 2;
                        break;
                case 8:     // TABLE
                        combo.SelectedIndex = 3;
                        break;
                }
                combo.Commanding += ApplyTo_Commanding;
                mApplyTo = type;
            }
            // 적용 대상
            mBorderMode = BorderMode.BTNMODE_NONE;
            // For a text target, the shadow flag is preloaded from the active tab's shadow item so
            // that SetStatusButton_OneAreaSelected can recognise a saved shadow box.
            if (mApplyTo == (int)ApplyTo.TEXT)
            {
                if ((mActivePage == 0 && Set.GetInt((int)ItemId.ID_BORDERLINE_SHADOW) == 1) || (mActivePage == 1 && Set.GetInt((int)ItemId.ID_PAGE_BORDERLINE_SHADOW) == 1))
                    mIsShadow = 1;
            }

            #endregion
        }

        #region Border Component

        private void InitBorderComponent()
        {
        }
        #endregion

        /// <summary>
        /// Sets up the tab 1 controls: line style, colour and width, the art combo and decoration
        /// width, the line and preset buttons, the offset spins, the offset reference radios, the
        /// surround checks and the page apply-to combo.
        /// </summary>
        private void InitPageBorderComponent()
        {
            #region Setting Border Lines, Shadow, 3D Markings
            // Uses the same style list as the border tab, so both style combos feed
            // InitLineWidthCombo with the same positions.
            mBorderTypeCombo = Find("IDC_COMBO_PageBordersKind") as Combo;
            if (mBorderTypeCombo != null)
            {
                int type = Set.GetInt((int)ItemId.ID_PAGE_BORDERLINE_STYLE);
                mBorderTypeCombo.SetItemData(0, BorderStyle.SINGLE);
                mBorderTypeCombo.SetItemData(1, BorderStyle.DOTTED);
                mBorderTypeCombo.SetItemData(2, BorderStyle.DASH_SMALL_GAP);
                mBorderTypeCombo.SetItemData(3, BorderStyle.DASHED);
                mBorderTypeCombo.SetItemData(4, BorderStyle.DOT_DASH);
                mBorderTypeCombo.SetItemData(5, BorderStyle.DOT_DOT_DASH);
                mBorderTypeCombo.SetItemData(6, BorderStyle.DOUBLE_LINE);
                mBorderTypeCombo.SetItemData(7, BorderStyle.TRIPLE);
                mBorderTypeCombo.SetItemData(8, BorderStyle.THIN_THICK_SMALL_GAP);
                mBorderTypeCombo.SetItemData(9, BorderStyle.THICK_THIN_SMALL_GAP);
                mBorderTypeCombo.SetItemData(10, BorderStyle.THIN_THICK_THIN_SMALL_GAP);
                mBorderTypeCombo.SetItemData(11, BorderStyle.THIN_THICK_MEDIUM_GAP);
                mBorderTypeCombo.SetItemData(12, BorderStyle.THICK_THIN_MEDIUM_GAP);
                mBorderTypeCombo.SetItemData(13, BorderStyle.THIN_THICK_THIN_MEDIUM_GAP);
                mBorderTypeCombo.SetItemData(14, BorderStyle.THIN_THICK_LARGE_GAP);
                mBorderTypeCombo.SetItemData(15, BorderStyle.THICK_THIN_LARGE_GAP);
                mBorderTypeCombo.SetItemData(16, BorderStyle.THIN_THICK_THIN_LARGE_GAP);
                mBorderTypeCombo.SetItemData(17, BorderStyle.WAVE);
                mBorderTypeCombo.SetItemData(18, BorderStyle.DOUBLE_WAVE);
                mBorderTypeCombo.SetItemData(19, BorderStyle.DASH_DOT_STROKED);
                mBorderTypeCombo.SetItemData(20, BorderStyle.THREE_D_EMBOSS);
                mBorderTypeCombo.SetItemData(21, BorderStyle.THREE_D_ENGRAVE);
                mBorderTypeCombo.SetItemData(22, BorderStyle.OUTSET);
                mBorderTypeCombo.SetItemData(23, BorderStyle.INSET);

                for (int i = 0; i < mBorderTypeCombo.ItemsCount; i++)
                {
                    if (type == (int)mBorderTypeCombo.GetItemData(i))
                    {
                        mBorderTypeCombo.SelectedIndex = i;
                        break;
                    }
                }

                mBorderTypeCombo.Commanding += BorderTypeCombo_Commanding;
            }
            // Setting Color button page
            mColorButton = Find("IDC_BUTTON_PAGE_PageBordersColor") as ColorButton;
            if (mColorButton != null)
            {
                if (Set.ItemExist((int)ItemId.ID_PAGE_BORDERLINE_COLOR))
                {
                    HncParameterSetModule.HncParameterSet set = null;
                    set = Set.GetItemSet((int)ItemId.ID_PAGE_BORDERLINE_COLOR);
                    ColorInfo info = set.ToColorInfo();
                    if (mColorScheme != null && info != null)
                        info.ColorSchemeRef = mColorScheme;
                    mColorButton.ColorInfo = info;
                    if (info == null)
                    {
                        mColorButton.Caption = HwordApp.StringManager.GetString(@"IDS_AutoColor", false);
                    }
                    set.Dispose();
                    set = null;
                }
                else
                {
                    mColorButton.ColorInfo = null;
                    mColorButton.Caption = Engine.StringManager.GetString("IDS_ColorNone", false);
                }
            }

            ColorPicker colorPicker = Find("IDC_COLORPICKER_PAGE_BordersColor") as ColorPicker;
            if (colorPicker != null)
            {
                if (mColorScheme != null)
                {
                    colorPicker.ColorScheme = mColorScheme;
                    colorPicker.SetDefaultPaletteColors(mThemeColors, null);
                }

                colorPicker.CurrentColorChanged += new System.EventHandler(ColorPicker_CurrentColorChanged);
                // The page picker shares the picker handler, which stores into
                // ID_PAGE_BORDERLINE_COLOR through SetButtonColorInfo.
                if (Set.ItemExist((int)ItemId.ID_PAGE_BORDERLINE_COLOR))
                {
                    HncParameterSetModule.HncParameterSet set = null;
                    set = Set.GetItemSet((int)ItemId.ID_PAGE_BORDERLINE_COLOR);
                    ColorInfo info = set.ToColorInfo();
                    colorPicker.CurrentColor = info;
                    set.Dispose();
                    set = null;
                }
            }

            Button colorAutoButton = Find("IDC_BUTTON_PAGE_BordersColorAuto") as Button;
            if (colorAutoButton != null)
            {
                colorAutoButton.Commanding += AutoColor_Commanding;
                if (colorPicker.CurrentColor == null)
                {
                    colorAutoButton.IsChecked = true;
                }
            }

            // Setting Size Combo
            mWidthCombo = Find("IDC_COMBO_PAGE_PenWidth") as Combo;
            if (mWidthCombo != null)
            {
                // Same twips-to-points step as the border width combo; for example, 30 becomes
                // 1.5.
                float type = Set.GetFloat((int)ItemId.ID_PAGE_BORDERLINE_SIZE);
                if (type != 0.0f)
                {
                    type /= 20.0f;
                }
                InitLineWidthCombo(true);
                for (int i = 0; i < mWidthCombo.ItemsCount; i++)
                {
                    mWidthCombo.GetItemAt(i);
                    if (type.ToString() == mWidthCombo.GetItemAt(i).ToString())
                    {
                        mWidthCombo.SelectedIndex = i;
                        break;
                    }
                }
                mWidthCombo.Commanding += widthCombo_Commanding;
            }
            // 절대값 페이지 테두리 장식선 폭
            mPageBorderDecoWidth = Find("IDC_SPIN_PAGE_BorderDecoWidth") as Spin;
            if (mPageBorderDecoWidth != null)
            {
                // The decoration spin starts at its maximum. SetTextAndTableBorderStatus later
                // replaces that with the stored art width when an art border is loaded.
                mPageBorderDecoWidth.Cur = mPageBorderDecoWidth.Max;
                mPageBorderDecoWidth.Commanding += pageBorderDecoWidth_Commanding;
            }
            // Shows the line-width combo and hides the decoration spin. It dereferences
            // mBorderTypeCombo, mColorButton, mWidthCombo and mPageBorderDecoWidth, all found
            // above.
            SetArtBorder(false);    // 초기에는 false로 넘력해도 무방

            // Art combo position 0 holds STYLE_NONE and positions 1 to 13 hold art codes.
            // artBorderCombo_Commanding indexes its width table by the same position, so the two
            // lists have to keep the same length and order.
            Combo artCombo = Find("IDC_COMBO_FillOverlay") as Combo;
            if (artCombo != null)
            {
                artCombo.SetItemData(0, BorderStyle.STYLE_NONE);
                artCombo.SetItemData(1, BorderStyle.APPLES);
                artCombo.SetItemData(2, BorderStyle.HEARTS);
                artCombo.SetItemData(3, BorderStyle.HEART_GRAY);
                artCombo.SetItemData(4, BorderStyle.STARS_SHADOWED);
                artCombo.SetItemData(5, BorderStyle.MUSIC_NOTES);
                artCombo.SetItemData(6, BorderStyle.MARQUEE_TOOTHED);
                artCombo.SetItemData(7, BorderStyle.BASIC_THIN_LINES);
                artCombo.SetItemData(8, BorderStyle.TWISTED_LINES_1);
                artCombo.SetItemData(9, BorderStyle.TRIANGLE_2);
                artCombo.SetItemData(10, BorderStyle.CIRCLES_LINES );
                artCombo.SetItemData(11, BorderStyle.BASIC_BLACK_DASHES );
                artCombo.SetItemData(12, BorderStyle.COUPON_CUTOUT_DASHES);
                artCombo.SetItemData(13, BorderStyle.FLOWERS_DAISIES);
                artCombo.SelectedIndex = 0;

                artCombo.Commanding += artBorderCombo_Commanding;
            }
            // Setting 페이지 테두리 버튼의 버튼 기본 설정 버튼
            Button btn = Find("IDC_BUTTON_PAGE_Left") as Button;
            btn.Commanding += BtnBorderLine_Commanding;
            btn = Find("IDC_BUTTON_PAGE_Vertical") as Button;
            btn.Commanding += BtnBorderLine_Commanding;
            btn = Find("IDC_BUTTON_PAGE_Right") as Button;
            btn.Commanding += BtnBorderLine_Commanding;
            btn = Find("IDC_BUTTON_PAGE_TileAlignTop") as Button;
            btn.Commanding += BtnBorderLine_Commanding;
            btn = Find("IDC_BUTTON_PAGE_Horizontal") as Button;
            btn.Commanding += BtnBorderLine_Commanding;
            btn = Find("IDC_BUTTON_PAGE_TileAlignBottom") as Button;
            btn.Commanding += BtnBorderLine_Commanding;
            btn = Find("IDC_BUTTON_PAGE_All") as Button;
            btn.Commanding += BtnBorderLine_Commanding;
            btn = Find("IDC_BUTTON_PAGE_SET_None") as Button;
            btn.Commanding += BtnBorderLineSet_Commanding;
            btn = Find("IDC_BUTTON_PAGE_SET_All") as Button;
            btn.Commanding += BtnBorderLineSet_Commanding;
            btn = Find("IDC_BUTTON_PAGE_SET_Shadow") as Button;
            btn.Commanding += BtnBorderLineSet_Commanding;
            btn = Find("IDC_BUTTON_PAGE_SET_3D") as Button;
            btn.Commanding += BtnBorderLineSet_Commanding;
            btn = Find("IDC_BUTTON_PAGE_SET_Custom") as Button;
            btn.Commanding += BtnBorderLineSet_Commanding;

            // 오프셋 설정
            // 위치
            Spin spin = Find("IDC_SPINIDS_PositionLeft") as Spin;
            spin.Commanding += SpinSpace_Commanding;
            Hnc.Office.Dlg.Binder.BindNumberEdit(spin, Set, (int)ItemId.ID_PAGE_BORDERLINE_SPACE_LEFT, 11);
            mPageSpinLeft = spin;
            spin = Find("IDC_SPIN_IDS_PositionTop") as Spin;
            spin.Commanding += SpinSpace_Commanding;
            Hnc.Office.Dlg.Binder.BindNumberEdit(spin, Set, (int)ItemId.ID_PAGE_BORDERLINE_SPACE_TOP, 11);
            mPageSpinTop = spin;
            spin = Find("IDC_SPIN_IDS_PositionRight") as Spin;
            spin.Commanding += SpinSpace_Commanding;
            Hnc.Office.Dlg.Binder.BindNumberEdit(spin, Set, (int)ItemId.ID_PAGE_BORDERLINE_SPACE_RIGHT, 11);
            mPageSpinRight = spin;
            spin = Find("IDC_SPIN_IDS_PositionBottom") as Spin;
            spin.Commanding += SpinSpace_Commanding;
            Hnc.Office.Dlg.Binder.BindNumberEdit(spin, Set, (int)ItemId.ID_PAGE_BORDERLINE_SPACE_BOTTOM, 11);
            mPageSpinBottom = spin;

            // The two radios are set as opposites: a stored 1 checks the text radio, and any other
            // value checks the page-edge radio.
            int offsetFrom = Set.GetInt((int)ItemId.ID_PAGE_BORDER_OFFSET_FROM );
            Radio offsetFromButton = Find("IDC_RADIO_EditText") as Radio;
            if (offsetFromButton != null)
            {
                if (offsetFrom == 1)
                {
                    offsetFromButton.IsChecked = true ;
                }
                else
                {
                    offsetFromButton.IsChecked = false ;
                }
                offsetFromButton.Commanding += RadioOffsetFrom_Commanding;
            }

            offsetFromButton = Find("IDC_RADIO_PageBorderEdge") as Radio;
            if (offsetFromButton != null)
            {
                if (offsetFrom == 1)
                {
                    offsetFromButton.IsChecked = false;
                }
                else
                {
                    offsetFromButton.IsChecked = true;
                }
                offsetFromButton.Commanding += RadioOffsetFrom_Commanding;
            }

            // 추가 옵션
            Check check = Find("IDC_CHECK_SurroundHeader") as Check;
            if (check != null)
            {
                Binder.BindCheck(check, Set, (int)ItemId.IDC_PAGE_CHECK_SurroundHeader, false);
                mHeader = check;
            }

            check = Find("IDC_CHECK_SurroundFooter") as Check;
            if (check != null)
            {
                Binder.BindCheck(check, Set, (int)ItemId.IDC_PAGE_CHECK_SurroundFooter, false);
                mFooter =  check ;
            }

            check = Find("IDC_CHECK_AlwaysDisplayInFront") as Check;
            if (check != null)
            {
                Binder.BindCheck(check, Set, (int)ItemId.IDC_PAGE_CHECK_AlwaysDisplayInFront, false);
                mZorder =  check ;
            }


            // Header and footer can be included only when the offset is measured from the text
            // (1).
            if (offsetFrom == 1)
            {
                if (mFooter != null)
                    mFooter.IsEnabled = true;
                if (mHeader != null)
                    mHeader.IsEnabled = true;
            }
            else
            {
                if (mFooter != null)
                    mFooter.IsEnabled = false;
                if (mHeader != null)
                    mHeader.IsEnabled = false;
            }


            // The stored value is used directly as the combo position.
            Combo applyTocombo = Find("IDC_COMBO_PAGE_ApplyTo") as Combo;
            if (applyTocombo != null)
            {
                int type = Set.GetInt((int)ItemId.ID_PAGE_BORDERS_APPLYTO);
                applyTocombo.SelectedIndex = type;
                applyTocombo.Commanding += ApplyToPageBorder_Commanding;

                mApplyToPageBorder = type;
            }
            #endregion
        }

        /// <summary>
        /// Sets up the tab 2 controls: fill colour, the empty button, hatch style and colour, and
        /// the shading apply-to combo.
        /// </summary>
        private void InitShadingComponent()
        {
            #region Shading Components

            ColorButton fillColorButton = Find("IDC_BUTTON_FillColor") as ColorButton;
            if (fillColorButton != null)
            {
                // A missing fill item, or one that converts to null, shows the None caption. Fill
                // has no automatic state here, unlike the border and hatch colours.
                if (Set.ItemExist((int)ItemId.IDC_BUTTON_FillColor))
                {
                    HncParameterSetModule.HncParameterSet set = null;
                    set = Set.GetItemSet((int)ItemId.IDC_BUTTON_FillColor);
                    var info = set.ToColorInfo();
                    if (mColorScheme != null && info != null)
                        info.ColorSchemeRef = mColorScheme;
                    fillColorButton.ColorInfo = info;
                    if (info == null)
                    {
                        fillColorButton.Caption = HwordApp.StringManager.GetString("IDS_ColorNone", false);
                    }
                    set.Dispose();
                    set = null;
                }
                else
                {
                    fillColorButton.ColorInfo = null;
                    fillColorButton.Caption = Engine.StringManager.GetString("IDS_ColorNone", false);
                }
            }

            ColorPicker fillColorPicker = Find("IDC_COLORPICKER_FillColor") as ColorPicker;
            if (fillColorPicker != null)
            {
                if (mColorScheme != null)
                {
                    fillColorPicker.ColorScheme = mColorScheme;
                    fillColorPicker.SetDefaultPaletteColors(mThemeColors, null);
                }

                fillColorPicker.CurrentColorChanged += new System.EventHandler(ColorPicker_CurrentColorChanged);
                if (Set.ItemExist((int)ItemId.IDC_BUTTON_FillColor))
                {
                    HncParameterSetModule.HncParameterSet set = Set.GetItemSet((int)ItemId.IDC_BUTTON_FillColor);
                    ColorInfo info = set.ToColorInfo();
                    fillColorPicker.CurrentColor = info;
                    set.Dispose();
                    set = null;
                }
            }

            // The empty button starts checked when the fill picker has no colour.
            Button fillEmptyButton = Find("IDC_FillEmpty") as Button;
            if (fillEmptyButton != null)
            {
                fillEmptyButton.Commanding += EmptyColor_Commanding;
                if (fillColorPicker.CurrentColor == null)
                {
                    fillEmptyButton.IsChecked = true;
                }
            }

            Combo hatchStyleCombo = Find("IDC_COMBO_HatchStyle") as Combo;
            if (hatchStyleCombo != null)
            {
                // Stored shade codes map back to combo positions; an unknown code selects position
                // 0, the clear pattern.
                int value = Set.GetInt((int)ItemId.IDC_COMBO_HatchStyle);
                hatchStyleCombo.SelectedIndex = GetPetternStyleIndex(value);
                hatchStyleCombo.Commanding += HatchStyle_Commanding;
            }

            ColorButton hatchColorButton = Find("IDC_BUTTON_HatchColor") as ColorButton;
            if (hatchColorButton != null)
            {
                // A missing hatch item, or one that converts to null, shows the Auto caption.
                if (Set.ItemExist((int)ItemId.IDC_BUTTON_HatchColor))
                {
                    HncParameterSetModule.HncParameterSet set = Set.GetItemSet((int)ItemId.IDC_BUTTON_HatchColor);
                    var info = set.ToColorInfo();
                    if (mColorScheme != null && info != null)
                        info.ColorSchemeRef = mColorScheme;
                    hatchColorButton.ColorInfo = info;
                    if (info == null)
                    {
                        hatchColorButton.Caption = HwordApp.StringManager.GetString("IDS_AutoColor", false);
                    }
                    set.Dispose();
                    set = null;
                }
                else
                {
                    hatchColorButton.ColorInfo = null;
                    hatchColorButton.Caption = Engine.StringManager.GetString("IDS_AutoColor", false);
                }
                // Position 0 is the clear pattern, which has no hatch, so the hatch colour button
                // and its label are disabled for it.
                if (hatchStyleCombo != null)
                {
                    if (hatchStyleCombo.SelectedIndex == 0)
                        hatchColorButton.IsEnabled = false;
                    else
                        hatchColorButton.IsEnabled = true;
                }
                var hatchColorText = Find("IDC_HatchColorName") as Label;
                if (hatchColorText != null)
                    hatchColorText.IsEnabled = hatchColorButton.IsEnabled;
            }
            // The fill picker variable is reused for the hatch picker, so the Auto-button check
            // below looks at the hatch colour.
            fillColorPicker = Find("IDC_COLORPICKER_HatchColor") as ColorPicker;
            if (fillColorPicker != null)
            {
                if (mColorScheme != null)
                {
                    fillColorPicker.ColorScheme = mColorScheme;
                    fillColorPicker.SetDefaultPaletteColors(mThemeColors, null);
                }

                fillColorPicker.CurrentColorChanged += new System.EventHandler(ColorPicker_CurrentColorChanged);
                if (Set.ItemExist((int)ItemId.IDC_BUTTON_HatchColor))
                {
                    HncParameterSetModule.HncParameterSet set = Set.GetItemSet((int)ItemId.IDC_BUTTON_HatchColor);
                    ColorInfo info = set.ToColorInfo();
                    fillColorPicker.CurrentColor = info;
                    set.Dispose();
                    set = null;
                }
            }
            var hatchColorAutoButton = Find("IDC_BUTTON_HatchColorAuto") as Button;
            if (hatchColorAutoButton != null)
            {
                hatchColorAutoButton.Commanding += AutoColor_Commanding;
                if (fillColorPicker.CurrentColor == null)
                {
                    hatchColorAutoButton.IsChecked = true;
                }
            }

            // 적용 대상
            Combo shadeApplytoCombo = Find("IDC_COMBO_ShadeApplyTo") as Combo;
            if (shadeApplytoCombo != null)
            {
                // Stored target codes 5 to 8 become positions 0 to 3; any other code selects 0.
                int type = Set.GetInt((int)ItemId.IDC_COMBO_ShadeApplyTo);
                shadeApplytoCombo.SelectedIndex = GetApplyToIndex(type);
                shadeApplytoCombo.Commanding += ApplyToShade_Commanding;
            }
            #endregion
        }

        #region Commandings
            #region Preview Commanding
        /// <summary>
        /// Turns a click on the border preview into an edge toggle. The hit test uses a rectangle
        /// at the origin with the preview's size. Inside-line hits are ignored unless the selection
        /// includes that inside line and its button is visible, both of which OnApplyTo controls.
        /// COUNT means the click missed every edge.
        /// </summary>
        private void previewCommand_BorderLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            System.Windows.Point mouse = e.GetPosition(mBorderPreview.GetNativeImpl());
            double width = mBorderPreview.GetNativeImpl().Width;
            double height = mBorderPreview.GetNativeImpl().Height;
            BorderType type;
            type = GetSelectedBorderType(mouse, new System.Windows.Rect( new System.Windows.Size(width, height) ) );
            if(type == BorderType.INSIDE_H)
            {
                if(mIncludeHBorderLine != 1 || GetBtn_LineHorizontal().Visibility == Hnc.Controls.AttrType.Visibility.Collapsed)
                    return;
            }
            else if(type == BorderType.INSIDE_V)
            {
                if (mIncludeVBorderLine != 1 || GetBtn_LineVertical().Visibility == Hnc.Controls.AttrType.Visibility.Collapsed)
                    return;
            }

            if (type != BorderType.COUNT)
                SetBorderStatus(type);
        }

        /// <summary>
        /// Same flow for the page preview. OnApplyTo collapses both inside buttons on the page tab,
        /// so inside hits are dropped there.
        /// </summary>
        private void previewCommand_PageBorderLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            System.Windows.Point mouse = e.GetPosition(mPageBorderPreview.GetNativeImpl());
            double width = mPageBorderPreview.GetNativeImpl().Width;
            double height = mPageBorderPreview.GetNativeImpl().Height;
            BorderType type;
            type = GetSelectedBorderType(mouse, new System.Windows.Rect( new System.Windows.Size(width, height)));
            if (type == BorderType.INSIDE_H && (mIncludeHBorderLine != 1 || GetBtn_LineHorizontal().Visibility == Hnc.Controls.AttrType.Visibility.Collapsed))
                return;
            if (type == BorderType.INSIDE_V && (mIncludeVBorderLine != 1 || GetBtn_LineVertical().Visibility == Hnc.Controls.AttrType.Visibility.Collapsed))
                return;

            if (type != BorderType.COUNT)
                SetBorderStatus(type);
        }

        #endregion

        /// <summary>
        /// Handles a tab change. Moving from the page tab straight to shading first runs OnApplyTo
        /// as tab 0, which rebuilds the border-tab buttons and arrays. The new index is then
        /// stored, the arrays of the new tab are classified into a preset, and OnApplyTo runs for
        /// the two border tabs before the redraw.
        /// </summary>
        private void activePageTab_Commanding(object sender, EventArgs e)
        {
            Tab selectedTab = sender as Tab;
            if (selectedTab != null)
            {
                // 테두리<->쪽 테두리는 상태버튼 초기화를 하지 않고 탭이동
                // 음영으로 갈때만 서식과 탭 컨트롤들을 초기화 : hide check
                if (mActivePage == 1 && selectedTab.SelectedIndex == 2)
                {
                    mActivePage = 0;
                    OnApplyTo();
                }
                mActivePage = selectedTab.SelectedIndex;
                Set.SetInt((int)ItemId.ID_ActivePage, 5, mActivePage);
                SetTextAndTableBorderStatus();
                if(mActivePage != 2)
                    OnApplyTo();

                OnDrawPreview();
            }
        }
        /// <summary>
        /// Shared apply-to handler. On tab 0, the position selects TEXT, PARAGRAPH, CELL or TABLE
        /// (position + 5) for both Set and mApplyTo. On other tabs, only the page apply-to item is
        /// written. OnApplyTo then rebuilds button visibility, captions and arrays for the new
        /// target.
        /// </summary>
        private void ApplyTo_Commanding(object sender, EventArgs e)
        {
            Combo combo = sender as Combo;
            if (combo != null)
            {
                if (mActivePage == 0)
                {
                    switch (combo.SelectedIndex)
                    {
                        case 0:
                            Set.SetInt((int)ItemId.ID_BORDERS_APPLYTO, 5, (int)ApplyTo.TEXT);
                            mApplyTo = (int)ApplyTo.TEXT;
                            break;
                        case 1:
                            Set.SetInt((int)ItemId.ID_BORDERS_APPLYTO, 5, (int)ApplyTo.PARAGRAPH);
                            mApplyTo = (int)ApplyTo.PARAGRAPH;
                            break;
                        case 2:
                            Set.SetInt((int)ItemId.ID_BORDERS_APPLYTO, 5, (int)ApplyTo.CELL);
                            mApplyTo = (int)ApplyTo.CELL;
                            break;
                        case 3:
                            Set.SetInt((int)ItemId.ID_BORDERS_APPLYTO, 5, (int)ApplyTo.TABLE);
                            mApplyTo = (int)ApplyTo.TABLE;
                            break;
                    }
                }
                else
                {
                    Set.SetInt((int)ItemId.ID_PAGE_BORDERS_APPLYTO, 5, combo.SelectedIndex);
                }
            }
            OnApplyTo();
        }
        /// <summary>
        /// Page apply-to change. The position is stored in Set and in mApplyToPageBorder, which
        /// FillPropertySet writes again on each page redraw.
        /// </summary>
        private void ApplyToPageBorder_Commanding(object sender, EventArgs e)
        {
            Combo combo = sender as Combo;
            if (combo != null)
            {
                Set.SetInt((int)ItemId.ID_PAGE_BORDERS_APPLYTO, 5, combo.SelectedIndex);
                mApplyToPageBorder = combo.SelectedIndex;
            }
            OnApplyTo();
        }
        /// <summary>
        /// Shared by both style combos. The width list is rebuilt first, so a new style also resets
        /// the width to that style's default. In Custom mode the style reaches no edge unless an
        /// art border was active, and leaving art mode forces the Box preset. Otherwise the style
        /// code is stored and the current preset is replayed, rebuilding every edge with it. None
        /// is promoted to Box, so picking a style on an empty border draws a box.
        /// </summary>
        private void BorderTypeCombo_Commanding(object sender, EventArgs e)
        {
            Combo combo = sender as Combo;
            int iIndex = -1;
            if (combo != null)
            {
                InitLineWidthCombo(mActivePage == 1 ? true : false);

                // OnApplyTo runs before the Custom check, so button state and the preview are
                // refreshed even when the style is not applied.
                OnApplyTo();
                if (CheckUserSettingType() && !mIsArtBorderStatus)
                    return;
                if(mIsArtBorderStatus)
                {
                    SetArtBorder(!mIsArtBorderStatus);
                    mBorderMode = BorderMode.BTNMODE_ALLBOX;
                }

                iIndex = combo.SelectedIndex;
                // The position is mapped through item data, so position 6 stores DOUBLE_LINE (3),
                // not 6.
                BorderStyle echoStyle = (BorderStyle)combo.GetItemData(iIndex);
                if (mActivePage == 1)
                    Set.SetInt((int)ItemId.ID_PAGE_BORDERLINE_STYLE, 5, (int)echoStyle);
                else
                    Set.SetInt((int)ItemId.ID_BORDERLINE_STYLE, 5, (int)echoStyle);

                if (mBorderMode == BorderMode.BTNMODE_NONE)
                    mBorderMode = BorderMode.BTNMODE_ALLBOX;

                // OccurCommanding raises the preset button's command. That goes through
                // BtnBorderLineSet_Commanding and ChangedBorderType with the style just stored.
                switch (mBorderMode)
                {
                    case BorderMode.BTNMODE_NONE:
                        GetBtn_None().OccurCommanding();
                        break;
                    case BorderMode.BTNMODE_ALLBOX:
                        GetBtn_AllBox().OccurCommanding();
                        break;
                    case BorderMode.BTNMODE_SHADOWALL:
                        GetBtn_ShadowAll().OccurCommanding();
                        break;                    
                    case BorderMode.BTNMODE_3DRULER:    // 3D 테두리 버튼은 쪽 테두리에 존재하지 않는다, 3D케이스에서만 옵션이 변경됨
                        GetBtn_3DRuler().OccurCommanding();
                        break;                    
                    case BorderMode.BTNMODE_USER:
                        GetBtn_User().OccurCommanding();
                        break;
                }

                // A line style replaces any art choice. The art combo is set back to its none
                // entry and its handler is run; on the page tab, that handler rebuilds the edges
                // from mPageBorder with the selected style and width.
                Combo artCombo = Find("IDC_COMBO_FillOverlay") as Combo;
                if (artCombo != null && artCombo.SelectedIndex != 0)
                {
                    artCombo.SelectedIndex = 0;
                    artBorderCombo_Commanding(artCombo, null);
                }
                                
            }
        }

        /// <summary>
        /// Applies a picked colour. On the border and page tabs, a checked Custom preset makes the
        /// pick do nothing; on the shading tab it always applies. The picker id maps to its colour
        /// button, and SetButtonColorInfo stores the colour and recolours the edges. The paired
        /// Auto or Empty button is then unchecked and the preview redrawn.
        /// </summary>
        private void ColorPicker_CurrentColorChanged(object sender, EventArgs e)
        {
            var colorPicker = sender as ColorPicker;
            if (colorPicker == null) return;

            if (CheckUserSettingType() && mActivePage != 2)
                return;
            var buttonID = GetButtonID(colorPicker.Id);
            if (!string.IsNullOrEmpty(buttonID))
                SetButtonColorInfo(buttonID, colorPicker.CurrentColor);
            buttonID = GetAutoButtonID(colorPicker.Id);

            var autoButton = Find(buttonID) as Button;
            if (autoButton != null)
                autoButton.IsChecked = false;
            OnDrawPreview();
        }
        /// <summary>
        /// Shared by the three Auto buttons. The target is GetBtn_Color for the active tab, not a
        /// button derived from the sender; on tab 2 that is the hatch colour button. The colour
        /// becomes null with the Auto caption and is stored through SetButtonColorInfo under the
        /// sender's mapped button id. The paired picker is then cleared.
        /// </summary>
        private void AutoColor_Commanding(object sender, EventArgs e)
        {
            var autoButton = sender as Button;
            if (autoButton != null)
            {
                autoButton.IsChecked = true;
                var colorButton = GetBtn_Color();
                if (colorButton != null)
                {
                    colorButton.ColorInfo = null;
                    colorButton.Caption = HwordApp.StringManager.GetString(@"IDS_AutoColor", false);
                    var buttonID = GetButtonID(autoButton.Id);
                    if (!string.IsNullOrEmpty(buttonID))
                        SetButtonColorInfo(buttonID, colorButton.ColorInfo);

                    var colorPickerID = GetColorPickerButtonID(autoButton.Id);
                    var colorPicker = Find(colorPickerID) as ColorPicker;
                    if (colorPicker != null)
                        colorPicker.CurrentColor = null;
                }

            }
            OnDrawPreview();
        }
        /// <summary>
        /// Clears the fill colour. The fill item is removed from Set, and the enclosing
        /// ColorButton, found by walking up from the sender, gets no colour and the None caption.
        /// ID_SHADING_COLOR_NONECOLOR2NONECOLOR is also set to 1. When the sender has no
        /// ColorButton ancestor, only the removal and the redraw happen.
        /// </summary>
        private void EmptyColor_Commanding(object sender, EventArgs e)
        {
            if (Set.ItemExist((int)ItemId.IDC_BUTTON_FillColor))
            {
                Set.RemoveItem((int)ItemId.IDC_BUTTON_FillColor);
            }
            var colorButton = GetParentColorButton(sender as Hnc.Controls.Views.View);
            if (colorButton != null)
            {
                colorButton.ColorInfo = null;
                colorButton.Caption = HwordApp.StringManager.GetString(@"IDS_ColorNone", false);
                Set.SetInt((int)ItemId.ID_SHADING_COLOR_NONECOLOR2NONECOLOR, 5, 1);

                var autoButton = sender as Button;
                if (autoButton != null)
                    autoButton.IsChecked = true;

                var colorPickerID = GetColorPickerButtonID(autoButton.Id);
                var colorPicker = Find(colorPickerID) as ColorPicker;
                if (colorPicker != null)
                    colorPicker.CurrentColor = null;
            }

            OnDrawPreview();
        }
        /// <summary>
        /// Applies a width pick to existing edges; Custom mode ignores it and returns without a
        /// redraw. Every edge whose flag is not -1, including edges that are off, gets the selected
        /// width in twips; for example, 0.75 pt gives 15. Styles and colours are left alone, so an
        /// off edge keeps its 0 style.
        /// </summary>
        private void widthCombo_Commanding(object sender, EventArgs e)
        {
            Combo combo = sender as Combo;
            if (combo != null)
            {
                if (CheckUserSettingType())
                    return;
                int size = mBorder.Length;
                int[] tmpBorder = new int[size];
                if (mActivePage == 1)
                    mPageBorder.CopyTo(tmpBorder, 0);
                else
                    mBorder.CopyTo(tmpBorder, 0);
                for(int i = 0; i < size; i++)
                {
                    if(tmpBorder[i] >= 0)
                    {
                        //Scale.Value값을 시스템에 사용되는 단위인 twips로 변환 : value * (1440/72)
                        int iIndex = combo.SelectedIndex;
                        float comboData = (float)combo.GetItemData( iIndex );
                        int newWidth = (int)(comboData * 20.0f);
                        if (mActivePage == 1)
                            mPageBorderLineSize[i] = newWidth;
                        else
                            mBorderLineSize[i] = newWidth;
                    }
                }
            }
            OnDrawPreview();
        }

        /// <summary>
        /// Applies the art decoration width on the page tab. Each page edge whose style is not
        /// STYLE_NONE gets the spin value times 20, and the rest get 0; a spin of 12 gives 240.
        /// Edges with style 0 also count as not STYLE_NONE.
        /// </summary>
        private void pageBorderDecoWidth_Commanding(object sender, EventArgs e)
        {
            Spin spin = sender as Spin;
            if (spin == null)
                return ;
            //Scale.Value값을 시스템에 사용되는 단위인 twips로 변환 : value * (1440/72)
            if (mActivePage == 1)
            {
                int size = mPageBorderLineSize.Length;

                for (int i = 0; i < size; i++)
                {
                    if (mPageBorderLineStyle[i] != (int)BorderStyle.STYLE_NONE)
                        mPageBorderLineSize[i] = (float)(spin.Cur) * 20.0f;
                    else
                        mPageBorderLineSize[i] = 0.0f;
                }
            }
            OnDrawPreview();
        }



        /// <summary>
        /// Art selection. Only the page tab changes anything; other tabs just redraw.
        /// </summary>
        private void artBorderCombo_Commanding(object sender, EventArgs e)
        {
            Combo combo = sender as Combo;
            if (combo == null)
                return;
            
            if (mActivePage == 1)
            {
                int iIndex = combo.SelectedIndex;
                int style = (int)combo.GetItemData(iIndex);
                if ((BorderStyle)style != BorderStyle.STYLE_NONE)  // ART_NONE임을 표시하는 -1
                {
                    // Choosing art switches the page tab to art mode and sets the decoration spin
                    // from a width table indexed by combo position; position 2 (HEARTS) gives 12,
                    // stored as 240 twips. The four outer edges take the art code and that width,
                    // and every other edge is cleared. A None preset becomes Box so that the art
                    // shows.
                    SetArtBorder(true);
                    int[] artWidthList = new int[] { 0, 31, 12, 31, 12, 16, 8, 6, 12, 14, 31, 7, 10, 20 };
                    mPageBorderDecoWidth.Cur = artWidthList[iIndex];
                    float decoWidth = (float)(mPageBorderDecoWidth.Cur) * 20.0f;
                    int iSize = mPageBorderLineStyle.Length;

                    for (int i = 0; i < iSize ; i++)
                    {
                        if (i <= 3)
                        {
                            mPageBorderLineStyle[i] = style;
                            mPageBorderLineSize[i] = decoWidth;
                        }
                        else
                        {
                            mPageBorderLineStyle[i] = 0;
                            mPageBorderLineSize[i] = 0.0f;
                        }
                    }
                    if (mBorderMode == BorderMode.BTNMODE_NONE)
                    {
                        mBorderMode = BorderMode.BTNMODE_ALLBOX;
                        GetBtn_AllBox().OccurCommanding();
                    }
                }
                else
                {
                    // Choosing the none entry returns to line mode. The style comes from the page
                    // style combo, moved back to position 0 if art had cleared it, and the width
                    // from the page width combo. Each page edge whose flag is 1 gets that style
                    // and width; the others are cleared.
                    if(mBorderTypeCombo == null)
                        return;
                    else
                    {
                        SetArtBorder(false);
                        if(mBorderTypeCombo.SelectedIndex == -1)
                            mBorderTypeCombo.SelectedIndex = 0;
                        iIndex = mBorderTypeCombo.SelectedIndex;
                        style = (int)mBorderTypeCombo.GetItemData(iIndex);

                        iIndex = mWidthCombo.SelectedIndex;
                        float size = (float)mWidthCombo.GetItemData(iIndex);
                        float newWidth = (size * 20.0f);
                        int iSize = mPageBorderLineStyle.Length;
                        for (int i = 0; i < iSize; i++)
                        {
                            if (mPageBorder[i] == 1)
                            {
                                mPageBorderLineStyle[i] = style;
                                mPageBorderLineSize[i] = newWidth;
                            }
                            else
                            {
                                mPageBorderLineStyle[i] = 0;
                                mPageBorderLineSize[i] = 0.0f;
                            }
                        }
                    }
                    
                }
            }
           

            OnDrawPreview();
        }

        /// <summary>
        /// Maps a line button to an edge and toggles it through SetBorderStatus, which also picks
        /// and replays the matching preset. Unknown ids only redraw.
        /// </summary>
        private void BtnBorderLine_Commanding(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            if (btn != null)
            {
                switch (btn.Id)
                {
				case "IDC_BUTTON_DiagonalUp":
					SetBorderStatus(BorderType.TR2BL);
					break;
				case "IDC_BUTTON_Left":
                case "IDC_BUTTON_PAGE_Left":
                    SetBorderStatus(BorderType.LEFT);
                    break;
                case "IDC_BUTTON_Vertical":
                case "IDC_BUTTON_PAGE_Vertical":
                    SetBorderStatus(BorderType.INSIDE_V);
                    break;
                case "IDC_BUTTON_Right":
                case "IDC_BUTTON_PAGE_Right":
                    SetBorderStatus(BorderType.RIGHT);
                    break;
                case "IDC_BUTTON_TileAlignTop":
                case "IDC_BUTTON_PAGE_TileAlignTop":
                    SetBorderStatus(BorderType.TOP);
                    break;
                case "IDC_BUTTON_Horizontal":
                case "IDC_BUTTON_PAGE_Horizontal":
                    SetBorderStatus(BorderType.INSIDE_H);
                    break;
                case "IDC_BUTTON_TileAlignBottom":
                case "IDC_BUTTON_PAGE_TileAlignBottom":
                    SetBorderStatus(BorderType.BOTTOM);
                    break;
                case "IDC_BUTTON_DiagonalDown":
                case "IDC_BUTTON_PAGE_All":
                    SetBorderStatus(BorderType.TL2BR);
                    break;
                }
            }
            OnDrawPreview();
        }
        /// <summary>
        /// Marks the pressed preset as checked; ChangedBorderType then rebuilds the active tab's
        /// arrays from it. Code also reaches this handler through OccurCommanding when it replays a
        /// preset.
        /// </summary>
        private void BtnBorderLineSet_Commanding(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            if (btn != null)
            {
                btn.IsChecked = true;
            }
            ChangedBorderType(btn.Id);
            OnDrawPreview();
        }

        private void SpinSpace_Commanding(object sender, EventArgs e)
        {
            OnDrawPreview();
        }
        /// <summary>
        /// Switching the offset reference overwrites all four page offsets with presets: 20, 20, 80
        /// and 80 for text, or 480 each for the page edge. It stores the PageBorderOffsetFrom value
        /// and enables header and footer only for the text reference.
        /// </summary>
        private void RadioOffsetFrom_Commanding(object sender, EventArgs e)
        {
            Radio btn = sender as Radio;
            if (btn != null )
            {
                if(btn.Id == "IDC_RADIO_EditText")  // Text
                {
                    mPageSpinTop.Cur = 20.0f;
                    mPageSpinBottom.Cur = 20.0f;
                    mPageSpinLeft.Cur = 80.0f;
                    mPageSpinRight.Cur = 80.0f;
                    Set.SetInt((int)ItemId.ID_PAGE_BORDER_OFFSET_FROM, 5, (int)PageBorderOffsetFrom.TEXT);

                    if (mFooter != null)
                        mFooter.IsEnabled = true;
                    if (mHeader != null)
                        mHeader.IsEnabled = true;
                }
                else
                {
                    mPageSpinTop.Cur = 480.0f;
                    mPageSpinBottom.Cur = 480.0f;
                    mPageSpinLeft.Cur = 480.0f;
                    mPageSpinRight.Cur = 480.0f;
                    Set.SetInt((int)ItemId.ID_PAGE_BORDER_OFFSET_FROM, 5, (int)PageBorderOffsetFrom.PAGE);

                    if (mFooter != null)
                        mFooter.IsEnabled = false;
                    if (mHeader != null)
                        mHeader.IsEnabled = false;
                }
            }
            OnDrawPreview();
        }

        /// <summary>
        /// Stores the shade code for the picked position; for example, position 3 stores 10. The
        /// hatch colour controls are enabled except at position 0, the clear pattern. A hatch
        /// button with no colour shows the Auto caption.
        /// </summary>
        private void HatchStyle_Commanding(object sender, EventArgs e)
        {
            Combo combo = sender as Combo;
            if (combo != null)
            {
                Set.SetInt((int)ItemId.IDC_COMBO_HatchStyle, 5, GetPetternStyleValue(combo.SelectedIndex));
                ColorButton hatchColorButton = Find("IDC_BUTTON_HatchColor") as ColorButton;
                if (hatchColorButton != null)
                {
                    if (combo.SelectedIndex == 0)
                        hatchColorButton.IsEnabled = false;
                    else
                        hatchColorButton.IsEnabled = true;
                    if (hatchColorButton.ColorInfo == null)
                        hatchColorButton.Caption = HwordApp.StringManager.GetString("IDS_AutoColor", false);
                    var hatchColorText = Find("IDC_HatchColorName") as Label;
                    if (hatchColorText != null)
                        hatchColorText.IsEnabled = hatchColorButton.IsEnabled;
                }
            }

            OnDrawPreview();
        }
        /// <summary>
        /// Stores the target code for the shading apply-to position: position 2 stores 7 (CELL),
        /// and unknown positions store 5.
        /// </summary>
        private void ApplyToShade_Commanding(object sender, EventArgs e)
        {
            Combo combo = sender as Combo;
            if (combo != null)
            {
                Set.SetInt((int)ItemId.IDC_COMBO_ShadeApplyTo, 5, GetApplyToValue(combo.SelectedIndex));
            }
            OnDrawPreview();
        }

        #endregion

        #region BorderLineStyle Commanding에서 사용하기 위한 인터페이스
        private Button GetBtn_LineDiaUp()
        {
            // Each getter returns the page tab control when mActivePage is 1, and the border tab
            // control otherwise, as the shading tab keeps the border tab's state.
            return Find( (mActivePage != 1 ? "IDC_BUTTON_DiagonalUp" : "IDC_BUTTON_Diagonal1") ) as Button;
        }
        private Button GetBtn_LineLeft()
        {
            return Find((mActivePage != 1 ? "IDC_BUTTON_Left" : "IDC_BUTTON_PAGE_Left")) as Button;
        }
        private Button GetBtn_LineVertical()
        {
            return Find((mActivePage != 1 ? "IDC_BUTTON_Vertical" : "IDC_BUTTON_PAGE_Vertical")) as Button;
        }
        private Button GetBtn_LineRight()
        {
            return Find((mActivePage != 1 ? "IDC_BUTTON_Right" : "IDC_BUTTON_PAGE_Right")) as Button;
        }
        private Button GetBtn_LineTop()
        {
            return Find((mActivePage != 1 ? "IDC_BUTTON_TileAlignTop" : "IDC_BUTTON_PAGE_TileAlignTop")) as Button;
        }
        private Button GetBtn_LineHorizontal()
        {
            return Find((mActivePage != 1 ? "IDC_BUTTON_Horizontal" : "IDC_BUTTON_PAGE_Horizontal")) as Button;
        }
        private Button GetBtn_LineBottom()
        {
            return Find((mActivePage != 1 ? "IDC_BUTTON_TileAlignBottom" : "IDC_BUTTON_PAGE_TileAlignBottom")) as Button;
        }
        /// <summary>
        /// On the page tab, the TL2BR slot resolves to the page All button. OnApplyTo keeps that
        /// button visible, and ChangedBorderType checks it together with the box presets.
        /// </summary>
        private Button GetBtn_LineDiaDown()
        {
            return Find((mActivePage != 1 ? "IDC_BUTTON_DiagonalDown" : "IDC_BUTTON_PAGE_All")) as Button;
        }

        /// <summary>
        /// Preset button lookups follow the same tab rule. Every caller dereferences the result, so
        /// each id has to exist in the layout.
        /// </summary>
        private Button GetBtn_None()
        {
            return Find((mActivePage != 1 ? "IDC_BUTTON_None" : "IDC_BUTTON_PAGE_SET_None")) as Button;
        }
        private Button GetBtn_AllBox()
        {
            return Find((mActivePage != 1 ? "IDC_BUTTON_All" : "IDC_BUTTON_PAGE_SET_All")) as Button;
        }
        private Button GetBtn_ShadowAll()
        {
            return Find((mActivePage != 1 ? "IDC_BUTTON_Shadow" : "IDC_BUTTON_PAGE_SET_Shadow")) as Button;
        }
        private Button GetBtn_3DRuler()
        {
            return Find((mActivePage != 1 ? "IDC_BUTTON_3D" : "IDC_BUTTON_PAGE_SET_3D")) as Button;
        }
        private Button GetBtn_User()
        {
            return Find((mActivePage != 1 ? "IDC_BUTTON_Custom" : "IDC_BUTTON_PAGE_SET_Custom")) as Button;
        }

        /// <summary>
        /// On the page tab, an art selection other than position 0 makes the art combo the style
        /// source. SetBorderStatus compares the result with the art combo to know that the width
        /// comes from the decoration spin.
        /// </summary>
        private Combo GetCombo_BorderType()
        {
            if(mActivePage == 1)
            {
                Combo artCombo = Find("IDC_COMBO_FillOverlay") as Combo;
                if (artCombo != null && artCombo.SelectedIndex > 0)
                    return Find("IDC_COMBO_FillOverlay") as Combo;
                else
                    return Find("IDC_COMBO_PageBordersKind") as Combo;
            }else
                return Find("IDC_COMBO_LayoutWsKind") as Combo;
        }
        private Combo GetCombo_Width()
        {
            if (mActivePage == 1)
                return Find("IDC_COMBO_PAGE_PenWidth") as Combo;
            else
                return Find("IDC_COMBO_PenWidth") as Combo;
        }
        /// <summary>
        /// Colour source for the active tab: the page border colour for 1, the hatch colour for 2,
        /// and the border colour otherwise.
        /// </summary>
        private ColorButton GetBtn_Color()
        {
            if(mActivePage == 1)
                return Find("IDC_BUTTON_PAGE_PageBordersColor") as ColorButton;
            if (mActivePage == 2)
                return Find("IDC_BUTTON_HatchColor") as ColorButton;
            return Find("IDC_BUTTON_BordersColor") as ColorButton;
        }
        #endregion

        #region Dialog Events

        /// <summary>
        /// Before closing, the border or page tab sends its style and width positions and its
        /// colour to the engine site as properties; the shading tab sends none of these. A position
        /// of -1, such as the page style while art mode clears it, is skipped. Set and the setter
        /// events already hold the values from the last redraw.
        /// </summary>
        protected override void OnOK()
        {
            int nBorderTypeComboIndex = -1;
            int nWidthComboIndex = -1;
            if (mActivePage == 0)
            {
                Combo combo = Find("IDC_COMBO_LayoutWsKind") as Combo;
                if (combo != null)
                {
                    nBorderTypeComboIndex = combo.SelectedIndex;
                }

                combo = Find("IDC_COMBO_PenWidth") as Combo;
                if (combo != null)
                {
                    nWidthComboIndex = combo.SelectedIndex;
                }
            }
            else if (mActivePage == 1)
            {
                if (mBorderTypeCombo != null)
                {
                    nBorderTypeComboIndex = mBorderTypeCombo.SelectedIndex;
                }

                if (mWidthCombo != null)
                {
                    nWidthComboIndex = mWidthCombo.SelectedIndex;
                }
            }

            if (mActivePage < 2)
            {
                if (nBorderTypeComboIndex != -1)
                    HwordApp.Instance.EngineSiteProxy.SetProperty(11u, nBorderTypeComboIndex);

                if (nWidthComboIndex != -1)
                    HwordApp.Instance.EngineSiteProxy.SetProperty(14u, nWidthComboIndex);

                // backward compatible
                if (mActivePage == 0)
                {
                    ColorButton buttonColor = Find("IDC_BUTTON_BordersColor") as ColorButton;
                    if (buttonColor != null)
                    {
                        var set = Hnc.Office.Util.ParameterSetUtil.ToColorParameterSet(buttonColor.ColorInfo);
                        // A null result from the colour conversion skips the colour property.
                        if (set != null)
                        {
                            HwordApp.Instance.EngineSiteProxy.SetColorProperty(13u, set);
                        }
                    }
                }
                else
                {
                    if (mColorButton != null)
                    {
                        var set = Hnc.Office.Util.ParameterSetUtil.ToColorParameterSet(mColorButton.ColorInfo);
                        if (set != null)
                        {
                            HwordApp.Instance.EngineSiteProxy.SetColorProperty(13u, set);
                        }
                    }
                }
            }

            base.OnOK();
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Rebuilds a width combo's items for the position of the matching style combo and selects
        /// a default. Each case copies chosen entries of the shared pen-width source into a new
        /// data source. For example, position 6 (double line) offers entries 0, 1, 2, 4, 5 and 6,
        /// that is 0.25, 0.5, 0.75, 1.5, 2.25 and 3 pt, and selects 0.5 pt.
        /// </summary>
        private void InitLineWidthCombo(bool isPage)
        {
            Combo widthCombo=null;
            Combo styleCombo;
            if (isPage)
            {
                widthCombo = Find("IDC_COMBO_PAGE_PenWidth") as Combo;
                styleCombo = Find("IDC_COMBO_PageBordersKind") as Combo;
            }
            else
            {
                widthCombo = Find("IDC_COMBO_PenWidth") as Combo;
                styleCombo = Find("IDC_COMBO_LayoutWsKind") as Combo;
            }

            if (widthCombo != null)
            {
                Hnc.Controls.DataSource dataSourceWidth = HwordApp.DataSourceManager.GetAt("IDD_PenWidthStyle");
                Hnc.Controls.DataSource dsWidth = new Hnc.Controls.DataSource(HwordApp.ControlEngine);

                // A position outside 0 to 23, such as -1 while art mode clears the page style,
                // falls to the default case and leaves the items as they were.
                switch (styleCombo.SelectedIndex)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                        // Loops over the whole source index the nine-entry width table in
                        // CreateBorderWidthData by source position, so the source can hold at most
                        // nine entries.
                        for (int i = 0; i < dataSourceWidth.Count; i++)
                        {
                            dsWidth.Add(CreateBorderWidthData(i));
                        }
                        widthCombo.ItemsSource = dsWidth;
                        widthCombo.SelectedIndex = 1;
                        break;
                    case 6:      //  2. Double Line
                    case 7:      //  3. Triple Line
                        dsWidth.Add(CreateBorderWidthData(0));
                        dsWidth.Add(CreateBorderWidthData(1));
                        dsWidth.Add(CreateBorderWidthData(2));
                        dsWidth.Add(CreateBorderWidthData(4));
                        dsWidth.Add(CreateBorderWidthData(5));
                        dsWidth.Add(CreateBorderWidthData(6));
                        widthCombo.ItemsSource = dsWidth;
                        widthCombo.SelectedIndex = 1;
                        break;
                    // Positions 8 to 10 offer 1.5 to 6 pt and default to 3 pt.
                    case 8:
                    case 9:
                    case 10:
                        dsWidth.Add(CreateBorderWidthData(4));
                        dsWidth.Add(CreateBorderWidthData(5));
                        dsWidth.Add(CreateBorderWidthData(6));
                        dsWidth.Add(CreateBorderWidthData(7));
                        dsWidth.Add(CreateBorderWidthData(8));
                        widthCombo.ItemsSource = dsWidth;
                        widthCombo.SelectedIndex = 2;
                        break;
                    case 11:
                    case 12:
                        for (int i = 0; i < dataSourceWidth.Count; i++)
                        {
                            dsWidth.Add(CreateBorderWidthData(i));
                        }
                        widthCombo.ItemsSource = dsWidth;
                        widthCombo.SelectedIndex = 6;
                        break;
                    // Position 13 omits the last source entry; its default, position 6, is 3 pt.
                    case 13:
                        for (int i = 0; i < dataSourceWidth.Count - 1; i++)
                        {
                            dsWidth.Add(CreateBorderWidthData(i));
                        }
                        widthCombo.ItemsSource = dsWidth;
                        widthCombo.SelectedIndex = 6;
                        break;
                    case 14:
                    case 15:
                    case 16:
                        for (int i = 0; i < dataSourceWidth.Count; i++)
                        {
                            dsWidth.Add(CreateBorderWidthData(i));
                        }
                        widthCombo.ItemsSource = dsWidth;
                        widthCombo.SelectedIndex = 6;
                        break;
                    // Wave offers 0.75 and 1.5 pt, double wave offers only 0.75 pt, and dash-dot
                    // stroked offers only 3 pt.
                    case 17:
                        dsWidth.Add(CreateBorderWidthData(2));
                        dsWidth.Add(CreateBorderWidthData(4));
                        widthCombo.ItemsSource = dsWidth;
                        widthCombo.SelectedIndex = 0;
                        break;
                    case 18:
                        dsWidth.Add(CreateBorderWidthData(2));
                        widthCombo.ItemsSource = dsWidth;
                        widthCombo.SelectedIndex = 0;
                        break;
                    case 19:
                        dsWidth.Add(CreateBorderWidthData(6));
                        widthCombo.ItemsSource = dsWidth;
                        widthCombo.SelectedIndex = 0;
                        break;
                    // Emboss and engrave offer 0.75 to 6 pt and default to 3 pt. Outset and inset
                    // offer every width and default to 0.75 pt.
                    case 20:
                    case 21:
                        dsWidth.Add(CreateBorderWidthData(2));
                        dsWidth.Add(CreateBorderWidthData(4));
                        dsWidth.Add(CreateBorderWidthData(5));
                        dsWidth.Add(CreateBorderWidthData(6));
                        dsWidth.Add(CreateBorderWidthData(7));
                        dsWidth.Add(CreateBorderWidthData(8));
                        widthCombo.ItemsSource = dsWidth;
                        widthCombo.SelectedIndex = 3;
                        break;
                    case 22:
                    case 23:
                        for (int i = 0; i < dataSourceWidth.Count; i++)
                        {
                            dsWidth.Add(CreateBorderWidthData(i));
                        }
                        widthCombo.ItemsSource = dsWidth;
                        widthCombo.SelectedIndex = 2;
                        break;
                    default:
                        break;

                }
            }
        }

        /// <summary>
        /// Copies the caption and image of the source entry at the same position and puts its width
        /// in points into Tag. The width handlers cast each item's data to float and multiply by
        /// 20, so position 4 ends up as 30 twips.
        /// </summary>
        private Hnc.Controls.Data CreateBorderWidthData(int index)
        {
            float[] list = new float[] { 0.25f, 0.5f, 0.75f, 1.0f, 1.5f, 2.25f, 3.0f, 4.5f, 6.0f };
            Hnc.Controls.DataSource ds = HwordApp.DataSourceManager.GetAt("IDD_PenWidthStyle");
            var data = ds.GetAt(index);
            return new Hnc.Controls.Data(data.Caption, data.Image, null) { Tag = (object)list[index] };
        }

        /// <summary>
        /// True only when the active tab's Custom button is checked; an unset (null) check state
        /// counts as false. The shading tab uses the border tab's button.
        /// </summary>
        private bool CheckUserSettingType()
        {
            Button userButton;
            if (mActivePage == 1)
                userButton = Find("IDC_BUTTON_PAGE_SET_Custom") as Button;
            else
                userButton = Find("IDC_BUTTON_Custom") as Button;
            return (bool)(userButton.IsChecked == true) ? true : false;
        }

        /// <summary>
        /// Hit-tests a preview point against edge bands in a fixed order, so a point in two bands
        /// takes the first. The top band runs from 5 above to 10 below the top; the bottom and side
        /// bands extend 10 either way; the centre lines allow 7. For a 200 by 100 preview, (100,
        /// 50) gives INSIDE_V (band 93 to 107) and (5, 5) gives TOP. Text targets also map any
        /// other point within 5 of the rectangle to TOP.
        /// </summary>
        private BorderType GetSelectedBorderType(System.Windows.Point mouse, System.Windows.Rect rect)
        {
            double mouseX = mouse.X;
            double mouseY = mouse.Y;
            double insideV = rect.Left + (rect.Right - rect.Left) / 2.0;
            double insideH = rect.Top + (rect.Bottom - rect.Top) / 2.0;

            if ((rect.Top - 5.0) <= mouseY && mouseY <= (rect.Top + 10.0) &&
                rect.Left <= mouseX && mouseX <= rect.Right)
            {
                return BorderType.TOP;
            }
            else if(mouseY <= (rect.Bottom + 10.0) && (rect.Bottom - 10.0) <= mouseY &&
                rect.Left <= mouseX && mouseX <= rect.Right)
            {
                return BorderType.BOTTOM;
            }
            else if ((rect.Left - 10.0) <= mouseX && mouseX <= (rect.Left + 10.0) &&
                rect.Top <= mouseY && mouseY <= rect.Bottom)
            {
                return BorderType.LEFT;
            }
            else if (mouseX <= (rect.Right + 10.0) && (rect.Right - 10.0) <= mouseX &&
                rect.Top <= mouseY && mouseY <= rect.Bottom)
            {
                return BorderType.RIGHT;
            }
            else if (insideV - 7.0 <= mouseX && mouseX <= insideV + 7.0 &&
                rect.Top <= mouseY && mouseY <= rect.Bottom)
            {
                return BorderType.INSIDE_V;
            }
            else if (insideH - 7.0 <= mouseY && mouseY <= insideH + 7.0 &&
                rect.Left <= mouseX && mouseX <= rect.Right)
            {
                return BorderType.INSIDE_H;
            }
            else if( mApplyTo == (int)ApplyTo.TEXT &&
                rect.Top - 5.0 <= mouseY && mouseY <= rect.Bottom + 5.0 &&
                rect.Left - 5.0 <= mouseX && mouseX <= rect.Right + 5.0)
            {
                return BorderType.TOP;
            }
            
            return BorderType.COUNT;
        }

        /// <summary>
        /// Rebuilds the active tab's four arrays from a preset button id. The style comes from the
        /// art combo when a page art entry is chosen, otherwise from the tab's style combo. The
        /// width comes from the decoration spin for art, otherwise from the width combo, and the
        /// colour from the active colour button. None clears, Box turns on the outer edges, Shadow
        /// and 3D add included inside edges, and Custom keeps the flags but re-checks the line
        /// buttons.
        /// </summary>
        private void ChangedBorderType(string ctrlID)
        {
            bool isOK = false;
            int nApplyTo = mApplyTo;

            int style = 0;
            int iIndex = 0;
            bool bArtBorder = false;
            Combo combo;
            if (mActivePage == 1)
            {
                combo = Find("IDC_COMBO_FillOverlay") as Combo;
                if (combo == null || combo.SelectedIndex == 0)
                    combo = Find("IDC_COMBO_PageBordersKind") as Combo;
                else
                    bArtBorder = true;
            }
            else
                combo = Find("IDC_COMBO_LayoutWsKind") as Combo;
            if (combo != null)
            {
                iIndex = combo.SelectedIndex;
                // A cleared selection (-1) is moved to position 0 so that GetItemData gets a valid
                // position.
                if (iIndex < 0)
                {
                    iIndex = 0;
                    combo.SelectedIndex = 0;
                }
                style = (int)combo.GetItemData(iIndex);

                // Scratch copies of the active tab's arrays. All work happens on them, and they
                // are copied back at the end.
                int size = mBorder.Length;
                int[] borderList = new int[size];
                float[] borderWidthList = new float[size];
                int[] borderStyleList = new int[size];
                ColorInfo[] borderColorInfoList = new ColorInfo[size];

                if (mActivePage == 1)
                {
                    mPageBorder.CopyTo(borderList, 0);
                    mPageBorderLineSize.CopyTo(borderWidthList, 0);
                    mPageBorderLineStyle.CopyTo(borderStyleList, 0);
                    mPageBorderColorInfo.CopyTo(borderColorInfoList, 0);
                }
                else
                {
                    mBorder.CopyTo(borderList, 0);
                    mBorderLineSize.CopyTo(borderWidthList, 0);
                    mBorderLineStyle.CopyTo(borderStyleList, 0);
                    mBorderColorInfo.CopyTo(borderColorInfoList, 0);
                }


                // None, Custom and the three box presets set the mode. isOK then drives the outer
                // line buttons: on for Box, Shadow and 3D, off for None.
                if (ctrlID == "IDC_BUTTON_None" || ctrlID == "IDC_BUTTON_PAGE_SET_None")
                {
                    isOK = false;
                    mBorderMode = BorderMode.BTNMODE_NONE;
                }
                else if (ctrlID == "IDC_BUTTON_Custom" || ctrlID == "IDC_BUTTON_PAGE_SET_Custom")
                {
                    mBorderMode = BorderMode.BTNMODE_USER;
                }
                else
                {
                    if (ctrlID == "IDC_BUTTON_All" || ctrlID == "IDC_BUTTON_PAGE_SET_All")
                    {
                        mBorderMode = BorderMode.BTNMODE_ALLBOX;
                    }
                    else if (ctrlID == "IDC_BUTTON_Shadow" || ctrlID == "IDC_BUTTON_PAGE_SET_Shadow")
                    {
                        mBorderMode = BorderMode.BTNMODE_SHADOWALL;
                    }
                    else if (ctrlID == "IDC_BUTTON_3D" || ctrlID == "IDC_BUTTON_PAGE_SET_3D")
                    {
                        mBorderMode = BorderMode.BTNMODE_3DRULER;
                    }

                    isOK = true;
                }

                // Custom skips this whole rebuild, so user-edited edges survive a preset refresh.
                if (ctrlID != "IDC_BUTTON_Custom" && ctrlID != "IDC_BUTTON_PAGE_SET_Custom")
                {
                    // Reset Line Buttons
                    GetBtn_LineTop().IsChecked = isOK;
                    GetBtn_LineBottom().IsChecked = isOK;
                    GetBtn_LineLeft().IsChecked = isOK;
                    GetBtn_LineRight().IsChecked = isOK;

                    // For tables and cells, the inside buttons follow the Shadow or 3D button: a
                    // table turns both on, and a cell turns on only those its include flags allow.
                    // Any other preset or target turns them off.
                    if (nApplyTo == (int)ApplyTo.TABLE || nApplyTo == (int)ApplyTo.CELL)       // 3D 관련 처리
                    {
                        if (GetBtn_ShadowAll().IsChecked == true || GetBtn_3DRuler().IsChecked == true)
                        {
                            if (mIncludeHBorderLine == 1 || nApplyTo == (int)ApplyTo.TABLE)
                            {
                                GetBtn_LineHorizontal().IsChecked = true;
                            }
                            if (mIncludeVBorderLine == 1 || nApplyTo == (int)ApplyTo.TABLE)
                            {
                                GetBtn_LineVertical().IsChecked = true;
                            }
                        }
                        else
                        {
                            GetBtn_LineHorizontal().IsChecked = false;
                            GetBtn_LineVertical().IsChecked = false;
                        }

                    }
                    else
                    {
                        GetBtn_LineHorizontal().IsChecked = false;
                        GetBtn_LineVertical().IsChecked = false;
                    }

                    // On the page tab the diagonal slot is the All button, so it follows the box
                    // state. On the border tab, a preset always clears the diagonals.
                    if (mActivePage == 1)
                    {
                        GetBtn_LineDiaDown().IsChecked = isOK;  // 쪽 대각선 옵션
                    }
                    else
                    {
                        GetBtn_LineDiaDown().IsChecked = false;
                    }

                    GetBtn_LineDiaUp().IsChecked = false; // 사용되지 않는 속성..

                    if (ctrlID == "IDC_BUTTON_All" || ctrlID == "IDC_BUTTON_PAGE_All")
                    {
                        // 안쪽 테두리를 표시할 필요가 없다 
                        if (mIsApplyTable && mActivePage == 0)
                        {
                            GetBtn_LineHorizontal().IsChecked = false ;
                            GetBtn_LineVertical().IsChecked = false ;
                        }
                    }


                    // Flags for the first eight edges, by mode. For example, a cell with only the
                    // horizontal include flag under Shadow gives 1,1,1,1,1,0,0,0. A tab-0
                    // paragraph with mIsInsideH set to 1 under Shadow or 3D also gets INSIDE_H.
                    switch (mBorderMode)
                    {
                        case BorderMode.BTNMODE_NONE:
                            for (int i = 0; i < 8; i++)
                            {
                                borderList[i] = 0;
                            }
                            break;

                        case BorderMode.BTNMODE_ALLBOX:
                            for (int i = 0; i < 8; i++)
                            {
                                if (i < 4)
                                {
                                    borderList[i] = 1;
                                }
                                else
                                {
                                    borderList[i] = 0;
                                }
                            }
                            break;

                        case BorderMode.BTNMODE_SHADOWALL:
                        case BorderMode.BTNMODE_3DRULER:
                            for (int i = 0; i < 8; i++)
                            {
                                if (i < 4)
                                {
                                    borderList[i] = 1;
                                }
                                else if (i == 4 && mIncludeHBorderLine == 1 || i == 5 && mIncludeVBorderLine == 1)
                                {
                                    borderList[i] = 1;
                                }
                                else
                                {
                                    borderList[i] = 0;
                                }

                            }
                            if (mActivePage == 0)
                            {
                                if (nApplyTo == (int)ApplyTo.TABLE || nApplyTo == (int)ApplyTo.CELL)
                                {
                                    if (mIncludeHBorderLine == 1)
                                    {
                                        borderList[4] = 1;
                                    }
                                    if (mIncludeVBorderLine == 1)
                                    {
                                        borderList[5] = 1;
                                    }
                                }
                                else if (nApplyTo == (int)ApplyTo.PARAGRAPH && mIsInsideH == 1)
                                {
                                    borderList[4] = 1;
                                }
                            }
                            break;

                        case BorderMode.BTNMODE_USER:
                            break;
                    }// end of switch 

                    // Width in twips, from the art spin or from the width combo; 2.25 pt gives 45.
                    int lineWidth;
                    if (bArtBorder)
                    {
                        lineWidth = (int)(mPageBorderDecoWidth.Cur * 20.0);
                    }
                    else
                    {
                        iIndex = GetCombo_Width().SelectedIndex;
                        float comboData = (float)GetCombo_Width().GetItemData(iIndex);
                        lineWidth = (int)(comboData * 20.0f);
                    }
                    GetBtn_Color();
                    ColorInfo info = GetBtn_Color().ColorInfo;

                    // Styles, widths and colours of the first eight edges are cleared, so only the
                    // edges turned on below keep a line.
                    for (int i = 0; i < 8; i++)
                    {
                        borderStyleList[i] = 0;
                        borderWidthList[i] = 0.0f;
                        borderColorInfoList[i] = null;
                    }

                    for (int i = 0; i < 8; i++)	// 3차 수정 : 단순 cell선택의 경우에 다중라인 속성을 선택할 수 없음
                    {
                        // Outside a table, only the outer four edges can get a line. Inside a
                        // table, the inside and diagonal edges can too, except for text and
                        // paragraph targets.
                        if (mIsInTable == 1 || i == (int)BorderType.TOP || i == (int)BorderType.LEFT || i == (int)BorderType.RIGHT || i == (int)BorderType.BOTTOM)
                        {
                            if (nApplyTo != (int)ApplyTo.TEXT && nApplyTo != (int)ApplyTo.PARAGRAPH || i == (int)BorderType.TOP || i == (int)BorderType.LEFT || i == (int)BorderType.RIGHT || i == (int)BorderType.BOTTOM)
                            {
                                // An on edge gets the width and colour. Its style is mirrored on
                                // the right and bottom edges only for the preset and target
                                // combinations tested next; otherwise the edge gets the plain
                                // style.
                                if (borderList[i] == 1)
                                {
                                    borderWidthList[i] = lineWidth;
                                    borderColorInfoList[i] = info;
                                    // Mirroring applies to tables with Box or 3D; to cells with
                                    // Box, or with 3D when an inside line is included; and to
                                    // text, paragraph or page targets with Box or Shadow.
                                    if ((nApplyTo == (int)ApplyTo.TABLE && (mBorderMode == BorderMode.BTNMODE_ALLBOX || mBorderMode == BorderMode.BTNMODE_3DRULER)) ||
                                        (nApplyTo == (int)ApplyTo.CELL &&
                                        (((mIncludeVBorderLine == 1 || mIncludeHBorderLine == 1) && (mBorderMode == BorderMode.BTNMODE_ALLBOX || mBorderMode == BorderMode.BTNMODE_3DRULER)) || ((mIncludeVBorderLine == 0 && mIncludeHBorderLine == 0) && mBorderMode == BorderMode.BTNMODE_ALLBOX)))
                                        || ((nApplyTo == (int)ApplyTo.TEXT || nApplyTo == (int)ApplyTo.PARAGRAPH || mActivePage == 1) && (mBorderMode == BorderMode.BTNMODE_ALLBOX || mBorderMode == BorderMode.BTNMODE_SHADOWALL)))
                                    {
                                        // same을 사용해 하나의 속성을 정할 수 있도록 사전에 방지
                                        if (style == 9)
                                        {
                                            // Two-tone styles are mirrored on the right and bottom
                                            // edges so that both halves of the box face the same
                                            // way. The pairs are 9/10, 12/13, 15/16, 22/23 and
                                            // 24/25. The continue skips only the plain style
                                            // below; width and colour are already set.
                                            if (i == (int)BorderType.RIGHT || i == (int)BorderType.BOTTOM)
                                            {
                                                borderStyleList[i] = 10;
                                                continue;
                                            }
                                        }
                                        if (style == 10)
                                        {
                                            if (i == (int)BorderType.RIGHT || i == (int)BorderType.BOTTOM)
                                            {
                                                borderStyleList[i] = 9;
                                                continue;
                                            }
                                        }
                                        if (style == 12)
                                        {
                                            if (i == (int)BorderType.RIGHT || i == (int)BorderType.BOTTOM)
                                            {
                                                borderStyleList[i] = 13;
                                                continue;
                                            }
                                        }
                                        if (style == 13)
                                        {
                                            if (i == (int)BorderType.RIGHT || i == (int)BorderType.BOTTOM)
                                            {
                                                borderStyleList[i] = 12;
                                                continue;
                                            }
                                        }
                                        if (style == 15)
                                        {
                                            if (i == (int)BorderType.RIGHT || i == (int)BorderType.BOTTOM)
                                            {
                                                borderStyleList[i] = 16;
                                                continue;
                                            }
                                        }
                                        if (style == 16)
                                        {
                                            if (i == (int)BorderType.RIGHT || i == (int)BorderType.BOTTOM)
                                            {
                                                borderStyleList[i] = 15;
                                                continue;
                                            }
                                        }
                                        if (style == 22)
                                        {
                                            if (i == (int)BorderType.RIGHT || i == (int)BorderType.BOTTOM)
                                            {
                                                borderStyleList[i] = 23;
                                                continue;
                                            }
                                        }
                                        if (style == 23)
                                        {
                                            if (i == (int)BorderType.RIGHT || i == (int)BorderType.BOTTOM)
                                            {
                                                borderStyleList[i] = 22;
                                                continue;
                                            }
                                        }
                                        if (style == 24)
                                        {
                                            if (i == (int)BorderType.RIGHT || i == (int)BorderType.BOTTOM)
                                            {
                                                borderStyleList[i] = 25;
                                                continue;
                                            }
                                        }
                                        if (style == 25)
                                        {
                                            if (i == (int)BorderType.RIGHT || i == (int)BorderType.BOTTOM)
                                            {
                                                borderStyleList[i] = 24;
                                                continue;
                                            }
                                        }
                                        borderStyleList[i] = style;
                                    }
                                    else
                                    {
                                        borderStyleList[i] = style;
                                    }
                                    // 문서 시스템 가이드라인에 대해 반대되는 스타일에 대한 컨버팅은 System 함수에서 해 주고 있음

                                    if (mBorderMode == BorderMode.BTNMODE_3DRULER &&
                                        (nApplyTo == (int)ApplyTo.TABLE || nApplyTo == (int)ApplyTo.CELL) &&
                                        mActivePage == 0 && (i == (int)BorderType.INSIDE_H || i == (int)BorderType.INSIDE_V))
                                    {
                                        // 3D on a border-tab table or cell target forces the
                                        // inside lines to a single line of 6 twips (0.3 pt).
                                        // SetStatusButton_MultiAreaSelected recognises a single
                                        // inside line of width 6 as 3D, so the two values have to
                                        // change together.
                                        borderWidthList[i] = 6.0f;
                                        borderStyleList[i] = (int)BorderStyle.SINGLE;
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Custom re-checks each line button from the current flags; only a flag of
                    // exactly 1 checks a button.
                    GetBtn_LineTop().IsChecked = (borderList[0] == 1) ? true : false;
                    GetBtn_LineBottom().IsChecked = (borderList[2] == 1) ? true : false;
                    GetBtn_LineLeft().IsChecked = (borderList[1] == 1) ? true : false;
                    GetBtn_LineRight().IsChecked = (borderList[3] == 1) ? true : false;
                    GetBtn_LineHorizontal().IsChecked = (borderList[4] == 1) ? true : false;
                    GetBtn_LineVertical().IsChecked = (borderList[5] == 1) ? true : false;
                    GetBtn_LineDiaDown().IsChecked = (borderList[(int)BorderType.TL2BR] == 1) ? true : false;
                    GetBtn_LineDiaUp().IsChecked = (borderList[(int)BorderType.TR2BL] == 1) ? true : false;
                }

                // setting border sets
                if (mActivePage == 1)
                {
                    // The scratch arrays overwrite the active tab's arrays element by element.
                    borderList.CopyTo(mPageBorder, 0);
                    borderWidthList.CopyTo(mPageBorderLineSize, 0);
                    borderStyleList.CopyTo(mPageBorderLineStyle, 0);
                    borderColorInfoList.CopyTo(mPageBorderColorInfo, 0);
                }
                else
                {
                    borderList.CopyTo(mBorder, 0);
                    borderWidthList.CopyTo(mBorderLineSize, 0);
                    borderStyleList.CopyTo(mBorderLineStyle, 0);
                    borderColorInfoList.CopyTo(mBorderColorInfo, 0);
                }

                // The shadow flag is 1 only for the Shadow preset outside tables and cells, -1 for
                // Custom, and 0 otherwise; the frame flag is always -1. Both go to the active
                // tab's items.
                mIsFrame = -1;
                mIsShadow = 0;
                if ((bool)GetBtn_ShadowAll().IsChecked == true)
                {
                    if (nApplyTo == (int)ApplyTo.CELL || nApplyTo == (int)ApplyTo.TABLE)
                        mIsShadow = 0;
                    else
                        mIsShadow = 1;
                }
                else if ((bool)GetBtn_User().IsChecked == true)
                {
                    mIsShadow = -1;
                }

                if (mActivePage == 1)
                {
                    Set.SetInt((int)ItemId.ID_PAGE_BORDERLINE_FRAME, 4, mIsFrame);
                    Set.SetInt((int)ItemId.ID_PAGE_BORDERLINE_SHADOW, 4, mIsShadow);
                }
                else
                {
                    Set.SetInt((int)ItemId.ID_BORDERLINE_FRAME, 4, mIsFrame);
                    Set.SetInt((int)ItemId.ID_BORDERLINE_SHADOW, 4, mIsShadow);
                }
            }//if(combo != null)
        }

        /// <summary>
        /// Maps a picker, Auto or Empty id to the colour button it feeds. Unknown ids give an empty
        /// string, which callers treat as no button.
        /// </summary>
        private string GetButtonID(string pickerID)
        {
            switch (pickerID)
            {
                case "IDC_COLORPICKER_BordersColor":
                case "IDC_BUTTON_BordersColorAuto":
                    return "IDC_BUTTON_BordersColor";
                case "IDC_COLORPICKER_FillColor":
                case "IDC_FillEmpty":
                    return "IDC_BUTTON_FillColor";
                case "IDC_COLORPICKER_HatchColor":
                case "IDC_BUTTON_HatchColorAuto":
                    return "IDC_BUTTON_HatchColor";
                case "IDC_COLORPICKER_PAGE_BordersColor":
                case "IDC_BUTTON_PAGE_BordersColorAuto":
                    return "IDC_BUTTON_PAGE_PageBordersColor";
            }
            return "";
        }

        /// <summary>
        /// Maps an Auto or Empty button to its picker; unknown ids give an empty string.
        /// </summary>
        private string GetColorPickerButtonID(string buttonID)
        {
            switch (buttonID)
            {
                case "IDC_BUTTON_BordersColorAuto":
                    return "IDC_COLORPICKER_BordersColor";
                case "IDC_FillEmpty":
                    return "IDC_COLORPICKER_FillColor";
                case "IDC_BUTTON_HatchColorAuto":
                    return "IDC_COLORPICKER_HatchColor";
                case "IDC_BUTTON_PAGE_BordersColorAuto":
                    return "IDC_COLORPICKER_PAGE_BordersColor";
            }
            return "";
        }

        /// <summary>
        /// Maps a picker to its Auto or Empty button; unknown ids give an empty string.
        /// </summary>
        private string GetAutoButtonID(string pickerID)
        {
            switch (pickerID)
            {
                case "IDC_COLORPICKER_BordersColor":
                    return "IDC_BUTTON_BordersColorAuto";
                case "IDC_COLORPICKER_FillColor":
                    return "IDC_FillEmpty";
                case "IDC_COLORPICKER_HatchColor":
                    return "IDC_BUTTON_HatchColorAuto";
                case "IDC_COLORPICKER_PAGE_BordersColor":
                    return "IDC_BUTTON_PAGE_BordersColorAuto";
            }
            return "";
        }

		/// <summary>
		/// Sets a colour button's colour and stores it under that button's Set item; an unknown id
		/// falls back to the border colour item. For any button other than fill and hatch, it also
		/// recolours every edge of the active tab whose flag is above 0. With flags 1,0,1,0, only
		/// TOP and BOTTOM change.
		/// </summary>
		private void SetButtonColorInfo(string buttonID, ColorInfo colorInfo)
        {
            // 매 클릭 마다, ColorButton의 정보가 업데이트 되어서, preview유저가 보는 preview의 light값 적용
            ColorButton colorButton = Find(buttonID) as ColorButton;
            if (colorButton == null)
                return;

            colorButton.ColorInfo = colorInfo;
            int size = mBorder.Length;
            int[] borderList = new int[size];
            float[] borderWidthList = new float[size];
            int[] borderStyleList = new int[size];
            ColorInfo[] borderColorInfoList = new ColorInfo[size];

            if (mActivePage == 1)
            {
                mPageBorder.CopyTo(borderList, 0);
                mPageBorderLineSize.CopyTo(borderWidthList, 0);
                mPageBorderLineStyle.CopyTo(borderStyleList, 0);
                mPageBorderColorInfo.CopyTo(borderColorInfoList, 0);
            }
            else
            {
                mBorder.CopyTo(borderList, 0);
                mBorderLineSize.CopyTo(borderWidthList, 0);
                mBorderLineStyle.CopyTo(borderStyleList, 0);
                mBorderColorInfo.CopyTo(borderColorInfoList, 0);
            }

            // The converted set is disposed as soon as it is stored.
            var colorSet = Hword.Util.HwordParameterSetUtil.ToColorParameterSet(colorInfo);
            switch (buttonID)
            {
                case "IDC_BUTTON_BordersColor":
                    Set.SetItemSet((int)ItemId.ID_BORDERLINE_COLOR, colorSet);
                    break;
                case "IDC_BUTTON_FillColor":
                    Set.SetItemSet((int)ItemId.IDC_BUTTON_FillColor, colorSet);
                    break;
                case "IDC_BUTTON_HatchColor":
                    Set.SetItemSet((int)ItemId.IDC_BUTTON_HatchColor, colorSet);
                    break;
                case "IDC_BUTTON_PAGE_PageBordersColor":
                    Set.SetItemSet((int)ItemId.ID_PAGE_BORDERLINE_COLOR, colorSet);
                    break;
                default:
                    Set.SetItemSet((int)ItemId.ID_BORDERLINE_COLOR, colorSet);
                    break;
            }

			colorSet.Dispose();
			colorSet = null;

			if (buttonID != "IDC_BUTTON_FillColor" && buttonID != "IDC_BUTTON_HatchColor")	{			
				for (int i = 0; i < size; i++)
				{
					if (borderList[i] > 0)
					{
						borderColorInfoList[i] = colorInfo;
					}
				}
			}
            
            if (mActivePage == 1)
            {
                borderList.CopyTo(mPageBorder, 0);
                borderWidthList.CopyTo(mPageBorderLineSize, 0);
                borderStyleList.CopyTo(mPageBorderLineStyle, 0);
                borderColorInfoList.CopyTo(mPageBorderColorInfo, 0);
            }
            else
            {
                borderList.CopyTo(mBorder, 0);
                borderWidthList.CopyTo(mBorderLineSize, 0);
                borderStyleList.CopyTo(mBorderLineStyle, 0);
                borderColorInfoList.CopyTo(mBorderColorInfo, 0);
            }
        }

        /// <summary>
        /// Returns the view itself or its nearest ancestor that is a ColorButton. It returns null
        /// when the view is null or no such ancestor exists.
        /// </summary>
        private ColorButton GetParentColorButton(Hnc.Controls.Views.View view)
        {
            if (view == null)
                return null;
            ColorButton colorButton = null;
            for (; view != null; view = view.Parent)
            {
                colorButton = view as ColorButton;
                if (colorButton != null)
                    break;
            }
            return colorButton;
        }

        /// <summary>
        /// Refreshes button visibility, check state and the spacing spins for the current target.
        /// It then sets captions and images, replays the checked preset through ChangedBorderType,
        /// and redraws. On the page tab, only the All (TL2BR) button stays visible among the inside
        /// and diagonal buttons.
        /// </summary>
        private void OnApplyTo()
        {

            if (mActivePage != 1)
            {
                switch (mApplyTo)
                {
                    // Text borders are all or nothing: if any outer button is checked, all four
                    // become checked, otherwise none are. Inside and diagonal buttons are cleared
                    // and hidden, and the spacing spins are disabled.
                    case (int)ApplyTo.TEXT:
                        {
                            mSpinTop.IsEnabled = false;
                            mSpinBottom.IsEnabled = false;
                            mSpinLeft.IsEnabled = false;
                            mSpinRight.IsEnabled = false;
                            bool isChecked = false;
                            if (GetBtn_LineTop().IsChecked == true || GetBtn_LineBottom().IsChecked == true ||
                                GetBtn_LineLeft().IsChecked == true || GetBtn_LineRight().IsChecked == true)
                            {
                                isChecked = true;
                            }

                            GetBtn_LineLeft().IsChecked = isChecked;
                            GetBtn_LineRight().IsChecked = isChecked;
                            GetBtn_LineTop().IsChecked = isChecked;
                            GetBtn_LineBottom().IsChecked = isChecked;

                            GetBtn_LineHorizontal().IsChecked = false;
                            GetBtn_LineVertical().IsChecked = false;
                            GetBtn_LineDiaUp().IsChecked = false;
                            GetBtn_LineDiaDown().IsChecked = false;

                            (GetBtn_LineHorizontal()).Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
                            (GetBtn_LineVertical()).Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
                            (GetBtn_LineDiaUp()).Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
                            (GetBtn_LineDiaDown()).Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
                        }
                        break;

                    // Paragraphs allow spacing but no inside or diagonal lines.
                    case (int)ApplyTo.PARAGRAPH:
                        {
                            mSpinTop.IsEnabled = true;
                            mSpinBottom.IsEnabled = true;
                            mSpinLeft.IsEnabled = true;
                            mSpinRight.IsEnabled = true;
                            GetBtn_LineHorizontal().IsChecked = false;
                            GetBtn_LineVertical().IsChecked = false;
                            GetBtn_LineDiaUp().IsChecked = false;
                            GetBtn_LineDiaDown().IsChecked = false;

                            (GetBtn_LineHorizontal()).Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
                            (GetBtn_LineVertical()).Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
                            (GetBtn_LineDiaUp()).Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
                            (GetBtn_LineDiaDown()).Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
                        }
                        break;

                    // Cells reload the include flags from the cell items and show each inside
                    // button only when its flag is 1; the diagonals are shown. An included inside
                    // button is checked when its edge flag is 1 or its style is neither 0 nor 196.
                    case (int)ApplyTo.CELL:
                        {
                            mSpinTop.IsEnabled = false;
                            mSpinBottom.IsEnabled = false;
                            mSpinLeft.IsEnabled = false;
                            mSpinRight.IsEnabled = false;

                            mIncludeHBorderLine = Set.GetInt((int)ItemId.ID_BORDER_STATUS_BORDER_INCLUDE_CELL_INSIDE_H_BORDERLINE);
                            mIncludeVBorderLine = Set.GetInt((int)ItemId.ID_BORDER_STATUS_BORDER_INCLUDE_CELL_INSIDE_V_BORDERLINE);
                            if (mIncludeHBorderLine == 1)
                                (GetBtn_LineHorizontal()).Visibility = Hnc.Controls.AttrType.Visibility.Visible;
                            else
                                (GetBtn_LineHorizontal()).Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
                            if (mIncludeVBorderLine == 1)
                                (GetBtn_LineVertical()).Visibility = Hnc.Controls.AttrType.Visibility.Visible;
                            else
                                (GetBtn_LineVertical()).Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
                            (GetBtn_LineDiaUp()).Visibility = Hnc.Controls.AttrType.Visibility.Visible;
                            (GetBtn_LineDiaDown()).Visibility = Hnc.Controls.AttrType.Visibility.Visible;

                            if (mIncludeHBorderLine == 1)
                            {
                                if (mBorder[(int)BorderType.INSIDE_H] == 1 ||
                                    (mBorderLineStyle[(int)BorderType.INSIDE_H] != 0 && mBorderLineStyle[(int)BorderType.INSIDE_H] != 196))
                                    GetBtn_LineHorizontal().IsChecked = true;
                                else
                                    GetBtn_LineHorizontal().IsChecked = false;
                            }
                            else
                                GetBtn_LineHorizontal().IsChecked = false;
                            if (mIncludeVBorderLine == 1)
                            {
                                if (mBorder[(int)BorderType.INSIDE_V] == 1 ||
                                    (mBorderLineStyle[(int)BorderType.INSIDE_V] != 0 && mBorderLineStyle[(int)BorderType.INSIDE_V] != 196))
                                    GetBtn_LineVertical().IsChecked = true;
                                else
                                    GetBtn_LineVertical().IsChecked = false;
                            }
                            else
                                GetBtn_LineVertical().IsChecked = false;

                            // Diagonals are enabled only for the single, dashed, dot-dash,
                            // dot-dot-dash and double line styles; any other style disables them.
                            int style1 = (GetCombo_BorderType()).SelectedIndex;
                            BorderStyle echoStyle = (BorderStyle)(GetCombo_BorderType()).GetItemData(style1);
                            switch (echoStyle)
                            {
                                case BorderStyle.SINGLE:
                                case BorderStyle.DASHED:
                                case BorderStyle.DOT_DASH:
                                case BorderStyle.DOT_DOT_DASH:
                                case BorderStyle.DOUBLE_LINE:
                                    (GetBtn_LineDiaUp()).IsEnabled = true;
                                    (GetBtn_LineDiaDown()).IsEnabled = true;
                                    break;
                                default:
                                    (GetBtn_LineDiaUp()).IsEnabled = false;
                                    (GetBtn_LineDiaDown()).IsEnabled = false;
                                    break;
                            }

                            mIsShadow = 0;
                        }
                        break;

                    // Tables reload the include flags from the table items and read the active
                    // tab's arrays. Both inside buttons are unchecked first, and each included one
                    // is re-checked by the same flag-or-style test as for cells. Diagonals follow
                    // the same style rule, but their visibility is not changed here.
                    case (int)ApplyTo.TABLE:
                        {
                            int size = mBorder.Length;
                            int[] tmpBorder = new int[size];
                            int[] tmpBorderLineStyle = new int[size];
                            mIncludeHBorderLine = Set.GetInt((int)ItemId.ID_BORDER_STATUS_BORDER_INCLUDE_TABLE_INSIDE_H_BORDERLINE);
                            mIncludeVBorderLine = Set.GetInt((int)ItemId.ID_BORDER_STATUS_BORDER_INCLUDE_TABLE_INSIDE_V_BORDERLINE);
                            if (mActivePage == 1)
                            {
                                mPageBorder.CopyTo(tmpBorder, 0);
                                mPageBorderLineStyle.CopyTo(tmpBorderLineStyle, 0);
                            }
                            else
                            {
                                mBorder.CopyTo(tmpBorder, 0);
                                mBorderLineStyle.CopyTo(tmpBorderLineStyle, 0);
                            }

                            GetBtn_LineHorizontal().IsChecked = false;
                            GetBtn_LineVertical().IsChecked = false;

                            mSpinTop.IsEnabled = false;
                            mSpinBottom.IsEnabled = false;
                            mSpinLeft.IsEnabled = false;
                            mSpinRight.IsEnabled = false;

                            if (mIncludeHBorderLine == 1)
                            {
                                if (tmpBorder[(int)BorderType.INSIDE_H] == 1 ||
                                    (tmpBorderLineStyle[(int)BorderType.INSIDE_H] != 0 && tmpBorderLineStyle[(int)BorderType.INSIDE_H] != 196))
                                    GetBtn_LineHorizontal().IsChecked = true;
                                else
                                    GetBtn_LineHorizontal().IsChecked = false;
                            }
                            if (mIncludeVBorderLine == 1)
                            {
                                if (tmpBorder[(int)BorderType.INSIDE_V] == 1 ||
                                    (tmpBorderLineStyle[(int)BorderType.INSIDE_V] != 0 && tmpBorderLineStyle[(int)BorderType.INSIDE_V] != 196))
                                    GetBtn_LineVertical().IsChecked = true;
                                else
                                    GetBtn_LineVertical().IsChecked = false;
                            }

                            if (mIncludeHBorderLine == 1)
                                GetBtn_LineHorizontal().Visibility = Hnc.Controls.AttrType.Visibility.Visible;
                            else
                                GetBtn_LineHorizontal().Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
                            if (mIncludeVBorderLine == 1)
                                GetBtn_LineVertical().Visibility = Hnc.Controls.AttrType.Visibility.Visible;
                            else
                                GetBtn_LineVertical().Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;

                            mIsShadow = 0;

                            int style1 = (GetCombo_BorderType()).SelectedIndex;
                            BorderStyle echoStyle = (BorderStyle)(GetCombo_BorderType()).GetItemData(style1);

                            switch (echoStyle)
                            {
                                case BorderStyle.SINGLE:
                                case BorderStyle.DASHED:
                                case BorderStyle.DOT_DASH:
                                case BorderStyle.DOT_DOT_DASH:
                                case BorderStyle.DOUBLE_LINE:
                                    (GetBtn_LineDiaUp()).IsEnabled = true;
                                    (GetBtn_LineDiaDown()).IsEnabled = true;
                                    break;
                                default:
                                    (GetBtn_LineDiaUp()).IsEnabled = false;
                                    (GetBtn_LineDiaDown()).IsEnabled = false;
                                    break;
                            }
                        }
                        break;

                    default:
                        {
                            break;
                        }
                }
            }
            else  // mActivePage == 1
            {
                (GetBtn_LineHorizontal()).Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
                (GetBtn_LineVertical()).Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
                (GetBtn_LineDiaUp()).Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
                (GetBtn_LineDiaDown()).Visibility = Hnc.Controls.AttrType.Visibility.Visible;
            }
            // 기본 각각의 버튼이미지 및 텍스트 설정
            // Set None Border Info
            SetBtnCaptionImage_None();
            // Set Box Border Info
            SetBtnCaptionImage_Box();
            // Set AllShadow Border Info
            SetBtnCaptionImage_AllShadow();
            // Set 3DMarking Info
            SetBtnCaptionImage_3DMarking();
            // Set User Border Info
            SetBtnCaptionImage_User();

            // Caption 설정 완료 이어서 Draw 실시
            // none
            if (GetBtn_None().IsChecked == true)
            {
                // The first checked preset in the order None, Box, Shadow, 3D wins; when none is
                // checked, the Custom id is replayed.
                ChangedBorderType(GetBtn_None().Id);
            }
            // box
            else if (GetBtn_AllBox().IsChecked == true)
            {
                ChangedBorderType(GetBtn_AllBox().Id);
            }
            // shadow
            else if (GetBtn_ShadowAll().IsChecked == true)
            {
                ChangedBorderType(GetBtn_ShadowAll().Id);
            }
            // 3D
            else if (GetBtn_3DRuler().IsChecked == true)
            {
                ChangedBorderType(GetBtn_3DRuler().Id);
            }
            // 사용자 설정
            else
            {
                ChangedBorderType(GetBtn_User().Id);
            }

            OnDrawPreview();
        }

        /// <summary>
        /// Switches the page tab between art and line mode. Art mode clears the style selection,
        /// shows None as its text, disables the colour button, hides the width combo and shows the
        /// decoration spin. Line mode reverses these and re-enables the style combo. All four
        /// controls have to exist.
        /// </summary>
        private void SetArtBorder(bool isArtBorder)
        {
            if (isArtBorder == true)
            {
                mBorderTypeCombo.SelectedIndex = -1;
                mBorderTypeCombo.SetNoneEditableText(new Hnc.Controls.Data(Engine.StringManager.GetString("IDS_None", false), null, null));
                mColorButton.IsEnabled = false;
                mWidthCombo.Visibility = Hnc.Controls.AttrType.Visibility.Hidden; // Text가 사라질 경우 배치가 변경되므로, Art 테두리선에 관한 Combobox 컨트롤에 대하여 Visibility나 Collapse를 사용하면 안된다.
                mPageBorderDecoWidth.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
            }
            else
            {
                mBorderTypeCombo.IsEnabled = true;
                mColorButton.IsEnabled = true;
                mWidthCombo.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
                mPageBorderDecoWidth.Visibility = Hnc.Controls.AttrType.Visibility.Hidden ;
            }
            mIsArtBorderStatus = isArtBorder;
        }
        // 문서에 접근하여 버튼의 상태를 업데이트
        private void SetTextAndTableBorderStatus()
        {
            // Takes a snapshot of the active tab's arrays and classifies it into a preset button.
            // On the page tab, any style of 26 or more marks an art border. The art combo then
            // selects the entry with that code, art mode is set, and the decoration spin takes the
            // first positive width divided by 20, so 240 gives 12.
            int size = mBorder.Length;
            int[] tmpBorder = new int[size];
            float[] tmpBorderLineSize = new float[size];
            int[] tmpBorderLineStyle = new int[size];
            ColorInfo[] tmpBorderLineColorInfo = new ColorInfo[size];

            if (mActivePage == 1)
            {
                mPageBorder.CopyTo(tmpBorder, 0);
                mPageBorderLineSize.CopyTo(tmpBorderLineSize, 0);
                mPageBorderLineStyle.CopyTo(tmpBorderLineStyle, 0);
                mPageBorderColorInfo.CopyTo(tmpBorderLineColorInfo, 0);

                bool isChecked = false;
                for (int i = 0; i < size; i++)
                {
                    if (mPageBorderLineStyle[i] >= (int)BorderStyle.APPLES)
                    {
                        var artCombo = Find("IDC_COMBO_FillOverlay") as Combo;
                        if (artCombo != null)
                        {
                            foreach (Hnc.Controls.Data data in artCombo.ItemsSource)
                            {
                                if (data.Tag != null)
                                {
                                    if ((int)data.Tag == mPageBorderLineStyle[i])
                                    {
                                        artCombo.SelectedIndex = data.DataSourceIndex;
                                        break;
                                    }
                                }
                            }
                        }
                        isChecked = true;
                        break;
                    }
                }
                SetArtBorder(isChecked);
                if (isChecked)
                {
                    for (int i = 0; i < size; i++)
                    {
                        if (mPageBorderLineSize[i] > 0)
                        {
                            mPageBorderDecoWidth.Cur = (double)(mPageBorderLineSize[i] / 20.0f);
                            break;
                        }
                    }
                }
            }
            else
            {
                mBorder.CopyTo(tmpBorder, 0);
                mBorderLineSize.CopyTo(tmpBorderLineSize, 0);
                mBorderLineStyle.CopyTo(tmpBorderLineStyle, 0);
                mBorderColorInfo.CopyTo(tmpBorderLineColorInfo, 0);
            }

            // The one-area rules apply to page borders and single-area targets. The multi-area
            // rules apply to text or paragraph with an inside horizontal line, to cells with any
            // include flag, and always to tables.
            if (mActivePage == 1)
            {
                SetStatusButton_OneAreaSelected(tmpBorder, tmpBorderLineStyle, tmpBorderLineSize, tmpBorderLineColorInfo);
            }
            else { // 문단 및 셀, 문서에 관한 조건
                switch (mApplyTo)
                {
                    case (int)ApplyTo.TEXT:
                    case (int)ApplyTo.PARAGRAPH:
                        {
                            if (mIncludeHBorderLine == 1)
                            {
                                SetStatusButton_MultiAreaSelected(tmpBorder, tmpBorderLineStyle, tmpBorderLineSize, tmpBorderLineColorInfo);
                            }
                            else
                            {
                                SetStatusButton_OneAreaSelected(tmpBorder, tmpBorderLineStyle, tmpBorderLineSize, tmpBorderLineColorInfo);
                            }

                        }

                        break;
                    case (int)ApplyTo.CELL:     // Table
                        {
                            if (mIncludeHBorderLine == 1 || mIncludeVBorderLine == 1)
                            {
                                SetStatusButton_MultiAreaSelected(tmpBorder, tmpBorderLineStyle, tmpBorderLineSize, tmpBorderLineColorInfo);
                            }
                            else
                            {
                                SetStatusButton_OneAreaSelected(tmpBorder, tmpBorderLineStyle, tmpBorderLineSize, tmpBorderLineColorInfo);
                            }
                        }
                        break;
                    case (int)ApplyTo.TABLE:        // Table
                        {
                            SetStatusButton_MultiAreaSelected(tmpBorder, tmpBorderLineStyle, tmpBorderLineSize, tmpBorderLineColorInfo);
                        }
                        break;
                    default:
                        {
                            SetStatusButton_OneAreaSelected(tmpBorder, tmpBorderLineStyle, tmpBorderLineSize, tmpBorderLineColorInfo);
                        }
                        break;
                }
            }
        }
        // This function set/(return) the padding and default button setting!
        private void SetBorderStatusFromStatusButton()
        {
            // 3D == ShadingApplyToTable
            bool is3DType = (mApplyTo == (int)ApplyTo.TABLE); //Shading Table 3D 테두리 유형에 해당하는 경우 : Shadow와 유사
            bool isShadowType = (mApplyTo == (int)ApplyTo.CELL);    // Shading Cell Shdow 테두리 유형, alt + 3

            int size = mBorder.Length;
            int[] tmpBorder = new int[size];
            // none option
            if (GetBtn_None().IsChecked == true)
            {
                tmpBorder[0] = 0;
                tmpBorder[1] = 0;
                tmpBorder[2] = 0;
                tmpBorder[3] = 0;
                tmpBorder[4] = 0;
                tmpBorder[5] = 0;
                tmpBorder[6] = 0;
                tmpBorder[7] = 0;
                mIsShadow = 0;
            }
            // all option
            else if (GetBtn_AllBox().IsChecked == true)
            {
                tmpBorder[0] = 1;
                tmpBorder[1] = 1;
                tmpBorder[2] = 1;
                tmpBorder[3] = 1;
                tmpBorder[4] = 0;
                tmpBorder[5] = 0;
                tmpBorder[6] = 0;
                tmpBorder[7] = 0;
                mIsShadow = 0;
            }
            // shadow All
            else if (GetBtn_ShadowAll().IsChecked == true)
            {
                // Shadow adds both inside edges for tables and the included ones for cells. The
                // shadow flag is 1 only when neither target applies.
                tmpBorder[0] = 1;
                tmpBorder[1] = 1;
                tmpBorder[2] = 1;
                tmpBorder[3] = 1;
                tmpBorder[4] = 0;
                tmpBorder[5] = 0;
                tmpBorder[6] = 0;
                tmpBorder[7] = 0;

                if (is3DType)
                {
                    tmpBorder[4] = 1;
                    tmpBorder[5] = 1;
                }
                else if (isShadowType)
                {
                    tmpBorder[4] = mIncludeHBorderLine;
                    tmpBorder[5] = mIncludeVBorderLine;
                }
              
                if (isShadowType || is3DType)
                {
                    mIsShadow = 0;   // when multi options need the paint command effects
                }
                else
                {
                    mIsShadow = 1;
                }
            }
            // 3D All
            else if (GetBtn_3DRuler().IsChecked == true)
            {
                tmpBorder[0] = 1;
                tmpBorder[1] = 1;
                tmpBorder[2] = 1;
                tmpBorder[3] = 1;
                tmpBorder[4] = 0;
                tmpBorder[5] = 0;
                tmpBorder[6] = 0;
                tmpBorder[7] = 0;

                if (is3DType)
                {
                    tmpBorder[4] = 1;
                    tmpBorder[5] = 1;
                    mPageBorder[4] = 1;
                    mPageBorder[5] = 1;
                    mPageBorderLineSize[4] = 6f;
                    mPageBorderLineSize[5] = 6f;
                    ColorButton colorButton = Find("IDC_BUTTON_BordersColor") as ColorButton;
                    if(colorButton != null)
                    {
                        mPageBorderColorInfo[4] = colorButton.ColorInfo;
                        mPageBorderColorInfo[5] = colorButton.ColorInfo;
                    }
                }
                else if (isShadowType)
                {
                    tmpBorder[4] = mIncludeHBorderLine;
                    tmpBorder[5] = mIncludeVBorderLine;
                }
            }
            // custom option
            else
            {
                // multi option
                tmpBorder[(int)BorderType.TOP] = GetBtn_LineTop().IsChecked == true ? 1 : (mBorder[(int)BorderType.TOP] == -1 ? -1 : 0);
                tmpBorder[(int)BorderType.LEFT] = GetBtn_LineLeft().IsChecked == true ? 1 : (mBorder[(int)BorderType.LEFT] == -1 ? -1 : 0);
                tmpBorder[(int)BorderType.BOTTOM] = GetBtn_LineBottom().IsChecked == true ? 1 : (mBorder[(int)BorderType.BOTTOM] == -1 ? -1 : 0);
                tmpBorder[(int)BorderType.RIGHT] = GetBtn_LineRight().IsChecked == true ? 1 : (mBorder[(int)BorderType.RIGHT] == -1 ? -1 : 0);
                tmpBorder[(int)BorderType.TL2BR] = GetBtn_LineDiaDown().IsChecked == true ? 1 : (mBorder[(int)BorderType.TL2BR] == -1 ? -1 : 0);
                tmpBorder[(int)BorderType.TR2BL] = GetBtn_LineDiaUp().IsChecked == true ? 1 : (mBorder[(int)BorderType.TR2BL] == -1 ? -1 : 0);
                mIsShadow = 0;
                if (mIncludeHBorderLine == 1)
                {
                    tmpBorder[(int)BorderType.INSIDE_H] = GetBtn_LineHorizontal().IsChecked == true ? 1 : (mBorder[(int)BorderType.INSIDE_H] == -1 ? -1 : 0);
                }
                else
                {
                    tmpBorder[(int)BorderType.INSIDE_H] = 0;
                }
                if (mIncludeVBorderLine == 1)
                {
                    tmpBorder[(int)BorderType.INSIDE_V] = GetBtn_LineVertical().IsChecked == true ? 1 : (mBorder[(int)BorderType.INSIDE_V] == -1 ? -1 : 0);
                }
                else
                {
                    tmpBorder[(int)BorderType.INSIDE_V] = 0;
                }
            }

            // The result goes into the active tab's flag array.
            if (mActivePage == 1)
                tmpBorder.CopyTo(mPageBorder, 0);
            else
                tmpBorder.CopyTo(mBorder, 0);
        }
        /// <summary>
        /// Checks the Custom button and runs ChangedBorderType for it, which re-checks the line
        /// buttons and sets the shadow flag to -1. It then sets the line buttons again from the
        /// active tab's flags.
        /// </summary>
        private void SetUserBorderType()
        {
            GetBtn_User().IsChecked = true;
            ChangedBorderType(GetBtn_User().Id);

            int size = mBorder.Length;
            int[] tmpBorder = new int[size];

            if (mActivePage == 1)
                mPageBorder.CopyTo(tmpBorder, 0);
            else
                mBorder.CopyTo(tmpBorder, 0);

            GetBtn_LineTop().IsChecked = (tmpBorder[(int)BorderType.TOP] == 1) ? true : false;
            GetBtn_LineBottom().IsChecked = (tmpBorder[(int)BorderType.BOTTOM] == 1) ? true : false;
            GetBtn_LineLeft().IsChecked = (tmpBorder[(int)BorderType.LEFT] == 1) ? true : false;
            GetBtn_LineRight().IsChecked = (tmpBorder[(int)BorderType.RIGHT] == 1) ? true : false;
            GetBtn_LineHorizontal().IsChecked = (tmpBorder[(int)BorderType.INSIDE_H] == 1) ? true : false;
            GetBtn_LineVertical().IsChecked = (tmpBorder[(int)BorderType.INSIDE_V] == 1) ? true : false;
            GetBtn_LineDiaUp().IsChecked = (tmpBorder[(int)BorderType.TR2BL] == 1) ? true : false;
            GetBtn_LineDiaDown().IsChecked = (tmpBorder[(int)BorderType.TL2BR] == 1) ? true : false;
        }

        /// <summary>
        /// Compares two edges. Widths come from the active tab's stored size array. Colours are
        /// compared by string form only when both are non-null, so a null colour matches any
        /// colour. Styles are compared only when the style array is not null, which CheckBoxOr3D
        /// uses to skip them. True means no tested property differs.
        /// </summary>
        private bool IsEqualBorderLine(int lBorderType, int rBorderType, ref int[] borderLineStyle, ref float[] borderLineSize, ref ColorInfo[] borderLineColor)
        {
            int size = mBorderLineSize.Length;
            float[] tmpBorderLineSize = new float[size];
            if (mActivePage == 1)
                mPageBorderLineSize.CopyTo(tmpBorderLineSize, 0);
            else
                mBorderLineSize.CopyTo(tmpBorderLineSize, 0);
            if (tmpBorderLineSize[lBorderType] != tmpBorderLineSize[rBorderType])
                return false;
            if ((borderLineColor[lBorderType] != null && borderLineColor[rBorderType] != null) &&
                borderLineColor[lBorderType].ToString().CompareTo((borderLineColor[rBorderType]).ToString()) != 0)
                return false;
            if (borderLineStyle != null)
            {
                int l = borderLineStyle[lBorderType];
                int r = borderLineStyle[rBorderType];
                if (l != r)
                    return false;
            }
            return true;
        }

		// 클릭 이벤트에 따른 보더 애스팩및 속성 변경
        private void SetBorderStatus(BorderType type)
        {
            int status = 0;
            int size = mBorder.Length;
            int[] tmpBorder = new int[size];
            float[] tmpBorderLineSize = new float[size];
            int[] tmpBorderLineStyle = new int[size];
            ColorInfo[] tmpBorderLineColorInfo = new ColorInfo[size];

            if (mActivePage == 1)
            {
                mPageBorder.CopyTo(tmpBorder, 0);
                mPageBorderLineSize.CopyTo(tmpBorderLineSize, 0);
                mPageBorderLineStyle.CopyTo(tmpBorderLineStyle, 0);
                mPageBorderColorInfo.CopyTo(tmpBorderLineColorInfo, 0);
            }
            else
            {
                mBorder.CopyTo(tmpBorder, 0);
                mBorderLineSize.CopyTo(tmpBorderLineSize, 0);
                mBorderLineStyle.CopyTo(tmpBorderLineStyle, 0);
                mBorderColorInfo.CopyTo(tmpBorderLineColorInfo, 0);
            }

            var combo = GetCombo_BorderType();
            if (combo == null)
                return;
            BorderStyle echoStyle;
            int iSelected;
            int lineWidth;
            // The art combo is the style source only when GetCombo_BorderType returned it. The
            // width then comes from the decoration spin; 12 gives 240 twips.
            bool isArtType = false;
            var artCombo = Find("IDC_COMBO_FillOverlay") as Combo;
            if (combo == artCombo)
                isArtType = true;

            if (!isArtType)
            {
                var widthCombo = GetCombo_Width();
                if (widthCombo == null)
                    return;

                iSelected = combo.SelectedIndex;
                echoStyle = (BorderStyle)combo.GetItemData(iSelected);
                iSelected = widthCombo.SelectedIndex;
                float comboData = (float)widthCombo.GetItemData(iSelected);
                lineWidth = (int)(comboData * 20.0f);
            }else{
                artCombo = Find("IDC_COMBO_FillOverlay") as Combo;
                if (artCombo == null || mPageBorderDecoWidth == null)
                    return;
                iSelected = artCombo.SelectedIndex;
                echoStyle = (BorderStyle)artCombo.GetItemData(iSelected);
                lineWidth = (int)(mPageBorderDecoWidth.Cur * 20.0);
            }

            ColorInfo colorInfo = GetBtn_Color().ColorInfo;

            // status is the edge's flag before the click; 1 means this click turns it off.
            status = tmpBorder[(int)type];
            if (mActivePage == 1 && type == BorderType.TL2BR) // if border page and left diagonal, 
            {   // setting select all borders
                if (tmpBorder[(int)BorderType.TOP] == 1 && tmpBorder[(int)BorderType.LEFT] == 1 &&
                   tmpBorder[(int)BorderType.BOTTOM] == 1 && tmpBorder[(int)BorderType.RIGHT] == 1)
                {
                    status = 1;
                }
                else
                {
                    status = 0;
                }
            }
            else if (status == 1)
            {
                if (mActivePage == 0 /* Text */&& mApplyTo == (int)ApplyTo.TEXT)	// Not Highlight status
                {
                    for (int i = (int)BorderType.TOP; i < (int)BorderType.INSIDE_H; i++)
                    {
                        tmpBorderLineStyle[i] = 0;
                        tmpBorderLineSize[i] = 0;
                        tmpBorder[i] = 0;
                        tmpBorderLineColorInfo[i] = null;	// Initialize while Unselected
                    }
                }
                else// 이전 상태의 세팅 색과 중복되는 선택시, 선택이 해제되어 세팅색이 Initialize 되는 현상에 대한 수정
                {
                    tmpBorderLineStyle[(int)type] = 0;
                    tmpBorderLineSize[(int)type] = 0;
                    tmpBorder[(int)type] = 0;
                    tmpBorderLineColorInfo[(int)type] = null;	// Initialize while Unselected					
                }
            }
            else
            {
                if (mActivePage == 0 /* Text */&& mApplyTo == (int)ApplyTo.TEXT)	// Highlight status
                {
                    for (int i = (int)BorderType.TOP; i < (int)BorderType.INSIDE_H; i++)
                    {
                        tmpBorderLineStyle[i] = (int)echoStyle;
                        tmpBorderLineSize[i] = lineWidth;
                        tmpBorder[i] = 1;
                        tmpBorderLineColorInfo[i] = colorInfo;// Highlight color setting
                    }
                }
                else // 이전 상태의 세팅 색과 중복되는 선택시, 선택이 해제되어 세팅색이 Initialize 되는 현상에 대한 수정
                {
                    tmpBorderLineStyle[(int)type] = (int)echoStyle;
                    tmpBorderLineSize[(int)type] = lineWidth;
                    tmpBorder[(int)type] = 1;
                    tmpBorderLineColorInfo[(int)type] = colorInfo;// Highlight color setting
                }
            }

            if (mActivePage == 1)
            {
                tmpBorder.CopyTo(mPageBorder, 0);
                tmpBorderLineSize.CopyTo(mPageBorderLineSize, 0);
                tmpBorderLineStyle.CopyTo(mPageBorderLineStyle, 0);
                tmpBorderLineColorInfo.CopyTo(mPageBorderColorInfo, 0);
            }
            else
            {
                tmpBorder.CopyTo(mBorder, 0);
                tmpBorderLineSize.CopyTo(mBorderLineSize, 0);
                tmpBorderLineStyle.CopyTo(mBorderLineStyle, 0);
                tmpBorderLineColorInfo.CopyTo(mBorderColorInfo, 0);
            }

            // Text targets and the page box toggle replay None or Box, and ChangedBorderType
            // rebuilds the arrays for that preset. Other cases replay Custom, which keeps the
            // toggled edge.
            if (status == 1/* 선택 해제버튼 클릭한 경우 */)
            {
                if (mActivePage == 0 && mApplyTo == (int)ApplyTo.TEXT)
                {
                    mBorderMode = BorderMode.BTNMODE_NONE;
                    GetBtn_None().OccurCommanding();
                }
                else if (mActivePage == 1 && type == BorderType.TL2BR /* PAGE_BORDERS Diagonal border선이 전체 클릭되는 경우 */)
                {
                    mBorderMode = BorderMode.BTNMODE_NONE;
                    GetBtn_None().OccurCommanding();
                }
                else
                {
                    mBorderMode = BorderMode.BTNMODE_USER;
                    GetBtn_User().OccurCommanding();
                }
            }
            else
            {
                if (mActivePage == 0 && mApplyTo == (int)ApplyTo.TEXT)
                {
                    mBorderMode = BorderMode.BTNMODE_ALLBOX;
                    GetBtn_AllBox().OccurCommanding();
                }
                else if (mActivePage == 1 && type == BorderType.TL2BR /* Text */)	// PAGE_BORDERS Diagonal border선이 전체 클릭되는 경우
                {
                    mBorderMode = BorderMode.BTNMODE_ALLBOX;
                    GetBtn_AllBox().OccurCommanding();
                }
                else
                {
                    mBorderMode = BorderMode.BTNMODE_USER;
                    GetBtn_User().OccurCommanding();
                }
            }

            // Re-classification may check a different preset when the edited edges now form a full
            // box or none at all.
            SetTextAndTableBorderStatus();
        }
        /// <summary>
        /// Pushes dialog state outward. The active colour button's colour goes to the tab's colour
        /// item. The page tab then writes its apply-to and calls the four page setters; the other
        /// tabs write the border apply-to, table and include flags and call the four border
        /// setters. A missing style combo or colour button returns before any of this.
        /// </summary>
        private void FillPropertySet()
        {
            // Color
            var combo = GetCombo_BorderType();
            if (combo == null)
                return;

            var colorButton = GetBtn_Color();
            if (colorButton == null)
                return;

            var colorInfo = colorButton.ColorInfo;
            var set = Hword.Util.HwordParameterSetUtil.ToColorParameterSet(colorInfo);
            if (mActivePage == 1)
                Set.SetItemSet((int)ItemId.ID_PAGE_BORDERLINE_COLOR, set);
            else if (mActivePage == 2)
                Set.SetItemSet((int)ItemId.IDC_BUTTON_HatchColor, set);
            else
                Set.SetItemSet((int)ItemId.ID_BORDERLINE_COLOR, set);
            set.Dispose();
            set = null;
            if (mActivePage == 1)
            {
                Set.SetInt((int)PageBordersDlg.ItemId.ID_PAGE_BORDERS_APPLYTO, 5, mApplyToPageBorder);

                SetPageBorderColorInfo(mPageBorderColorInfo);
                SetPageBorderLineStyle(mPageBorderLineStyle);
                SetPageBorderLineSize(mPageBorderLineSize);
                SetPageBorders(mPageBorder);
            }
            else
            {
                Set.SetInt((int)ItemId.ID_BORDERS_APPLYTO, 5, mApplyTo);
                Set.SetInt((int)ItemId.ID_BORDERS_APPLYTO_IN_TABLE, 5, mIsInTable);
                Set.SetInt((int)ItemId.ID_BORDER_STATUS_BORDER_INCLUDE_INSIDE_H_BORDERLINE, 5, mIncludeHBorderLine);
                Set.SetInt((int)ItemId.ID_BORDER_STATUS_BORDER_INCLUDE_INSIDE_V_BORDERLINE, 5, mIncludeVBorderLine);
                Set.SetInt((int)ItemId.ID_BORDER_STATUS_BORDER_INSIDE_H, 5, mIsInsideH);

                SetBorderColorInfo(mBorderColorInfo);
                SetBorderLineStyle(mBorderLineStyle);
                SetBorderLineSize(mBorderLineSize);
                SetBorders(mBorder);
            }
        }

        /// <summary>
        /// Maps a hatch combo position to a shade code: 1 is solid (100), 2 to 24 are 5 to 95
        /// percent, and 25 to 36 are 101 to 112. Position 0 or any other position gives 0, clear.
        /// GetPetternStyleIndex is its inverse, so both tables have to change together.
        /// </summary>
        private int GetPetternStyleValue(int type)
        {
            int temp = type;
            switch (temp)
            {
                case 1:
                    return 100;
                case 2:
                    return 5;
                case 3:
                    return 10;
                case 4:
                    return 12;
                case 5:
                    return 15;
                case 6:
                    return 20;
                case 7:
                    return 25;
                case 8:
                    return 30;
                case 9:
                    return 35;
                case 10:
                    return 37;
                case 11:
                    return 40;
                case 12:
                    return 45;
                case 13:
                    return 50;
                case 14:
                    return 55;
                case 15:
                    return 60;
                case 16:
                    return 62;
                case 17:
                    return 65;
                case 18:
                    return 70;
                case 19:
                    return 75;
                case 20:
                    return 80;
                case 21:
                    return 85;
                case 22:
                    return 87;
                case 23:
                    return 90;
                case 24:
                    return 95;
                case 25:
                    return 101;
                case 26:
                    return 102;
                case 27:
                    return 103;
                case 28:
                    return 104;
                case 29:
                    return 105;
                case 30:
                    return 106;
                case 31:
                    return 107;
                case 32:
                    return 108;
                case 33:
                    return 109;
                case 34:
                    return 110;
                case 35:
                    return 111;
                case 36:
                    return 112;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Inverse of GetPetternStyleValue; an unknown code selects position 0.
        /// </summary>
        private int GetPetternStyleIndex(int value)
        {
            int temp = value;
            switch (temp)
            {
                case 0:
                    return 0;
                case 100:
                    return 1;
                case 5:
                    return 2;
                case 10:
                    return 3;
                case 12:
                    return 4;
                case 15:
                    return 5;
                case 20:
                    return 6;
                case 25:
                    return 7;
                case 30:
                    return 8;
                case 35:
                    return 9;
                case 37:
                    return 10;
                case 40:
                    return 11;
                case 45:
                    return 12;
                case 50:
                    return 13;
                case 55:
                    return 14;
                case 60:
                    return 15;
                case 62:
                    return 16;
                case 65:
                    return 17;
                case 70:
                    return 18;
                case 75:
                    return 19;
                case 80:
                    return 20;
                case 85:
                    return 21;
                case 87:
                    return 22;
                case 90:
                    return 23;
                case 95:
                    return 24;
                case 101:
                    return 25;
                case 102:
                    return 26;
                case 103:
                    return 27;
                case 104:
                    return 28;
                case 105:
                    return 29;
                case 106:
                    return 30;
                case 107:
                    return 31;
                case 108:
                    return 32;
                case 109:
                    return 33;
                case 110:
                    return 34;
                case 111:
                    return 35;
                case 112:
                    return 36;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Maps shading apply-to codes 5 to 8 to positions 0 to 3; any other code gives 0.
        /// </summary>
        private int GetApplyToIndex(int value)
        {
            int temp = value;
            switch (temp)
            {
                case 5:
                    return 0;
                case 6:
                    return 1;
                case 7:
                    return 2;
                case 8:
                    return 3;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Maps positions 0 to 3 to codes 5 to 8; any other position gives 5, the text target.
        /// </summary>
        private int GetApplyToValue(int type)
        {
            int temp = type;
            switch (temp)
            {
                case 0:
                    return 5;
                case 1:
                    return 6;
                case 2:
                    return 7;
                case 3:
                    return 8;
                default:
                    return 5;
            }
        }

        /// <summary>
        /// Caption and image for the None preset. The page tab uses the plain image. Text and
        /// paragraph use the _v variant when the horizontal include flag is 1. Cells and tables use
        /// _hv for both flags, _v for horizontal only, _h for vertical only, and the plain image
        /// otherwise.
        /// </summary>
        private void SetBtnCaptionImage_None()
        {
            GetBtn_None().Caption = Engine.StringManager.GetString("IDS_None", false);
            Hnc.Controls.Image selectImage ;
            if (mActivePage == 1)
                selectImage = HwordApp.ImageManager.GetImage("dlg_border_non.png", Hnc.Controls.Manager.ImageCategory.System);
            else
            {
                switch (mApplyTo)
                {
                    case (int)ApplyTo.TEXT:
                    case (int)ApplyTo.PARAGRAPH:
                        if (mIncludeHBorderLine == 1)
                            selectImage = HwordApp.ImageManager.GetImage("dlg_border_non_v.png", Hnc.Controls.Manager.ImageCategory.System);
                        else
                            selectImage = HwordApp.ImageManager.GetImage("dlg_border_non.png", Hnc.Controls.Manager.ImageCategory.System);

                        break;
                    case (int)ApplyTo.CELL:
                    case (int)ApplyTo.TABLE:
                        if (mIncludeHBorderLine == 1 && mIncludeVBorderLine == 1)
                            selectImage = HwordApp.ImageManager.GetImage("dlg_border_non_hv.png", Hnc.Controls.Manager.ImageCategory.System);
                        else if (mIncludeHBorderLine == 1)
                            selectImage = HwordApp.ImageManager.GetImage("dlg_border_non_v.png", Hnc.Controls.Manager.ImageCategory.System);
                        else if (mIncludeVBorderLine == 1)
                            selectImage = HwordApp.ImageManager.GetImage("dlg_border_non_h.png", Hnc.Controls.Manager.ImageCategory.System);
                        else
                            selectImage = HwordApp.ImageManager.GetImage("dlg_border_non.png", Hnc.Controls.Manager.ImageCategory.System);

                        break;
                    default:
                        selectImage = HwordApp.ImageManager.GetImage("dlg_border_non.png", Hnc.Controls.Manager.ImageCategory.System);
                        break;
                }
            }
            GetBtn_None().Image = selectImage;
        }
        /// <summary>
        /// Box preset image, chosen by the same tab, target and include-flag rules as for the None
        /// preset.
        /// </summary>
        private void SetBtnCaptionImage_Box()
        {
            GetBtn_AllBox().Caption = Engine.StringManager.GetString("IDS_Box", false);
            Hnc.Controls.Image selectImage;
            if (mActivePage == 1)
                selectImage = HwordApp.ImageManager.GetImage("dlg_border_box.png", Hnc.Controls.Manager.ImageCategory.System);
            else
            {
                switch (mApplyTo)
                {
                    case (int)ApplyTo.TEXT:
                    case (int)ApplyTo.PARAGRAPH:
                        if (mIncludeHBorderLine == 1)
                            selectImage = HwordApp.ImageManager.GetImage("dlg_border_box_v.png", Hnc.Controls.Manager.ImageCategory.System);
                        else
                            selectImage = HwordApp.ImageManager.GetImage("dlg_border_box.png", Hnc.Controls.Manager.ImageCategory.System);

                        break;
                    case (int)ApplyTo.CELL:
                    case (int)ApplyTo.TABLE:
                        if (mIncludeHBorderLine == 1 && mIncludeVBorderLine == 1)
                            selectImage = HwordApp.ImageManager.GetImage("dlg_border_box_hv.png", Hnc.Controls.Manager.ImageCategory.System);
                        else if (mIncludeHBorderLine == 1)
                            selectImage = HwordApp.ImageManager.GetImage("dlg_border_box_v.png", Hnc.Controls.Manager.ImageCategory.System);
                        else if (mIncludeVBorderLine == 1)
                            selectImage = HwordApp.ImageManager.GetImage("dlg_border_box_h.png", Hnc.Controls.Manager.ImageCategory.System);
                        else
                            selectImage = HwordApp.ImageManager.GetImage("dlg_border_box.png", Hnc.Controls.Manager.ImageCategory.System);

                        break;
                    default:
                        selectImage = HwordApp.ImageManager.GetImage("dlg_border_box.png", Hnc.Controls.Manager.ImageCategory.System);
                        break;
                }
            }
            GetBtn_AllBox().Image = selectImage;
        }
        /// <summary>
        /// Third preset button. It shows Shadow, except that a cell or table with any include flag
        /// shows All with the all_* images. Targets outside text to table get the box image.
        /// </summary>
        private void SetBtnCaptionImage_AllShadow()
        {
            Hnc.Controls.Image selectImage;
            string title;
            if (mActivePage == 1)
            {
                title = HwordApp.StringManager.GetString("IDS_Shadow", false);
                selectImage = HwordApp.ImageManager.GetImage("dlg_border_shadow.png", Hnc.Controls.Manager.ImageCategory.System);
            }
            else
            {
                switch (mApplyTo)
                {
                    case (int)ApplyTo.TEXT:
                    case (int)ApplyTo.PARAGRAPH:
                        if (mIncludeHBorderLine == 1)
                            selectImage = HwordApp.ImageManager.GetImage("dlg_border_shadow_v.png", Hnc.Controls.Manager.ImageCategory.System);
                        else
                            selectImage = HwordApp.ImageManager.GetImage("dlg_border_shadow.png", Hnc.Controls.Manager.ImageCategory.System);
                        title = Engine.StringManager.GetString("IDS_Shadow", false);
                        break;
                    case (int)ApplyTo.CELL:
                    case (int)ApplyTo.TABLE:
                        title = Engine.StringManager.GetString("IDS_All", false);    // 대응 리소스 검색 file : IDS_Sample_All [Sample 지움]
                        if (mIncludeHBorderLine == 1 && mIncludeVBorderLine == 1)
                            selectImage = HwordApp.ImageManager.GetImage("dlg_border_all_hv.png", Hnc.Controls.Manager.ImageCategory.System);
                        else if (mIncludeHBorderLine == 1)
                            selectImage = HwordApp.ImageManager.GetImage("dlg_border_all_v.png", Hnc.Controls.Manager.ImageCategory.System);
                        else if (mIncludeVBorderLine == 1)
                            selectImage = HwordApp.ImageManager.GetImage("dlg_border_all_h.png", Hnc.Controls.Manager.ImageCategory.System);
                        else
                        {
                            title = HwordApp.StringManager.GetString("IDS_Shadow", false);
                            selectImage = HwordApp.ImageManager.GetImage("dlg_border_shadow.png", Hnc.Controls.Manager.ImageCategory.System);
                        }

                        break;
                    default:
                        title = Engine.StringManager.GetString("IDS_Shadow", false);
                        selectImage = HwordApp.ImageManager.GetImage("dlg_border_box.png", Hnc.Controls.Manager.ImageCategory.System);
                        break;
                }
            }
            GetBtn_ShadowAll().Caption = title;
            GetBtn_ShadowAll().Image = selectImage;
        }
        /// <summary>
        /// Fourth preset button. It shows the 3D caption, except that a cell or table with any
        /// include flag shows Grid with the marking images.
        /// </summary>
        private void SetBtnCaptionImage_3DMarking()
        {
            Hnc.Controls.Image selectImage;
            string title;
            if (mActivePage == 1)
            {
                title = Engine.StringManager.GetString("IDS_BORDER_TABLE_3DIMENSION", false);
                selectImage = HwordApp.ImageManager.GetImage("dlg_border_three.png", Hnc.Controls.Manager.ImageCategory.System);
            }
            else
            {
                switch (mApplyTo)
                {
                    case (int)ApplyTo.TEXT:
                    case (int)ApplyTo.PARAGRAPH:
                        if (mIncludeHBorderLine == 1)
                            selectImage = HwordApp.ImageManager.GetImage("dlg_border_three_v.png", Hnc.Controls.Manager.ImageCategory.System);
                        else
                            selectImage = HwordApp.ImageManager.GetImage("dlg_border_three.png", Hnc.Controls.Manager.ImageCategory.System);
                        title = Engine.StringManager.GetString("IDS_BORDER_TABLE_3DIMENSION", false);
                        break;
                    case (int)ApplyTo.CELL:
                    case (int)ApplyTo.TABLE:
                        title = Engine.StringManager.GetString("IDS_Grid", false);
                        if (mIncludeHBorderLine == 1 && mIncludeVBorderLine == 1)
                            selectImage = HwordApp.ImageManager.GetImage("dlg_border_marking_hv.png", Hnc.Controls.Manager.ImageCategory.System);
                        else if (mIncludeHBorderLine == 1)
                            selectImage = HwordApp.ImageManager.GetImage("dlg_border_marking_v.png", Hnc.Controls.Manager.ImageCategory.System);
                        else if (mIncludeVBorderLine == 1)
                            selectImage = HwordApp.ImageManager.GetImage("dlg_border_marking_h.png", Hnc.Controls.Manager.ImageCategory.System);
                        else
                        {
                            title = Engine.StringManager.GetString("IDS_BORDER_TABLE_3DIMENSION", false);    // 대응 리소스 검색 file : IDS_Sample_3DIMENSION [Sample 지움]
                            selectImage = HwordApp.ImageManager.GetImage("dlg_border_three.png", Hnc.Controls.Manager.ImageCategory.System);
                        }

                        break;
                    default:
                        title = Engine.StringManager.GetString("IDS_BORDER_TABLE_3DIMENSION", false);
                        selectImage = HwordApp.ImageManager.GetImage("dlg_border_three.png", Hnc.Controls.Manager.ImageCategory.System);
                        break;
                }
            }
            GetBtn_3DRuler().Caption = title;
            GetBtn_3DRuler().Image = selectImage;
        }
        /// <summary>
        /// Custom caption, with images chosen by the same include-flag rules.
        /// </summary>
        private void SetBtnCaptionImage_User()
        {
            Hnc.Controls.Image selectImage;
            string title = Engine.StringManager.GetString("IDS_Custom", false);    // 대응 문구 : 사용자 설정
            if (mActivePage == 1)
            {
                selectImage = HwordApp.ImageManager.GetImage("dlg_border_custom.png", Hnc.Controls.Manager.ImageCategory.System);
            }
            else
            {
                switch (mApplyTo)
                {
                    case (int)ApplyTo.TEXT:
                    case (int)ApplyTo.PARAGRAPH:
                        if (mIncludeHBorderLine == 1)
                            selectImage = HwordApp.ImageManager.GetImage("dlg_border_custom_v.png", Hnc.Controls.Manager.ImageCategory.System);
                        else
                            selectImage = HwordApp.ImageManager.GetImage("dlg_border_custom.png", Hnc.Controls.Manager.ImageCategory.System);

                        break;
                    case (int)ApplyTo.CELL:
                    case (int)ApplyTo.TABLE:
                        if (mIncludeHBorderLine == 1 && mIncludeVBorderLine == 1)
                            selectImage = HwordApp.ImageManager.GetImage("dlg_border_custom_hv.png", Hnc.Controls.Manager.ImageCategory.System);
                        else if (mIncludeHBorderLine == 1)
                            selectImage = HwordApp.ImageManager.GetImage("dlg_border_custom_v.png", Hnc.Controls.Manager.ImageCategory.System);
                        else if (mIncludeVBorderLine == 1)
                            selectImage = HwordApp.ImageManager.GetImage("dlg_border_custom_h.png", Hnc.Controls.Manager.ImageCategory.System);
                        else
                            selectImage = HwordApp.ImageManager.GetImage("dlg_border_custom.png", Hnc.Controls.Manager.ImageCategory.System);

                        break;
                    default:
                        selectImage = HwordApp.ImageManager.GetImage("dlg_border_custom.png", Hnc.Controls.Manager.ImageCategory.System);
                        break;
                }
            }
            GetBtn_User().Caption = title;
            GetBtn_User().Image = selectImage;
        }


        /// <summary>
        /// Sets is3DType to 1 when the outer edges match and the first three hold a two-tone or
        /// emboss/engrave style. It sets 0 when they match with plain styles, or when they differ
        /// but form a mirrored pair (top and left one style, bottom and right its partner) and left
        /// and bottom match top's width and colour. Otherwise it sets -1. Styles 9,9,10,10 fail the
        /// match, fit the 9/10 pattern, and give 0, the shape ChangedBorderType writes for Box.
        /// </summary>
        private void CheckBoxOr3D(ref int is3DType, int[] borderLineStyle, float[] borderLineSize, ColorInfo[] borderColor)
        {
            is3DType = 1;
            for(int j = 0; j < 3; j++)
            {
                if(IsEqualBorderLine(0, j + 1, ref borderLineStyle,ref  borderLineSize, ref borderColor) == false)
                {
                    is3DType = -1;
                    break;
                }
            }
            // 배열의 모든 값이 동일
            if(is3DType == 1)
            {
                bool is3DStyleCheck = false;

                for(int j = 0; j < 3; j++)
                {
                    if(borderLineStyle[j] == (int)BorderStyle.THIN_THICK_SMALL_GAP || borderLineStyle[j] == (int)BorderStyle.THICK_THIN_SMALL_GAP ||
                        borderLineStyle[j] == (int)BorderStyle.THIN_THICK_MEDIUM_GAP || borderLineStyle[j] == (int)BorderStyle.THICK_THIN_MEDIUM_GAP ||
                        borderLineStyle[j] == (int)BorderStyle.THIN_THICK_LARGE_GAP || borderLineStyle[j] == (int)BorderStyle.THICK_THIN_LARGE_GAP ||
                        borderLineStyle[j] == (int)BorderStyle.THREE_D_EMBOSS || borderLineStyle[j] == (int)BorderStyle.THREE_D_ENGRAVE )   // 3D-Emboss, Engrave
                    {
                        is3DStyleCheck = true;
                        break;
                    }                    
                }

                if (is3DStyleCheck == false)
                {
                    is3DType = 0;
                }
            }else{ //3d 타입 (border color and line size must be the same!)			    
                if ((borderLineStyle[0] == (int)BorderStyle.THIN_THICK_SMALL_GAP && borderLineStyle[2] == (int)BorderStyle.THICK_THIN_SMALL_GAP &&
                     borderLineStyle[1] == (int)BorderStyle.THIN_THICK_SMALL_GAP && borderLineStyle[3] == (int)BorderStyle.THICK_THIN_SMALL_GAP) ||

                    (borderLineStyle[0] == (int)BorderStyle.THICK_THIN_SMALL_GAP && borderLineStyle[2] == (int)BorderStyle.THIN_THICK_SMALL_GAP &&
                     borderLineStyle[1] == (int)BorderStyle.THICK_THIN_SMALL_GAP && borderLineStyle[3] == (int)BorderStyle.THIN_THICK_SMALL_GAP) ||

                    (borderLineStyle[0] == (int)BorderStyle.THIN_THICK_MEDIUM_GAP && borderLineStyle[2] == (int)BorderStyle.THICK_THIN_MEDIUM_GAP &&
                     borderLineStyle[1] == (int)BorderStyle.THIN_THICK_MEDIUM_GAP && borderLineStyle[3] == (int)BorderStyle.THICK_THIN_MEDIUM_GAP) ||

                    (borderLineStyle[0] == (int)BorderStyle.THICK_THIN_MEDIUM_GAP && borderLineStyle[2] == (int)BorderStyle.THIN_THICK_MEDIUM_GAP &&
                     borderLineStyle[1] == (int)BorderStyle.THICK_THIN_MEDIUM_GAP && borderLineStyle[3] == (int)BorderStyle.THIN_THICK_MEDIUM_GAP) ||

                    (borderLineStyle[0] == (int)BorderStyle.THIN_THICK_LARGE_GAP && borderLineStyle[2] == (int)BorderStyle.THICK_THIN_LARGE_GAP &&
                     borderLineStyle[1] == (int)BorderStyle.THIN_THICK_LARGE_GAP && borderLineStyle[3] == (int)BorderStyle.THICK_THIN_LARGE_GAP) ||

                    (borderLineStyle[0] == (int)BorderStyle.THICK_THIN_LARGE_GAP && borderLineStyle[2] == (int)BorderStyle.THIN_THICK_LARGE_GAP &&
                     borderLineStyle[1] == (int)BorderStyle.THICK_THIN_LARGE_GAP && borderLineStyle[3] == (int)BorderStyle.THIN_THICK_LARGE_GAP) ||

                    (borderLineStyle[0] == (int)BorderStyle.THREE_D_EMBOSS && borderLineStyle[2] == (int)BorderStyle.THREE_D_ENGRAVE &&     // Emboss, Engrave outer 3d
                     borderLineStyle[1] == (int)BorderStyle.THREE_D_EMBOSS && borderLineStyle[3] == (int)BorderStyle.THREE_D_ENGRAVE) ||

                    (borderLineStyle[0] == (int)BorderStyle.THREE_D_ENGRAVE && borderLineStyle[2] == (int)BorderStyle.THREE_D_EMBOSS &&
                     borderLineStyle[1] == (int)BorderStyle.THREE_D_ENGRAVE && borderLineStyle[3] == (int)BorderStyle.THREE_D_EMBOSS))
                {
                    // Passing a null style array makes IsEqualBorderLine skip styles, which differ
                    // here by design. Only left and bottom are compared with top.
                    int[] tempStyle = null;
                    for (int j = 0; j < 2; j++)
                    {
                        if (IsEqualBorderLine(0, j + 1, ref tempStyle ,ref borderLineSize, ref borderColor) == false)
                        {
                            is3DType = -1;
                            return;
                        }
                    }

                    is3DType = 0;
                }
            }
        }

        /// <summary>
        /// Picks a preset for a single area. A full box with the shadow flag set is Shadow when
        /// CheckBoxOr3D gives 0, or when all four edges are equal with no styled TL2BR diagonal;
        /// otherwise it is Custom. A full box without the flag is Custom when any diagonal is on,
        /// and otherwise 3D, Box or Custom for CheckBoxOr3D results 1, 0 or -1. No outer edge on
        /// gives None, and a partial box gives Custom.
        /// </summary>
        private void SetStatusButton_OneAreaSelected(int[] border, int[] borderLineStyle, float[] borderLineSize, ColorInfo[] borderColorInfo)
        {
            int i = 0;
            if (border[(int)BorderType.TOP] == 1 && border[(int)BorderType.LEFT] == 1 && border[(int)BorderType.BOTTOM] == 1 && border[(int)BorderType.RIGHT] == 1 && mIsShadow == 1)
            {
                // shadow
                int is3DType = 1;
                CheckBoxOr3D(ref is3DType, borderLineStyle, borderLineSize, borderColorInfo);
                if (is3DType == 0)
                {
                    GetBtn_ShadowAll().IsChecked = true;
                }
                else
                {
                    for (i = 0; i < 3; i++)
                    {
                        if (IsEqualBorderLine(0, i + 1,ref borderLineStyle,ref borderLineSize,ref borderColorInfo) == false)	// 단순한 사각형임
                        {
                            SetUserBorderType();	// 사용자 설정
                            return;
                        }
                    }
                    if(border[(int)BorderType.TL2BR] == 1)
                    {
                        if (borderLineStyle[(int)BorderType.TL2BR] != (int)BorderStyle.ART_NONE)
                        {
                            SetUserBorderType();
                            return;
                        }
                    }
                    GetBtn_ShadowAll().IsChecked = true;
                }
            }
            else if (border[(int)BorderType.TOP] == 1 && border[(int)BorderType.LEFT] == 1 && border[(int)BorderType.BOTTOM] == 1 && border[(int)BorderType.RIGHT] == 1)
            {
                if(border[(int)BorderType.TL2BR] == 1 || border[(int)BorderType.TR2BL] == 1)
                {
                    SetUserBorderType();
                }
                else
                {
                    int is3DType = 1;
                    CheckBoxOr3D( ref is3DType, borderLineStyle, borderLineSize, borderColorInfo);
                    if (is3DType == 1)
                    {
                        GetBtn_3DRuler().IsChecked = true;
                    }
                    else if (is3DType == 0)
                    {
                        GetBtn_AllBox().IsChecked = true;
                    }
                    else
                    {
                        SetUserBorderType();
                    }
                }
            }
            else if (border[(int)BorderType.TOP] != 1 && border[(int)BorderType.LEFT] != 1 && border[(int)BorderType.BOTTOM] != 1 && border[(int)BorderType.RIGHT] != 1)
            {
                GetBtn_None().IsChecked = true;
            }
            else
            {
                SetUserBorderType();
            }
        }
        /// <summary>
        /// Picks a preset when inside lines may exist. Any diagonal gives Custom. A tab-0 table
        /// with no include flags and a full, equal box gives Shadow. For other full boxes the
        /// inside edges decide: included inside lines that are off mean Box, inside lines equal to
        /// the outer ones mean Shadow, a single inside line of width 6 means 3D, and anything else
        /// means Custom. An empty area gives None and a partial one Custom.
        /// </summary>
        private void SetStatusButton_MultiAreaSelected(int[] border, int[] borderLineStyle, float[] borderLineSize, ColorInfo[] borderColorInfo)
        {
            int i = 0;
            if(border[(int)BorderType.TL2BR] == 1 || border[(int)BorderType.TR2BL] == 1)
            {
                SetUserBorderType();
            }
            else if (mActivePage == 0 && mApplyTo == (int)ApplyTo.TABLE && mIncludeVBorderLine == 0 && mIncludeHBorderLine == 0 &&
                border[(int)BorderType.TOP] == 1 && border[(int)BorderType.LEFT] == 1 && border[(int)BorderType.BOTTOM] == 1 && border[(int)BorderType.RIGHT] == 1)
            {
                for (i = 0; i < 3; i++)
                {
                    if (IsEqualBorderLine(0, i + 1, ref borderLineStyle,ref borderLineSize,ref borderColorInfo) == false)	// 단순한 사각형임
                    {
                        SetUserBorderType();	// 사용자 설정
                        return;
                    }
                }
                GetBtn_ShadowAll().IsChecked = true;
            }
            else if (border[(int)BorderType.TOP] == 1 && border[(int)BorderType.LEFT] == 1 && border[(int)BorderType.BOTTOM] == 1 && border[(int)BorderType.RIGHT] == 1)
            {
                // 테두리 셀 모두 있는 3D Ruler, Shadow, full Box check                                
                bool isDraw = false;
                for (i = 0; i < 3; i++)
                {
                    if (IsEqualBorderLine(0, i + 1,ref borderLineStyle,ref borderLineSize,ref borderColorInfo) == false)	// 사각형이 아닐 경우
                    {
                        isDraw = true;
                        break;
                    }
                }
                // The outer edges differ, so only the mirrored Box shape (CheckBoxOr3D gives 0)
                // can still match a preset. Off or absent inside lines then mean Box, and included
                // inside lines have to be single with width 6 or 5 for 3D.
                if (isDraw == true)
                {
                    int three3DType = 1;
                    CheckBoxOr3D(ref three3DType, borderLineStyle,borderLineSize,borderColorInfo);
                    if (three3DType == 0)
                    {
                        if ( (border[(int)BorderType.INSIDE_V] != 1 && mIncludeVBorderLine != 1) &&
                            (border[(int)BorderType.INSIDE_H] != 1 && mIncludeHBorderLine != 1))
                        {
                            GetBtn_AllBox().IsChecked = true;	// AllBox 
                            return;
                        }
                        else if (
                            (mIncludeHBorderLine == 1 && mIncludeVBorderLine == 1 && (border[(int)BorderType.INSIDE_H] != 1 && border[(int)BorderType.INSIDE_V] != 1)) ||
                            (mIncludeHBorderLine == 1 && (border[(int)BorderType.INSIDE_H] != 1)) || (mIncludeVBorderLine == 1 && (border[(int)BorderType.INSIDE_V] != 1)))
                        {
                            GetBtn_AllBox().IsChecked = true;	// AllBox 							
                            return;
                        }
                        else if (mIncludeVBorderLine == 1)
                        {
                            if ((border[(int)BorderType.INSIDE_V] != 1) || (borderLineStyle[(int)BorderType.INSIDE_V] != (int)BorderStyle.SINGLE ||
                                (borderLineSize[(int)BorderType.INSIDE_V] != 6.0f && borderLineSize[(int)BorderType.INSIDE_V] != 5.0f)))
                            {
                                SetUserBorderType();
                                return;	// single or other
                            }
                        }
                        if (mIncludeHBorderLine == 1)
                        {
                            if ((border[(int)BorderType.INSIDE_H] != 1) || (borderLineStyle[(int)BorderType.INSIDE_H] != (int)BorderStyle.SINGLE ||
                                (borderLineSize[(int)BorderType.INSIDE_H] != 6.0f && borderLineSize[(int)BorderType.INSIDE_H] != 5.0f)))
                            {
                                SetUserBorderType();
                                return;	// single or other								
                            }
                        }
                        GetBtn_3DRuler().IsChecked = true;	// 'Thin' Single Line
                    }
                    else
                    {
                        SetUserBorderType();    // User Defined
                    }
                }
                else
                {
                    // For example, a table with both include flags, outer single lines of 10 twips
                    // and inside single lines of 6 (as the 3D preset writes) fails equality with
                    // the top edge. It then passes the single width-6 test, so 3D is checked.
                    if (mIncludeHBorderLine == 1 && mIncludeVBorderLine == 1 && border[(int)BorderType.INSIDE_H] == 1 && border[(int)BorderType.INSIDE_V] == 1)
                    {
                        if (IsEqualBorderLine(0, 4, ref borderLineStyle, ref borderLineSize, ref borderColorInfo) == false ||
                            IsEqualBorderLine(0, 5, ref borderLineStyle, ref borderLineSize, ref borderColorInfo) == false
                            )
                        {
                            if (borderLineStyle[(int)BorderType.INSIDE_H] == (int)BorderStyle.SINGLE && borderLineStyle[(int)BorderType.INSIDE_V] == (int)BorderStyle.SINGLE &&
                                borderLineSize[(int)BorderType.INSIDE_H] == 6.0f && borderLineSize[(int)BorderType.INSIDE_V] == 6.0f)
                            {
                                GetBtn_3DRuler().IsChecked = true;
                            }
                            else
                            {
                                SetUserBorderType();
                            }
                        }
                        else
                        {
                            GetBtn_ShadowAll().IsChecked = true;
                        }
                    }
                    else if (mIncludeHBorderLine == 1 && mIncludeVBorderLine == 1 && border[(int)BorderType.INSIDE_H] == 0 && border[(int)BorderType.INSIDE_V] == 0)
                    {
                        GetBtn_AllBox().IsChecked = true;
                    }
                    else if (mIncludeHBorderLine == 1 && mIncludeVBorderLine == 1 && (border[(int)BorderType.INSIDE_H] == 1 || border[(int)BorderType.INSIDE_V] == 1))  // one is 1
                    {
                        SetUserBorderType();
                    }
                    else if (mIncludeHBorderLine == 1 && mIncludeVBorderLine != 1 && border[(int)BorderType.INSIDE_H] == 1)
                    {
                        if (IsEqualBorderLine(0, 4, ref borderLineStyle, ref borderLineSize, ref borderColorInfo) == false)
                        {
                            if (borderLineStyle[(int)BorderType.INSIDE_H] == (int)BorderStyle.SINGLE && borderLineSize[(int)BorderType.INSIDE_H] == 6.0f)
                            {
                                GetBtn_3DRuler().IsChecked = true;
                            }
                            else
                            {
                                SetUserBorderType();
                            }
                        }
                        else
                        {
                            GetBtn_ShadowAll().IsChecked = true;
                        }
                    }
                    else if (mIncludeHBorderLine == 1 && mIncludeVBorderLine != 1 && border[(int)BorderType.INSIDE_H] == 0)
                    {
                        GetBtn_AllBox().IsChecked = true;
                    }
                    else if (mIncludeHBorderLine != 1 && mIncludeVBorderLine == 1 && border[(int)BorderType.INSIDE_V] == 1)
                    {
                        if (IsEqualBorderLine(0, 5, ref borderLineStyle, ref borderLineSize, ref borderColorInfo) == false)
                        {
                            if (borderLineStyle[(int)BorderType.INSIDE_V] == (int)BorderStyle.SINGLE && borderLineSize[(int)BorderType.INSIDE_V] == 6.0f)
                            {
                                GetBtn_3DRuler().IsChecked = true;
                            }
                            else
                            {
                                SetUserBorderType();
                            }
                        }
                        else
                        {
                            GetBtn_ShadowAll().IsChecked = true;
                        }
                    }
                    else if (mIncludeHBorderLine != 1 && mIncludeVBorderLine == 1 && border[(int)BorderType.INSIDE_V] == 0)
                    {
                        GetBtn_AllBox().IsChecked = true;
                    }
                    else
                    {
                        SetUserBorderType();	// if inside check box is unselect state!! -> custom of preview check
                    }
                }
            }
            else if (border[(int)BorderType.TOP] != 1 && border[(int)BorderType.LEFT] != 1 && border[(int)BorderType.BOTTOM] != 1 && border[(int)BorderType.RIGHT] != 1 &&
                border[(int)BorderType.INSIDE_H] != 1 && border[(int)BorderType.INSIDE_V] != 1 && border[(int)BorderType.TL2BR] != 1 && border[(int)BorderType.TR2BL] != 1)
            {
                GetBtn_None().IsChecked = true;
            }
            else
            {
                SetUserBorderType();
            }
        }
        #region preview

        /// <summary>
        /// Redraw cycle. Flags are re-derived from the preset and state is pushed through
        /// FillPropertySet. The preview matching the tab control's selected index then gets a new
        /// set from ToEngineSet and is invalidated. The push happens even when the tab control or
        /// the preview is missing.
        /// </summary>
        void OnDrawPreview()
        {
            Tab selectedTab = Find("IDC_TAB_ActivePage") as Tab;

            SetBorderStatusFromStatusButton();
            FillPropertySet();

            if (selectedTab != null)
            {
                if (selectedTab.SelectedIndex == 0)
                {
                    if (mBorderPreview == null)
                    {
                        return;
                    }
                    mBorderPreview.Set = ToEngineSet(Set);
                    mBorderPreview.InvalidateVisual();
                }
                else if (selectedTab.SelectedIndex == 1)
                {
                    if (mPageBorderPreview == null)
                    {
                        return;
                    }
                    mPageBorderPreview.Set = ToEngineSet(Set);
                    mPageBorderPreview.InvalidateVisual();
                }
                else
                {
                    if (mShadingPreview == null)
                    {
                        return;
                    }
                    mShadingPreview.Set = ToEngineSet(Set);
                    mShadingPreview.InvalidateVisual();
                }
            }
        }
        #endregion
        #endregion
     }
}
