/*
 * Runs the page setup dialog. OnInitDialog caches named widgets found by Find, seeds them from the
 * shared parameter set Set, binds many of them to Set items through Binder, and then attaches
 * event handlers. The handlers write the user's choices back into Set and recompute derived grid
 * values (characters per line, lines per page and their spacings) from page size, margins and
 * column count. They then redraw up to four preview controls with a copy of Set converted by the
 * ToEngineSet handlers. InitComponent has to run before InitComponentEvent, because the latter
 * subscribes through the widget fields the former fills. OnOK optionally writes a custom default
 * paper template, rejects margins that leave too little room, and only then passes control to the
 * base class.
 */
using System;
using System.IO;
using System.Drawing.Printing;
using Hnc.Controls;
using Hnc.Office.Dlg;
using HncOfficeModule;
using HncParameterSetModule;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Controls.Panels;
using Hword.Util;
using HwordAppModule;
using Widgets = Hnc.Controls.Widgets;

namespace Hword.Dlg
{
  /// <summary>
  /// 용지 설정 다이얼로그
  /// </summary>
  internal sealed class SetupPaperDlg : ParameterSetDlg
  {
    #region 상수 및 열거형

    /// <summary>
    /// 초기값 : 열 간격
    /// </summary>
    private const int defaultColumnSpace = 425;

    /// <summary>
    /// 초기값 : 줄 최소 간격(272 == 13.6pt) 
    /// </summary>
    private const int defaultLineMinSpacing = 272;

    /// <summary>
    /// 본문 사이즈 : 145
    /// </summary>
    private const int marginMin = 145;

    /// <summary>
    /// 본문 사이즈 : 31675 == 55.88cm
    /// </summary>
    private const int marginMax = 31675;

    /// <summary>
    /// 그리드 자간 및 행간의 최대값 : 31680 == 55.9cm
    /// </summary>
    private const int maxGridSpacing = 31680;

    #endregion

    #region enum ItemId

    /// <summary>
    /// 적용 대상
    /// </summary>
    public enum ApplyTo
    {
      /// <summary>
      /// 현재 구역에만
      /// </summary>
      CURRENT_SECTION = 0,

      /// <summary>
      /// 새 구역에서 따름
      /// </summary>
      NEW_SECTION = 1,

      /// <summary>
      /// 선택된 텍스트에
      /// </summary>
      SELECTED_TEXT = 2,

      /// <summary>
      /// 선택된 구역에
      /// </summary>
      SELECTED_SECTION = 3,

      /// <summary>
      /// 문서 전체에
      /// </summary>
      ALL_SECTION = 4
    };

    /// <summary>
    /// 컨트롤 아이템의 ID 값을 정의한 열거형으로서 ParameterSet과 대응되는 값들입니다.
    /// </summary>
    public enum ItemId
    {
      /// <summary>
      /// 잘못된 ID값
      /// </summary>
      None = -1,

      /// <summary>
      /// 위쪽여백.
      /// </summary>
      IDC_TopMargin = 0,

      /// <summary>
      /// 아래쪽 여백.
      /// </summary>
      IDC_BottomMargin = 1,

      /// <summary>
      /// 왼쪽 여백.
      /// </summary>
      IDC_LeftMargin = 2,

      /// <summary>
      /// 오른쪽 여백.
      /// </summary>
      IDC_RightMargin = 3,

      /// <summary>
      /// 용지 너비.
      /// </summary>
      IDC_Width = 4,

      /// <summary>
      /// 용지 높이.
      /// </summary>
      IDC_Height = 5,

      /// <summary>
      /// 제본용 여백.
      /// </summary>
      IDC_GutterMargin = 6,

      /// <summary>
      /// 미주 숨기기.
      /// </summary>
      IDC_SuppressEndnote = 7,

      /// <summary>
      /// 홀수/짝수 페이지 다르게.
      /// </summary>
      IDC_DifferentOddAndEven = 8,

      /// <summary>
      /// 다른 첫 페이지.
      /// </summary>
      IDC_DifferentFirstPage = 9,

      /// <summary>
      /// 머리말과 위쪽 여백과의 간격
      /// </summary>
      IDC_HeaderMargin = 10,

      /// <summary>
      /// 꼬리말과 아래쪽 여백의 간격
      /// </summary>
      IDC_FooterMargin = 11,

      /// <summary>
      /// 세로 정렬(UI 상 구역마다 내용 정렬 기능입니다)
      /// </summary>
      IDC_VerticalAlignment = 12,

      /// <summary>
      /// 1페이지에 있는 단의 개수.
      /// </summary>
      IDC_NumberOfParagraphColumns = 13,

      /// <summary>
      /// 그리드 유형(cGridType)
      /// </summary>
      IDC_GridType = 14,

      /// <summary>
      /// 간격
      /// </summary>
      IDC_GridCharSpacing = 15,

      /// <summary>
      /// 행간
      /// </summary>
      IDC_GridLineSpacing = 16,

      /// <summary>
      /// 1아이템(용지 여백) 제본용 여백 0 왼쪽 제본, 1일 때 오른쪽 제본
      /// </summary>
      ID_RtlGutter = 17,

      /// <summary>
      /// 1아이템(용지 여백) 제본용 여백 0 왼쪽 제본, 1일 때 위쪽 제본
      /// </summary>
      ID_IsGutterTop = 18,

      /// <summary>
      /// 1아이템(용지 종류) 0 가로, 1 세로
      /// </summary>
      ID_IsPortrait = 19,

      /// <summary>
      /// 2아이템(용지 여백) 적용 대상 0 현재 구역, 1 새 구역, 2 선택된 텍스트, 3 선택된 구역, 4 문서 전체
      /// </summary>
      ID_ApplyTo = 20,

      /// <summary>
      /// 2아이템(용지 종류) 맞쪽(홀수-짝수)
      /// </summary>
      ID_MirrorMargin = 21,

      /// <summary>
      /// 2아이템(용지 종류) 한 장에 두 페이지
      /// </summary>
      ID_TwoOnOne = 22,

      /// <summary>
      /// 2아이템(용지 종류) 책접기
      /// </summary>
      ID_Fold = 23,

      /// <summary>
      /// 2아이템(용지 종류) 책접기(제본)
      /// </summary>
      ID_FoldRev = 24,

      /// <summary>
      /// 2아이템(용지 종류) 책 한 권에 표시할 페이지
      /// </summary>
      ID_FoldSheets = 25,

      /// <summary>
      /// 3아이템(용지 공급) 첫 페이지
      /// </summary>
      ID_PaperSrcFirst = 26,

      /// <summary>
      /// 3아이템(용지 공급) 그 밖의 페이지
      /// </summary>
      ID_PaperSrcOther = 27,

      /// <summary>
      /// 3아이템 구역 시작
      /// </summary>
      ID_BreakType = 28,
      
      /// <summary>
      /// 4아이템(격자) 쓰기 방향
      /// </summary>
      ID_BIDI = 29,

      /// <summary>
      /// 4아이템(격자) 글자가 보이는 방향
      /// </summary>
      ID_TextFlow = 30,

      /// <summary>
      /// 4아이템(격자) 단 너비
      /// </summary>
      ID_ColumnsWidth = 31,

      /// <summary>
      /// 적용 범위 리스트.
      /// </summary>
      ID_ApplyToList = 32,

      /// <summary>
      /// 활성 페이지(다이얼로그 내부의 Tab Series에서 선택된 페이지).
      /// </summary>
      ID_ActivePage = 33,
    };

    /// <summary>
    /// ParameterSet의 ID 값을 지정한 열거형입니다. 
    /// </summary>
    public enum SetId
    {
      /// <summary>
      /// 1차 Parameter페이지.
      /// </summary>
      Main = 0,
    };

    #endregion

    #region 이벤트

    /// <summary>
    /// UI ParameterSet(<see cref="SetId"/>을 참고)을 엔진 ParameterSet으로 변환할 때
    /// 처리하는 이벤트입니다.
    /// </summary>
    public event Func<HncParameterSet, HncParameterSet> ToEngineSet
    {
      // Handlers are combined into the private delegate ed. DrawSetupPaperPreview,
      // CheckSetCustomPaper and resetButtom_Commanding call ed.Invoke(Set); with several handlers
      // attached, a multicast Func returns only the last handler's result.
      add { ed += value; }
      remove { ed -= value; }
    }

    /// <summary>
    /// 엔진 ParameterSet을 UI ParameterSet(<see cref="SetId"/>을 참고)으로 변환할 때
    /// 처리하는 이벤트입니다.
    /// </summary>
    public event Func<HncParameterSet, HncParameterSet> ToDlgSet
    {
      // Stored in ee, which resetButtom_Commanding invokes to turn an engine set from the default
      // template back into the dialog's own Set layout.
      add { ee += value; }
      remove { ee -= value; }
    }

    #endregion

    /// <summary>
    /// Cached by InitComponent from Find lookups on the dialog layout. A field stays null when the
    /// layout lacks the named widget, but several later methods (ChangeOrientation,
    /// SetCharAndLineStatus, the range setters) use these spins without a null check, so the layout
    /// is expected to contain them.
    /// </summary>
    private Widgets.Spin topMarginSpin = null;
    private Widgets.Spin bottomMarginSpin = null;
    private Widgets.Spin leftMarginSpin = null;
    private Widgets.Spin rightMarginSpin = null;
    private Widgets.Spin widthSpin = null;
    private Widgets.Spin heightSpin = null;
    private Widgets.Spin numberOfParagraphColumnsSpin = null;
    private Widgets.Spin charPerLineSpin = null;
    private Widgets.Spin charSpacingSpin = null;
    private Widgets.Spin linePerPageSpin = null;
    private Widgets.Spin lineSpacingSpin = null;

    /// <summary>
    /// Holds Left, Top and Right at indices 0, 1 and 2. SetCtrlStatus may append a fourth "inside"
    /// item at index 3 and removes it again on its next call.
    /// </summary>
    private Widgets.Combo pageMarginGutterLocationCombo = null;
    /// <summary>
    /// Indices 0 to 4 stand for normal, mirror margins, two pages per sheet, book fold and reverse
    /// book fold. InitComponent derives the index from the four Set flags, and
    /// MultiplePagesCombo_Commanding writes it back to them.
    /// </summary>
    private Widgets.Combo multiplePagesCombo = null;
    /// <summary>
    /// Holds an automatic entry, a second string entry, and then the counts 4 to 40 in steps of 4.
    /// An index i maps to ID_FoldSheets as (i - 1) * 4: index 0 gives -4, index 1 gives 0, index 2
    /// gives 4.
    /// </summary>
    private Widgets.Combo labelPagePerBookCombo = null;
    /// <summary>
    /// Item positions are expected to line up with the rows of PageSizeData, and the last item is
    /// treated as the custom size by SetPaperType and PageTypeCombo_Commanding.
    /// </summary>
    private Widgets.Combo pageTypeCombo = null;

    /// <summary>
    /// Each of the four tab pages has its own apply-to combo and label. SetCtrlStatus disables all
    /// of them together in the fold modes, and ApplyToCombo_Commanding keeps the combos on the same
    /// index.
    /// </summary>
    private Widgets.Label marginApplyToLabel = null;
    private Widgets.Label pagerApplyToLabel = null;
    private Widgets.Label layoutApplyToLabel = null;
    private Widgets.Label charAndLineApplyToLabel = null;
    /// <summary>
    /// SetCtrlStatus rewrites the captions of these four labels, for example to inside/outside,
    /// depending on the multiple-pages mode and the orientation.
    /// </summary>
    private Widgets.Label topLabel = null;
    private Widgets.Label bottomLabel = null;
    private Widgets.Label leftLabel = null;
    private Widgets.Label rightLabel = null;
    private Widgets.Label pageMarginGutterLocationLabel = null;
    private Widgets.Label numberOfParagraphColumnsLabel = null;
    /// <summary>
    /// These grid labels and spins are enabled or disabled together by SetCharAndLineStatus
    /// according to the grid type. The range labels show "(min~max)" text built by SetCharNumRange
    /// and SetLineNumRange.
    /// </summary>
    private Widgets.Label charPerLineLabel = null;
    private Widgets.Label charPerLineRangeLabel = null;
    private Widgets.Label charSpacingLabel = null;
    private Widgets.Label linePerPageLabel = null;
    private Widgets.Label linePerPageRangeLabel = null;
    private Widgets.Label lineSpacingLabel = null;

    /// <summary>
    /// Used as a mutually exclusive pair. Both stay unchecked when Set has no ID_IsPortrait item,
    /// and the click handlers treat that state specially.
    /// </summary>
    private Widgets.Button portraitButton = null;
    private Widgets.Button landscapeButton = null;

    /// <summary>
    /// Container for the pages-per-book combo. It is visible only while the multiple-pages combo is
    /// at index 3 or 4.
    /// </summary>
    private Linear labelPagePerBookLinear = null;

    /// <summary>
    /// Choose the text flow stored in ID_TextFlow: 0 for horizontal and 4 for vertical when written
    /// by TextDirectionRadio_Commanding.
    /// </summary>
    private Widgets.Radio horizontalRadio = null;
    private Widgets.Radio verticalRadio = null;

    /// <summary>
    /// When checked, SetMinSpacing uses 20 instead of 18 units per font point, SetCharNumRange and
    /// SetLineNumRange raise their minimum counts to 4, and SetRightMargin recomputes the right
    /// margin from the character count.
    /// </summary>
    private Widgets.Check charSpacingDefaultCheck = null;

    /// <summary>
    /// Filled from the default printer's paper sources. Each item's tag is the source RawKind, or
    /// -1 for the leading default-bin entry, and the handlers store that tag into Set.
    /// </summary>
    private Widgets.List firstPageList = null;
    private Widgets.List otherPageList = null;
    /// <summary>
    /// Its indices 0 and 2 are swapped relative to the ID_BreakType value, both when reading in
    /// InitComponent and when writing in SectionStartCombo_Commanding; index 1 maps straight
    /// through.
    /// </summary>
    private Widgets.Combo sectionStartCombo = null;
    /// <summary>
    /// Each holds one entry per code in ID_ApplyToList, added by InitApplyToList in array order, so
    /// a combo index is used to index that array.
    /// </summary>
    private Widgets.Combo marginApplyToCombo = null;
    private Widgets.Combo pagerApplyToCombo = null;
    private Widgets.Combo layoutApplyToCombo = null;
    private Widgets.Combo charAndLineApplyToCombo = null;

    /// <summary>
    /// Font size fed to SetMinSpacing. With 10, the character minimum is 180 (or 200 with the grid
    /// check) and the line minimum is 10 * 272 / 10 = 272.
    /// </summary>
    private int defaultFontSize = 10;

    /// <summary>
    /// Backing delegates for the ToEngineSet and ToDlgSet events. Dispose sets both to null.
    /// </summary>
    private Func<HncParameterSet, HncParameterSet> ed;
    private Func<HncParameterSet, HncParameterSet> ee;

    // 격자 최소 간격
    private int minGridLineSpacing = 0;
    /// <summary>
    /// Both start at 0 and are set by SetMinSpacing. InitComponent copies them into the spin
    /// minimums before its first SetMinSpacing call; SetCharSpacingRange and SetLineSpacingRange
    /// later overwrite those minimums.
    /// </summary>
    private int minGridCharSpacing = 0;

    /// <summary>
    /// 방향이 바뀌었는지 확인하기 위한 변수
    /// </summary>
    private bool orientationChanged = false;
    /// <summary>
    /// Set to true by InitComponent when Set has no ID_IsPortrait item. It disables the grid count
    /// and spacing controls and makes GridTypeRadio_Commanding return at once. The
    /// orientationChanged flag above is set by ChangeOrientation and read by
    /// TextDirectionRadio_Commanding.
    /// </summary>
    private bool orientationDontcare = false;

    /// <summary>
    /// Guards Dispose so that a second call returns without touching the base class again.
    /// </summary>
    private bool disposed = false;

    // 용지 정보
    private float[,] PageSizeData = {
      { 335.3f, 279.4f },
      { 215.9f, 279.4f },
      { 182f, 257f },
      { 257f, 364f },
      { 210f, 297f },
      { 297f, 420f },
      { 215.9f, 355.6f },
      { 105f, 148f },
      { 148f, 210f },
      { 148f, 225f },
      { 176f, 248f },
      { 184.1f, 266.7f },
      { 215.9f, 329.9f },
      { 110f, 220f },
      { 162f, 229f },
      { 176f, 250f },
      { 98.4f, 190.5f },
      { 230f, 279.4f },
      { 159f, 234f },
    };

    /// <summary>
    /// Initializes a new instance of the <see cref="SetupPaperDlg"/> class.
    /// </summary>
    /// <param name="engine">The engine.</param>
    public SetupPaperDlg(Engine engine)
      : base(engine, "hword_page_setup_dlg.xml")
    {
    }

    /// <summary>
    /// 자원을 관리 대상과 비관리 대상 자원 모두 해제합니다.
    /// </summary>
    /// <param name="disposing">관리 대상 자원 및 관리되지 않는 자원을 모두 해제하려면 true이고
    /// 관리되지 않는 자원만 해제하려면 false입니다.</param>
    protected override void Dispose(bool disposing)
    {
      // Repeated Dispose calls stop here, so UnregisterEvent and base.Dispose run at most once.
      if (disposed)
      {
        return;
      }

      if (disposing)
      {
        // Only on an explicit dispose are the event handler references dropped. The finalizer path
        // skips this, since the delegates are managed objects.
        UnregisterEvent();
      }

      // The flag is set after base.Dispose, so an exception thrown in the base leaves the instance
      // undisposed.
      base.Dispose(disposing);
      this.disposed = true;
    }

    private void UnregisterEvent()
    {
      // Clearing both delegates releases every handler attached through ToEngineSet and ToDlgSet
      // in one step.
      ed = null;
      ee = null;
    }

    /// <summary>
    /// 컴포넌트를 초기화합니다.
    /// </summary>
    protected override void OnInitDialog()
    {
      // The base class runs first. Everything below reads Set and looks up widgets through Find.
      base.OnInitDialog();

      HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;

      if (frame != null)
      {
        // The caption is replaced from the string table only when an active frame exists and the
        // path manager reports this particular UX layout name; otherwise the layout's own caption
        // stays.
        if (HwordApp.ControlEngine.PathManager.UxXmlName == "MS2016")
        {
          base.Caption = base.Engine.StringManager.GetString("IDS_SetupPaperDlg");
        }
      }

      // The order matters. InitComponent fills the widget fields and seeds values,
      // InitComponentEvent subscribes through those fields, and the preview is drawn last from the
      // resulting Set.
      InitComponent();
      InitComponentEvent();

      // Called without an argument, so activeMargin is 0 and no margin is highlighted in the first
      // preview.
      DrawSetupPaperPreview();
    }

    void InitComponent()
    {
      // 활성 페이지 설정 (Main IDC_TAB_ActivePage)
      if (this.Find("IDC_TAB_ActivePage", true) as Widgets.Tab != null)
      {
        // Restores the tab page that was active when the dialog last stored ID_ActivePage;
        // resetButtom_Commanding writes that item before calling InitComponent again.
        Widgets.Tab ActivePageTab = (this.Find("IDC_TAB_ActivePage", true) as Widgets.Tab);
        ActivePageTab.SelectedIndex = Set.GetInt((int)ItemId.ID_ActivePage);
      }

      // 여백 조정 (Main Edit)
      if (this.Find("IDC_SPIN_TopMargin", true) as Widgets.Spin != null)
      {
        // Top and bottom margins accept 0 up to marginMax, while left and right below start at
        // 240. The binding keeps the spin and the Set item in step.
        topMarginSpin = (this.Find("IDC_SPIN_TopMargin", true) as Widgets.Spin);
        topMarginSpin.Min = 0;
        topMarginSpin.Max = marginMax;
        Binder.BindNumberEdit(topMarginSpin, Set, (int)ItemId.IDC_TopMargin, 3);
      }

      if (this.Find("IDC_SPIN_BottomMargin", true) as Widgets.Spin != null)
      {
        bottomMarginSpin = (this.Find("IDC_SPIN_BottomMargin", true) as Widgets.Spin);
        bottomMarginSpin.Min = 0;
        bottomMarginSpin.Max = marginMax;
        Binder.BindNumberEdit(bottomMarginSpin, Set, (int)ItemId.IDC_BottomMargin, 3);
      }

      if (this.Find("IDC_SPIN_LeftMargin", true) as Widgets.Spin != null)
      {
        leftMarginSpin = (this.Find("IDC_SPIN_LeftMargin", true) as Widgets.Spin);
        // A left or right margin under 240 is rejected by the spin range itself, unlike top and
        // bottom.
        leftMarginSpin.Min = 240;
        leftMarginSpin.Max = marginMax;
        Binder.BindNumberEdit(leftMarginSpin, Set, (int)ItemId.IDC_LeftMargin, 3);
      }

      if (this.Find("IDC_SPIN_RightMargin", true) as Widgets.Spin != null)
      {
        rightMarginSpin = (this.Find("IDC_SPIN_RightMargin", true) as Widgets.Spin);
        rightMarginSpin.Min = 240;
        rightMarginSpin.Max = marginMax;
        rightMarginSpin.Commanding += new EventHandler(RightSpin_Commanding);
        Binder.BindNumberEdit(rightMarginSpin, Set, (int)ItemId.IDC_RightMargin, 3);
      }

      if (this.Find("IDC_SPIN_PageMarginGutter", true) as Widgets.Spin != null)
      {
        // This spin is kept only in a local variable; InitComponentEvent finds it again by name to
        // attach its handlers.
        Widgets.Spin pageMarginGutterSpin = (this.Find("IDC_SPIN_PageMarginGutter", true) as Widgets.Spin);
        pageMarginGutterSpin.Min = 0;
        pageMarginGutterSpin.Max = marginMax;
        Binder.BindNumberEdit(pageMarginGutterSpin, Set, (int)ItemId.IDC_GutterMargin, 3);
      }

      // The five margin labels are cached only when all of them exist, because SetCtrlStatus
      // rewrites their captions as a group.
      if (this.Find("IDC_LABEL_Top", true) as Widgets.Label != null
       && this.Find("IDC_LABEL_Bottom", true) as Widgets.Label != null
       && this.Find("IDC_LABEL_Left", true) as Widgets.Label != null
       && this.Find("IDC_LABEL_Right", true) as Widgets.Label != null
       && this.Find("IDC_LABEL_PageMarginGutterLocation", true) as Widgets.Label != null)
      {
        topLabel = this.Find("IDC_LABEL_Top", true) as Widgets.Label;
        bottomLabel = this.Find("IDC_LABEL_Bottom", true) as Widgets.Label;
        leftLabel = this.Find("IDC_LABEL_Left", true) as Widgets.Label;
        rightLabel = this.Find("IDC_LABEL_Right", true) as Widgets.Label;
        pageMarginGutterLocationLabel = this.Find("IDC_LABEL_PageMarginGutterLocation", true) as Widgets.Label;
      }

      if (this.Find("IDC_COMBO_PageMarginGutterLocation", true) as Widgets.Combo != null)
      {
        pageMarginGutterLocationCombo = (this.Find("IDC_COMBO_PageMarginGutterLocation", true) as Widgets.Combo);
        String tempStr = String.Empty;

        // Clearing first keeps the list at exactly Left, Top, Right when resetButtom_Commanding
        // runs InitComponent a second time.
        pageMarginGutterLocationCombo.RemoveAll();

        tempStr = base.Engine.StringManager.GetString("IDS_Left");
        pageMarginGutterLocationCombo.AddItem(new Hnc.Controls.Data(tempStr, null));

        tempStr = base.Engine.StringManager.GetString("IDS_Top");
        pageMarginGutterLocationCombo.AddItem(new Hnc.Controls.Data(tempStr, null));

        tempStr = base.Engine.StringManager.GetString("IDS_Right");
        pageMarginGutterLocationCombo.AddItem(new Hnc.Controls.Data(tempStr, null));
      }

      if (this.Find("IDC_BUTTON_Portrait", true) as Widgets.Button != null
       && this.Find("IDC_BUTTON_Landscape", true) as Widgets.Button != null)
      {
        portraitButton = (this.Find("IDC_BUTTON_Portrait", true) as Widgets.Button);
        landscapeButton = (this.Find("IDC_BUTTON_Landscape", true) as Widgets.Button);

        // A missing orientation item means the selection spans mixed orientations. Both buttons
        // are left unchecked, and the flag disables the grid controls further down.
        if (!Set.ItemExist((int)ItemId.ID_IsPortrait))
        {
          orientationDontcare = true;

          portraitButton.IsChecked = false;
          landscapeButton.IsChecked = false;
        }
        else
        {
          // A value of 1 means portrait; any other value checks landscape.
          if (Set.GetInt((int)ItemId.ID_IsPortrait) == 1)
          {
            portraitButton.IsChecked = true;
            landscapeButton.IsChecked = false;
          }
          else
          {
            portraitButton.IsChecked = false;
            landscapeButton.IsChecked = true;
          }
        }
      }

      if (this.Find("IDC_COMBO_MultiplePages", true) as Widgets.Combo != null)
      {
        multiplePagesCombo = (this.Find("IDC_COMBO_MultiplePages", true) as Widgets.Combo);

        // Only one mode is selected. If several flags are 1, the first in this order wins: mirror,
        // two-on-one, fold, reverse fold.
        if (Set.GetInt((int)ItemId.ID_MirrorMargin) == 1)
        {
          multiplePagesCombo.SelectedIndex = 1;
        }
        else if (Set.GetInt((int)ItemId.ID_TwoOnOne) == 1)
        {
          multiplePagesCombo.SelectedIndex = 2;
        }
        else if (Set.GetInt((int)ItemId.ID_Fold) == 1)
        {
          multiplePagesCombo.SelectedIndex = 3;
        }
        else if (Set.GetInt((int)ItemId.ID_FoldRev) == 1)
        {
          multiplePagesCombo.SelectedIndex = 4;
        }
        else
        {
          multiplePagesCombo.SelectedIndex = 0;
        }
      }

      if (this.Find("IDC_COMBO_LabelPagePerBook", true) as Widgets.Combo != null)
      {
        labelPagePerBookCombo = (this.Find("IDC_COMBO_LabelPagePerBook", true) as Widgets.Combo);
        String temp = String.Empty;

        // Cleared so that a second InitComponent run from reset does not append the entries again.
        labelPagePerBookCombo.RemoveAll();

        temp = base.Engine.StringManager.GetString("IDS_Auto");
        labelPagePerBookCombo.AddItem(new Hnc.Controls.Data(temp, null));

        temp = base.Engine.StringManager.GetString("IDS_DELETEALL");
        labelPagePerBookCombo.AddItem(new Hnc.Controls.Data(temp, null));

        // Adds "4", "8" up to "40", ten items at indices 2 to 11, matching the (index - 1) * 4
        // rule used when writing ID_FoldSheets.
        for (int i = 4; i <= 40; i += 4)
        {
          temp = i.ToString();
          labelPagePerBookCombo.AddItem(new Hnc.Controls.Data(temp, null));
        }

        labelPagePerBookCombo.SelectedIndex = 0;

        // -4 selects the automatic entry and 0 selects the second entry. Any other value is looked
        // up by its text; a value not in the list leaves index 0 selected.
        int pagePerBook = Set.GetInt((int)ItemId.ID_FoldSheets);

        if ((-4) == pagePerBook)
        {
          labelPagePerBookCombo.SelectedIndex = 0;
        }
        else if (0 == pagePerBook)
        {
          labelPagePerBookCombo.SelectedIndex = 1;
        }
        else
        {
          int index = labelPagePerBookCombo.GetItemIndex(pagePerBook.ToString());

          if (index >= 0)
          {
            labelPagePerBookCombo.SelectedIndex = index;
          }
        }

        if (this.Find("IDC_LINEAR_LabelPagePerBook", true) as Linear != null)
        {
          labelPagePerBookLinear = (this.Find("IDC_LINEAR_LabelPagePerBook", true) as Linear);

          // Visibility follows the current multiple-pages index, so the combo is shown only for
          // fold and reverse fold.
          if (multiplePagesCombo.SelectedIndex == 3 || multiplePagesCombo.SelectedIndex == 4)
          {
            labelPagePerBookLinear.Visibility = AttrType.Visibility.VISIBLE;
          }
          else
          {
            labelPagePerBookLinear.Visibility = AttrType.Visibility.GONE;
          }
        }
      }

      if (this.Find("IDC_SPIN_Width", true) as Widgets.Spin != null)
      {
        widthSpin = (this.Find("IDC_SPIN_Width", true) as Widgets.Spin);
        // Paper width and height are limited to marginMin..marginMax.
        widthSpin.Min = marginMin;
        widthSpin.Max = marginMax;
        Binder.BindNumberEdit(widthSpin, Set, (int)ItemId.IDC_Width, 4);
      }

      if (this.Find("IDC_SPIN_Height", true) as Widgets.Spin != null)
      {
        heightSpin = (this.Find("IDC_SPIN_Height", true) as Widgets.Spin);
        heightSpin.Min = marginMin;
        heightSpin.Max = marginMax;
        Binder.BindNumberEdit(heightSpin, Set, (int)ItemId.IDC_Height, 4);
      }

      if (this.Find("IDC_COMBO_PageType", true) as Widgets.Combo != null)
      {
        pageTypeCombo = (this.Find("IDC_COMBO_PageType", true) as Widgets.Combo);
      }

      // Matches the current width and height against PageSizeData to choose the paper-type item.
      // It needs widthSpin, heightSpin and pageTypeCombo to have been found above.
      SetPaperType();

      // Installed printers are walked by reassigning PrinterName on one PrinterSettings object,
      // and only the one reporting IsDefaultPrinter fills the bin lists. With no default printer,
      // both lists and their fields stay untouched.
      PrinterSettings settings = new PrinterSettings();
      foreach (string printerNm in PrinterSettings.InstalledPrinters)
      {
        settings.PrinterName = printerNm;
        if (settings.IsDefaultPrinter)
        {
          string tempStr = base.Engine.StringManager.GetString("IDS_DefaultBinName");
          if (this.Find("IDC_LIST_FirstPage", true) as Widgets.List != null)
          {
            firstPageList = (this.Find("IDC_LIST_FirstPage", true) as Widgets.List);

            firstPageList.RemoveAll();

            // The default-bin entry carries tag -1 and is selected first. A later source whose
            // RawKind equals the stored value moves the selection to that item.
            firstPageList.AddItem(new Hnc.Controls.Data(tempStr, null, -1));
            firstPageList.SelectedIndex = 0;

            foreach (PaperSource paper in settings.PaperSources)
            {
              firstPageList.AddItem(new Hnc.Controls.Data(paper.SourceName, null, paper.RawKind));

              if (Set.GetInt((int)ItemId.ID_PaperSrcFirst) == (int)paper.RawKind)
              {
                firstPageList.SelectedIndex = firstPageList.ItemsCount - 1;
              }
            }
          }

          if (this.Find("IDC_LIST_OtherPage", true) as Widgets.List != null)
          {
            otherPageList = (this.Find("IDC_LIST_OtherPage", true) as Widgets.List);

            otherPageList.RemoveAll();

            otherPageList.AddItem(new Hnc.Controls.Data(tempStr, null, -1));
            otherPageList.SelectedIndex = 0;

            foreach (PaperSource paper in settings.PaperSources)
            {
              otherPageList.AddItem(new Hnc.Controls.Data(paper.SourceName, null, paper.RawKind));

              if (Set.GetInt((int)ItemId.ID_PaperSrcOther) == (int)paper.RawKind)
              {
                otherPageList.SelectedIndex = otherPageList.ItemsCount - 1;
              }
            }
          }
        }
      }

      if (this.Find("IDC_COMBO_SectionStart", true) as Widgets.Combo != null)
      {
        sectionStartCombo = (this.Find("IDC_COMBO_SectionStart", true) as Widgets.Combo);
        // Break types 0 and 2 are shown at swapped positions. For example, a stored 0 selects
        // index 2, and a stored 1 selects index 1.
        int breakType = Set.GetInt((int)ItemId.ID_BreakType);

        if (breakType == 0)
        {
          sectionStartCombo.SelectedIndex = 2;
        }
        else if (breakType == 2)
        {
          sectionStartCombo.SelectedIndex = 0;
        }
        else
        {
          sectionStartCombo.SelectedIndex = breakType;
        }
      }

      if (this.Find("IDC_COMBO_SectionDirection", true) as Widgets.Combo != null)
      {
        Widgets.Combo bidiCombo = (this.Find("IDC_COMBO_SectionDirection", true) as Widgets.Combo);

        // A default of 0 is written before binding so that GetInt and the binder find an existing
        // item.
        if (!Set.ItemExist((int)ItemId.ID_BIDI))
        {

          Set.SetInt((int)ItemId.ID_BIDI, (int)ParameterType.Logical, 0);
        }

        bidiCombo.SelectedIndex = Set.GetInt((int)ItemId.ID_BIDI);
        Binder.BindSelect(bidiCombo, Set, (int)ItemId.ID_BIDI, (int)ParameterType.Logical);
      }

      if (this.Find("IDC_CHECK_SuppressEndnote", true) as Widgets.Check != null)
      {
        Binder.BindCheck(this.Find("IDC_CHECK_SuppressEndnote", true) as Widgets.Check, Set, (int)ItemId.IDC_SuppressEndnote, false);

        int temp = 3;
        // temp is preset to 3, so the check stays disabled unless the property query writes
        // exactly 2 into it.
        HwordApp.Instance.EngineSiteProxy.GetProperty(63u, ref temp);

        if (temp == 2) 
        {
          Find("IDC_CHECK_SuppressEndnote", true).IsEnabled = true;  
        }
        else 
        {
          Find("IDC_CHECK_SuppressEndnote", true).IsEnabled = false;  
        }
      }

      if (this.Find("IDC_CHECK_DifferentOddAndEven", true) as Widgets.Check != null)
      {
        Binder.BindCheck(this.Find("IDC_CHECK_DifferentOddAndEven", true) as Widgets.Check, Set, (int)ItemId.IDC_DifferentOddAndEven, false);
        (this.Find("IDC_CHECK_DifferentOddAndEven", true) as Widgets.Check).Commanding += new EventHandler(DifferentOddAndEvenCheck_Commanding);
      }

      if (this.Find("IDC_CHECK_DifferentFirstPage", true) as Widgets.Check != null)
      {
        Binder.BindCheck(this.Find("IDC_CHECK_DifferentFirstPage", true) as Widgets.Check, Set, (int)ItemId.IDC_DifferentFirstPage, true);
      }

      if (this.Find("IDC_SPIN_HeaderList", true) as Widgets.Spin != null)
      {
        Binder.BindNumberEdit(this.Find("IDC_SPIN_HeaderList", true) as Widgets.Spin, Set, (int)ItemId.IDC_HeaderMargin, 3);
      }

      if (this.Find("IDC_SPIN_FooterList", true) as Widgets.Spin != null)
      {
        Binder.BindNumberEdit(this.Find("IDC_SPIN_FooterList", true) as Widgets.Spin, Set, (int)ItemId.IDC_FooterMargin, 3);
      }

      if (this.Find("IDC_COMBO_VerticalAlignment", true) as Widgets.Combo != null)
      {
        Binder.BindSelect(this.Find("IDC_COMBO_VerticalAlignment", true) as Widgets.Combo, Set, (int)ItemId.IDC_VerticalAlignment, (int)ParameterType.Short);
      }

      if (this.Find("IDC_RADIO_Horizontal", true) as Widgets.Radio != null)
      {
        horizontalRadio = (this.Find("IDC_RADIO_Horizontal", true) as Widgets.Radio);
      }

      if (this.Find("IDC_RADIO_Vertical", true) as Widgets.Radio != null)
      {
        verticalRadio = (this.Find("IDC_RADIO_Vertical", true) as Widgets.Radio);
      }


      // Guarantees a text-flow item, 0 by default, before the radio buttons are set from it.
      if (!Set.ItemExist((int)ItemId.ID_TextFlow))
      {
        Set.SetInt((int)ItemId.ID_TextFlow, (int)ParameterType.UnsignedInteger, 0);
      }

      // Flow values 0 and 3 are shown as horizontal; any other value checks the vertical radio.
      if (Set.GetUInt((int)ItemId.ID_TextFlow) == 0 || Set.GetUInt((int)ItemId.ID_TextFlow) == 3)
      {
        horizontalRadio.IsChecked = true;  // 가로쓰기
        verticalRadio.IsChecked = false;  // 세로쓰기
      }
      else
      {
        verticalRadio.IsChecked = true;       //세로쓰기
        horizontalRadio.IsChecked = false;    //가로쓰기
      }

      if (this.Find("IDC_LABEL_NumberOfParagraphColumns", true) as Widgets.Label != null)
      {
        numberOfParagraphColumnsLabel = (this.Find("IDC_LABEL_NumberOfParagraphColumns", true) as Widgets.Label);
      }

      if (this.Find("IDC_SPIN_NumberOfParagraphColumns", true) as Widgets.Spin != null)
      {
        numberOfParagraphColumnsSpin = (this.Find("IDC_SPIN_NumberOfParagraphColumns", true) as Widgets.Spin);
        Binder.BindNumberEdit(numberOfParagraphColumnsSpin, Set, (int)ItemId.IDC_NumberOfParagraphColumns, 8);

        // More than four columns cannot be shown as a normal value here, so the spin is put into
        // its don't-care state.
        if (Set.GetInt((int)ItemId.IDC_NumberOfParagraphColumns) > 4)
        {
          numberOfParagraphColumnsSpin.IsDontCare = true;
        }
      }

      if (this.Find("IDC_RADIO_GridTypeNone", true) as Widgets.Radio != null)
      {
        // The grid-type item gets a default of 0 before the radio group is bound through its None
        // button, so binding always reads a value.
        if (!Set.ItemExist((int)ItemId.IDC_GridType))
        {
          Set.SetInt((int)ItemId.IDC_GridType, (int)ParameterType.UnsignedInteger, 0);
        }

        Binder.BindSelect(this.Find("IDC_RADIO_GridTypeNone", true) as Widgets.Radio, Set, (int)ItemId.IDC_GridType, (int)ParameterType.UnsignedInteger);
      }

      if (this.Find("IDC_LABEL_CharPerLine", true) as Widgets.Label != null)
      {
        charPerLineLabel = (this.Find("IDC_LABEL_CharPerLine", true) as Widgets.Label);

        // With mixed orientations the grid character controls start disabled.
        // SetCharAndLineStatus, called later in this method, sets their enabled state again from
        // the grid type.
        if (orientationDontcare)
        {
          charPerLineLabel.IsEnabled = false;
        }
      }

      if (this.Find("IDC_SPIN_CharPerLine", true) as Widgets.Spin != null)
      {
        charPerLineSpin = (this.Find("IDC_SPIN_CharPerLine", true) as Widgets.Spin);

        if (orientationDontcare)
        {
          charPerLineSpin.IsEnabled = false;
        }

        // Not bound to Set. The count is computed by GetCharNum from page width, margins, column
        // count and character spacing.
        charPerLineSpin.Cur = GetCharNum();
      }

      if (this.Find("IDC_LABEL_CharPerLineRange", true) as Widgets.Label != null)
      {
        charPerLineRangeLabel = (this.Find("IDC_LABEL_CharPerLineRange", true) as Widgets.Label);

        if (orientationDontcare)
        {
          charPerLineRangeLabel.IsEnabled = false;
        }
      }

      if (this.Find("IDC_LABEL_CharSpacing", true) as Widgets.Label != null)
      {
        charSpacingLabel = (this.Find("IDC_LABEL_CharSpacing", true) as Widgets.Label);

        if (orientationDontcare)
        {
          charSpacingLabel.IsEnabled = false;
        }
      }

      if (this.Find("IDC_SPIN_CharSpacing", true) as Widgets.Spin != null)
      {
        charSpacingSpin = (this.Find("IDC_SPIN_CharSpacing", true) as Widgets.Spin);

        if (orientationDontcare)
        {
          charSpacingSpin.IsEnabled = false;
        }

        // On the first run minGridCharSpacing is still 0 here, because SetMinSpacing is called
        // only after this block; SetCharSpacingRange later replaces this minimum.
        charSpacingSpin.Min = minGridCharSpacing;
        charSpacingSpin.Max = maxGridSpacing;
        Binder.BindNumberEdit(charSpacingSpin, Set, (int)ItemId.IDC_GridCharSpacing, 7);
      }

      if (this.Find("IDC_CHECK_CharSpacingDefault", true) as Widgets.Check != null)
      {
        charSpacingDefaultCheck = this.Find("IDC_CHECK_CharSpacingDefault", true) as Widgets.Check;

        // Grid type 1 enables the fit-to-grid check; types 0, 2 and 3 clear it.
        // SetCharAndLineStatus later decides its final enabled state.
        int gridType = Set.GetInt((int)ItemId.IDC_GridType);

        // 격자 없음(0 : GridNone)
        if (gridType == 0)
        {
          charSpacingDefaultCheck.IsChecked = false;
        }

        // 문서 격자에 맞추기 지원
        else if (gridType == 1)
        {
          charSpacingDefaultCheck.IsEnabled = true;
        }

        else if (gridType == 2)
        {
          charSpacingDefaultCheck.IsChecked = false;
        }
        else if (gridType == 3)
        {
          charSpacingDefaultCheck.IsChecked = false;
        }
      }

      if (this.Find("IDC_LABEL_LinePerPage", true) as Widgets.Label != null)
      {
        linePerPageLabel = (this.Find("IDC_LABEL_LinePerPage", true) as Widgets.Label);

        if (orientationDontcare)
        {
          linePerPageLabel.IsEnabled = false;
        }
      }

      if (this.Find("IDC_SPIN_LinePerPage", true) as Widgets.Spin != null)
      {
        linePerPageSpin = (this.Find("IDC_SPIN_LinePerPage", true) as Widgets.Spin);

        if (orientationDontcare)
        {
          linePerPageSpin.IsEnabled = false;
        }

        // Filled from GetLineNum, page height minus top and bottom margins divided by the grid
        // line spacing, rather than from a binding.
        linePerPageSpin.Cur = GetLineNum();
      }

      if (this.Find("IDC_LABEL_LinePerPageRange", true) as Widgets.Label != null)
      {
        linePerPageRangeLabel = (this.Find("IDC_LABEL_LinePerPageRange", true) as Widgets.Label);

        if (orientationDontcare)
        {
          linePerPageRangeLabel.IsEnabled = false;
        }
      }

      if (this.Find("IDC_LABEL_LineSpacing", true) as Widgets.Label != null)
      {
        lineSpacingLabel = (this.Find("IDC_LABEL_LineSpacing", true) as Widgets.Label);

        if (orientationDontcare)
        {
          lineSpacingLabel.IsEnabled = false;
        }
      }

      if (this.Find("IDC_SPIN_LineSpacing", true) as Widgets.Spin != null)
      {
        lineSpacingSpin = (this.Find("IDC_SPIN_LineSpacing", true) as Widgets.Spin);

        if (orientationDontcare)
        {
          lineSpacingSpin.IsEnabled = false;
        }

        lineSpacingSpin.Min = minGridLineSpacing;
        lineSpacingSpin.Max = maxGridSpacing;
        Binder.BindNumberEdit(lineSpacingSpin, Set, (int)ItemId.IDC_GridLineSpacing, 7);
      }

      // Minimum spacings must be computed before the ranges. SetLineNumRange divides by
      // minGridLineSpacing, and a zero value there throws DivideByZeroException.
      SetMinSpacing(defaultFontSize);

      // The order matters: SetCharSpacingRange reads charPerLineSpin.Max set by SetCharNumRange,
      // and SetLineSpacingRange reads linePerPageSpin.Max set by SetLineNumRange.
      SetCharNumRange();
      SetCharSpacingRange();
      SetLineNumRange();
      SetLineSpacingRange();

      // Runs after the range setters, so the enabled state it chooses for the fit-to-grid check
      // overrides the one SetCharNumRange set.
      SetCharAndLineStatus();

      if (this.Find("IDC_COMBO_MarginApplyTo", true) as Widgets.Combo != null
       && this.Find("IDC_COMBO_PagerApplyTo", true) as Widgets.Combo != null
       && this.Find("IDC_COMBO_LayoutApplyTo", true) as Widgets.Combo != null
       && this.Find("IDC_COMBO_CharAndLineApplyTo", true) as Widgets.Combo != null
       && this.Find("IDC_LABEL_MarginApplyTo", true) as Widgets.Label != null
       && this.Find("IDC_LABEL_PagerApplyTo", true) as Widgets.Label != null
       && this.Find("IDC_LABEL_LayoutApplyTo", true) as Widgets.Label != null
       && this.Find("IDC_LABEL_CharAndLineApplyTo", true) as Widgets.Label != null)
      {
        // All eight apply-to widgets are cached only when every one exists, since InitApplyToList
        // and SetCtrlStatus use them together.
        marginApplyToCombo = (this.Find("IDC_COMBO_MarginApplyTo", true) as Widgets.Combo);
        pagerApplyToCombo = (this.Find("IDC_COMBO_PagerApplyTo", true) as Widgets.Combo);
        layoutApplyToCombo = (this.Find("IDC_COMBO_LayoutApplyTo", true) as Widgets.Combo);
        charAndLineApplyToCombo = (this.Find("IDC_COMBO_CharAndLineApplyTo", true) as Widgets.Combo);
        marginApplyToLabel = (this.Find("IDC_LABEL_MarginApplyTo", true) as Widgets.Label);
        pagerApplyToLabel = (this.Find("IDC_LABEL_PagerApplyTo", true) as Widgets.Label);
        layoutApplyToLabel = (this.Find("IDC_LABEL_LayoutApplyTo", true) as Widgets.Label);
        charAndLineApplyToLabel = (this.Find("IDC_LABEL_CharAndLineApplyTo", true) as Widgets.Label);

        // The list must be filled before SetCtrlStatus. SetCtrlStatus then adjusts captions and
        // enabled states for the current multiple-pages mode.
        InitApplyToList();

        SetCtrlStatus(multiplePagesCombo.SelectedIndex);
      }

      // Runs after SetCtrlStatus, so the stored gutter flags replace any index SetCtrlStatus
      // forced. ID_IsGutterTop takes priority over ID_RtlGutter, and neither flag set selects
      // Left.
      if (pageMarginGutterLocationCombo != null)
      {
        if (Set.GetInt((int)ItemId.ID_IsGutterTop) == 1)
        {
          pageMarginGutterLocationCombo.SelectedIndex = 1;
        }
        else if (Set.GetInt((int)ItemId.ID_RtlGutter) == 1)
        {
          pageMarginGutterLocationCombo.SelectedIndex = 2;
        }
        else
        {
          pageMarginGutterLocationCombo.SelectedIndex = 0;
        }
      }
    }

    /// <summary>
    /// Subscribes handlers to the widgets cached by InitComponent and repeats the range and status
    /// calculations. It has to run after InitComponent, because every null check here tests a field
    /// InitComponent assigns.
    /// </summary>
    void InitComponentEvent()
    {
      if (topMarginSpin != null)
      {
        topMarginSpin.Commanding += new EventHandler(TopSpin_Commanding);
        // GotFocused is routed to the same method through delegate parameter contravariance, so
        // focusing a margin spin redraws the preview with that margin highlighted.
        topMarginSpin.GotFocused += new System.Windows.RoutedEventHandler(TopSpin_Commanding);
      }

      if (this.Find("IDC_SPIN_BottomMargin", true) as Widgets.Spin != null)
      {
        (this.Find("IDC_SPIN_BottomMargin", true) as Widgets.Spin).Commanding += new EventHandler(BottomSpin_Commanding);
        (this.Find("IDC_SPIN_BottomMargin", true) as Widgets.Spin).GotFocused += new System.Windows.RoutedEventHandler(BottomSpin_Commanding);
      }

      if (this.Find("IDC_SPIN_LeftMargin", true) as Widgets.Spin != null)
      {
        (this.Find("IDC_SPIN_LeftMargin", true) as Widgets.Spin).Commanding += new EventHandler(LeftSpin_Commanding);
        (this.Find("IDC_SPIN_LeftMargin", true) as Widgets.Spin).GotFocused += new System.Windows.RoutedEventHandler(LeftSpin_Commanding);
      }

      if (rightMarginSpin != null)
      {
        rightMarginSpin.Commanding += new EventHandler(RightSpin_Commanding);
        rightMarginSpin.GotFocused += new System.Windows.RoutedEventHandler(RightSpin_Commanding);
      }

      if (this.Find("IDC_SPIN_PageMarginGutter", true) as Widgets.Spin != null)
      {
        (this.Find("IDC_SPIN_PageMarginGutter", true) as Widgets.Spin).Commanding += new EventHandler(PageMarginGutterSpin_Commanding);
        (this.Find("IDC_SPIN_PageMarginGutter", true) as Widgets.Spin).GotFocused += new System.Windows.RoutedEventHandler(PageMarginGutterSpin_Commanding);
      }

      this.Find("IDC_LABEL_Top", true);
      this.Find("IDC_LABEL_Bottom", true);
      this.Find("IDC_LABEL_Left", true);
      this.Find("IDC_LABEL_Right", true);
      this.Find("IDC_LABEL_PageMarginGutterLocation", true);
      if (pageMarginGutterLocationCombo != null)
      {
        pageMarginGutterLocationCombo.Commanding += new EventHandler(PageMarginGutterLocationCombo_Commanding);
      }

      // Both orientation buttons must exist, since each handler reads and writes the other
      // button's state.
      if (portraitButton != null && landscapeButton != null)
      {
        portraitButton.Commanding += new EventHandler(PortraitButton_Commanding);
        landscapeButton.Commanding += new EventHandler(LandscapeButton_Commanding);
      }

      if (multiplePagesCombo != null)
      {
        multiplePagesCombo.Commanding += new EventHandler(MultiplePagesCombo_Commanding);
      }

      if (labelPagePerBookCombo != null)
      {
        labelPagePerBookCombo.Commanding += new EventHandler(LabelPagePerBookCombo_Commanding);
      }

      if (widthSpin != null)
      {
        widthSpin.Commanding += new EventHandler(WidthAndHeightSpin_Commanding);
      }

      if (heightSpin != null)
      {
        heightSpin.Commanding += new EventHandler(WidthAndHeightSpin_Commanding);
      }

      if (pageTypeCombo != null)
      {
        pageTypeCombo.Commanding += new EventHandler(PageTypeCombo_Commanding);
      }

      // Recomputes the paper-type selection after the handlers are attached.
      SetPaperType();

      // The same default-printer search as in InitComponent decides whether the paper-source
      // handlers are attached, so they are added only when the lists were filled.
      PrinterSettings settings = new PrinterSettings();
      foreach (string printerNm in PrinterSettings.InstalledPrinters)
      {
        settings.PrinterName = printerNm;
        if (settings.IsDefaultPrinter)
        {
          if (firstPageList != null)
          {
            firstPageList.Commanding += new EventHandler(FirstPageList_Commanding);
          }
          if (otherPageList != null)
          {
            otherPageList.Commanding += new EventHandler(OtherPageList_Commanding);
          }
        }
      }

      if (sectionStartCombo != null)
      {
        sectionStartCombo.Commanding += new EventHandler(SectionStartCombo_Commanding);
      }

      if (this.Find("IDC_CHECK_DifferentOddAndEven", true) as Widgets.Check != null)
      {
        (this.Find("IDC_CHECK_DifferentOddAndEven", true) as Widgets.Check).Commanding += new EventHandler(DifferentOddAndEvenCheck_Commanding);
      }

      if (this.Find("IDC_BUTTON_OutlineShadow", true) as Widgets.Button != null)
      {
        (this.Find("IDC_BUTTON_OutlineShadow", true) as Widgets.Button).Commanding += new EventHandler(OutlineShadowButton_Commanding);
      }

      if (horizontalRadio != null)
      {
        horizontalRadio.Commanding += new EventHandler(TextDirectionRadio_Commanding);
      }

      if (verticalRadio != null)
      {
        verticalRadio.Commanding += new EventHandler(TextDirectionRadio_Commanding);
      }

      if (numberOfParagraphColumnsSpin != null)
      {
        numberOfParagraphColumnsSpin.Commanding += new EventHandler(NumberOfParagraphColumnsSpin_Commanding);
      }

      if (this.Find("IDC_RADIO_GridTypeNone", true) as Widgets.Radio != null)
      {
        (this.Find("IDC_RADIO_GridTypeNone", true) as Widgets.Radio).Commanding += new EventHandler(GridTypeRadio_Commanding);
      }

      if (charPerLineSpin != null)
      {
        charPerLineSpin.Commanding += new EventHandler(CharPerLineSpin_Commanding);
      }

      if (charSpacingSpin != null)
      {
        charSpacingSpin.Commanding += new EventHandler(CharSpacingSpin_Commanding);
      }

      if (charSpacingDefaultCheck != null)
      {
        charSpacingDefaultCheck.Commanding += new EventHandler(charSpacingDefaultCheck_Commanding);
      }

      if (linePerPageSpin != null)
      {
        linePerPageSpin.Commanding += new EventHandler(LinePerPageSpin_Commanding);
      }

      if (lineSpacingSpin != null)
      {
        lineSpacingSpin.Commanding += new EventHandler(LineSpacingSpin_Commanding);
      }

      if (this.Find("IDC_BUTTON_GridLine", true) as Widgets.Button != null)
      {
        (this.Find("IDC_BUTTON_GridLine", true) as Widgets.Button).Commanding += new EventHandler(gridLineButton_Commanding);
      }

      if (this.Find("IDC_BUTTON_FontStyle", true) as Widgets.Button != null)
      {
        (this.Find("IDC_BUTTON_FontStyle", true) as Widgets.Button).Commanding += new EventHandler(fontStyleButton_Commanding);
      }

      // Recomputes minimum spacings, ranges and enabled states in the same order as InitComponent.
      SetMinSpacing(defaultFontSize);

      SetCharNumRange();
      SetCharSpacingRange();
      SetLineNumRange();
      SetLineSpacingRange();

      SetCharAndLineStatus();

      // The custom-paper checks exist on each of the four tab pages and all share one handler.
      SetCustomPaperControl();

      if (this.Find("IDC_BUTTON_Reset", true) as Widgets.Button != null)
      {
        (this.Find("IDC_BUTTON_Reset", true) as Widgets.Button).Commanding += new EventHandler(resetButtom_Commanding);
      }
    }

    /// <summary>
    /// Subscribes the same handler to each custom-paper check that exists. Toggling any one of them
    /// mirrors its state to the others.
    /// </summary>
    void SetCustomPaperControl()
    {
      if (this.Find("IDC_BUTTON_SetCustomPaper_Margin", true) as Widgets.Check != null)
      {
        (this.Find("IDC_BUTTON_SetCustomPaper_Margin", true) as Widgets.Check).Commanding += new EventHandler(SetCustomPaperCheck_Commanding);
      }

      if (this.Find("IDC_BUTTON_SetCustomPaper_Paper", true) as Widgets.Check != null)
      {
        (this.Find("IDC_BUTTON_SetCustomPaper_Paper", true) as Widgets.Check).Commanding += new EventHandler(SetCustomPaperCheck_Commanding);
      }

      if (this.Find("IDC_BUTTON_SetCustomPaper_Layout", true) as Widgets.Check != null)
      {
        (this.Find("IDC_BUTTON_SetCustomPaper_Layout", true) as Widgets.Check).Commanding += new EventHandler(SetCustomPaperCheck_Commanding);
      }

      if (this.Find("IDC_BUTTON_SetCustomPaper_CharAndLine", true) as Widgets.Check != null)
      {
        (this.Find("IDC_BUTTON_SetCustomPaper_CharAndLine", true) as Widgets.Check).Commanding += new EventHandler(SetCustomPaperCheck_Commanding);
      }
    }

    /// <summary>
    /// Selects the pageTypeCombo item whose table size matches the current spins within 1 mm in
    /// both directions, or the last (custom) item when no row matches.
    /// </summary>
    void SetPaperType()
    {
      // If either dimension is in the don't-care state, no paper type is selected (index -1).
      if (widthSpin.IsDontCare || heightSpin.IsDontCare)
      {
        pageTypeCombo.SelectedIndex = -1;

        return;
      }

      // Spin values are converted to millimetres to compare against PageSizeData, whose rows hold
      // width then height.
      float width = HwordUnitConverter.ConvertTwipToMilli((float)widthSpin.Cur);
      float height = HwordUnitConverter.ConvertTwipToMilli((float)heightSpin.Cur);
      // Defaults to the last item, the custom entry, used when the loop finds no match.
      int cnt = pageTypeCombo.ItemsCount - 1;

      for (int i = 0; i < PageSizeData.GetLength(0); ++i)
      {
        // Table rows are in portrait order, so in landscape the row width is compared with the
        // page height and the reverse. For example, a landscape page of about 297.4 x 210.2 mm
        // matches the row {210, 297}.
        if (Set.GetInt((int)ItemId.ID_IsPortrait) == 0)
        {
          if (Math.Abs(PageSizeData[i, 0] - height) < 1.0f && Math.Abs(PageSizeData[i, 1] - width) < 1.0f)
          {
            cnt = i;
            break;
          }
        }
        else
        {
          if (Math.Abs(PageSizeData[i, 0] - width) < 1.0f && Math.Abs(PageSizeData[i, 1] - height) < 1.0f)
          {
            cnt = i;
            break;
          }
        }
      }

      pageTypeCombo.SelectedIndex = cnt;
    }

    /// <summary>
    /// Derives minimum grid spacings from a font size. With 10: 10 * 20 = 200 when the grid type is
    /// 3 or the fit-to-grid check is on, else 10 * 18 = 180. The line minimum is 10 * 272 / 10 =
    /// 272.
    /// </summary>
    void SetMinSpacing(int fontSize)
    {
      int gridType = Set.GetInt((int)ItemId.IDC_GridType);

      // charSpacingDefaultCheck  - 문서 격자에 맞추기 
      if (gridType == 3 || charSpacingDefaultCheck.IsChecked == true)
      {
        // Grid type 3 or fit-to-grid uses the wider 20-per-point character spacing; the other
        // cases use 18.
        minGridCharSpacing = fontSize * 20;
      }
      else
      {
        minGridCharSpacing = fontSize * 18;
      }

      // The multiplication comes before the integer division so that fractional results are not
      // lost early; font size 11 gives 2992 / 10 = 299.
      minGridLineSpacing = (fontSize * defaultLineMinSpacing) / 10;
    }

    /// <summary>
    /// Swaps paper width and height and rotates the four margins a quarter turn, in both the spins
    /// and Set, for the orientation now checked on portraitButton.
    /// </summary>
    void ChangeOrientation()
    {
      double width = 0;
      double height = 0;
      double marginTop = 0;
      double marginBottom = 0;
      double marginLeft = 0;
      double marginRight = 0;

      // All six values are captured before any spin is written, because the assignments below read
      // old values that they overwrite.
      width = widthSpin.Cur;
      height = heightSpin.Cur;
      marginTop = topMarginSpin.Cur;
      marginBottom = bottomMarginSpin.Cur;
      marginLeft = leftMarginSpin.Cur;
      marginRight = rightMarginSpin.Cur;

      // Called after the click handler has already flipped the buttons, so a checked portrait
      // button means the page is turning to portrait.
      if (portraitButton.IsChecked == true)
      {
        widthSpin.Cur = height;
        heightSpin.Cur = width;

        // Margins move one place around the page: new top = old right, right = old bottom, bottom
        // = old left, left = old top. For example, margins 10/20/30/40 (top/right/bottom/left)
        // become 20/30/40/10.
        bottomMarginSpin.Cur = marginLeft;
        topMarginSpin.Cur = marginRight;
        leftMarginSpin.Cur = marginTop;
        rightMarginSpin.Cur = marginBottom;

        // Set is written explicitly as well as the spins, with the same integer-truncated values.
        Set.SetInt((int)ItemId.IDC_Width, (int)ParameterType.Integer, (int)height);
        Set.SetInt((int)ItemId.IDC_Height, (int)ParameterType.Integer, (int)width);

        Set.SetInt((int)ItemId.IDC_BottomMargin, (int)ParameterType.Integer, (int)marginLeft);
        Set.SetInt((int)ItemId.IDC_TopMargin, (int)ParameterType.Integer, (int)marginRight);
        Set.SetInt((int)ItemId.IDC_LeftMargin, (int)ParameterType.Integer, (int)marginTop);
        Set.SetInt((int)ItemId.IDC_RightMargin, (int)ParameterType.Integer, (int)marginBottom);

        Set.SetInt((int)ItemId.ID_IsPortrait, (int)ParameterType.Logical, 1);
      }
      else
      {
        widthSpin.Cur = height;
        heightSpin.Cur = width;

        // The rotation runs the other way for landscape: new top = old left, left = old bottom,
        // bottom = old right, right = old top.
        bottomMarginSpin.Cur = marginRight;
        topMarginSpin.Cur = marginLeft;
        leftMarginSpin.Cur = marginBottom;
        rightMarginSpin.Cur = marginTop;

        Set.SetInt((int)ItemId.IDC_Width, (int)ParameterType.Integer, (int)height);
        Set.SetInt((int)ItemId.IDC_Height, (int)ParameterType.Integer, (int)width);

        Set.SetInt((int)ItemId.IDC_BottomMargin, (int)ParameterType.Integer, (int)marginRight);
        Set.SetInt((int)ItemId.IDC_TopMargin, (int)ParameterType.Integer, (int)marginLeft);
        Set.SetInt((int)ItemId.IDC_LeftMargin, (int)ParameterType.Integer, (int)marginBottom);
        Set.SetInt((int)ItemId.IDC_RightMargin, (int)ParameterType.Integer, (int)marginTop);

        Set.SetInt((int)ItemId.ID_IsPortrait, (int)ParameterType.Logical, 0);
      }

      // In two-pages-per-sheet mode the margin captions and gutter location depend on orientation,
      // so they are refreshed.
      if (multiplePagesCombo.SelectedIndex == 2)
      {
        SetCtrlStatus(2);
      }

      // Marks that orientation was changed here, which stops TextDirectionRadio_Commanding from
      // swapping the page a second time.
      orientationChanged = true;
    }

    /// <summary>
    /// Applies the per-mode layout of margin captions, gutter location, orientation buttons and
    /// apply-to controls for multiple-pages index pageSel. It first restores the normal state and
    /// then changes only what the mode needs.
    /// </summary>
    void SetCtrlStatus(int pageSel)
    {
      String top = base.Engine.StringManager.GetString("IDS_Top3");
      String bottom = base.Engine.StringManager.GetString("IDS_Bottom3");
      String left = base.Engine.StringManager.GetString("IDS_Left");
      String right = base.Engine.StringManager.GetString("IDS_Right");
      String inside = base.Engine.StringManager.GetString("IDS_SHAPE_ALIGN_INSIDE");
      String outside = base.Engine.StringManager.GetString("IDS_SHAPE_ALIGN_OUTSIDE");

      // remove inside/outside from list
      if (pageMarginGutterLocationCombo.ItemsCount == 4)
      {
        pageMarginGutterLocationCombo.RemoveItemAt(3);
      }

      // Baseline state: everything enabled, book-size row hidden. The switch below disables what a
      // mode locks.
      pageMarginGutterLocationLabel.IsEnabled = true;
      pageMarginGutterLocationCombo.IsEnabled = true;

      portraitButton.IsEnabled = true;
      landscapeButton.IsEnabled = true;

      labelPagePerBookLinear.Visibility = AttrType.Visibility.GONE;

      marginApplyToCombo.IsEnabled = true;
      pagerApplyToCombo.IsEnabled = true;
      layoutApplyToCombo.IsEnabled = true;
      charAndLineApplyToCombo.IsEnabled = true;

      marginApplyToLabel.IsEnabled = true;
      pagerApplyToLabel.IsEnabled = true;
      layoutApplyToLabel.IsEnabled = true;
      charAndLineApplyToLabel.IsEnabled = true;

      // pageSel values outside 0 to 4 leave the baseline state and do not change captions.
      switch (pageSel)
      {
        // normal page
        case 0:

          topLabel.Caption = top;
          bottomLabel.Caption = bottom;
          leftLabel.Caption = left;
          rightLabel.Caption = right;
          // Normal pages show plain captions and force the gutter location to Left (index 0).
          pageMarginGutterLocationCombo.SelectedIndex = 0;

          break;

        // Mirror Margin (홀수/짝수페이지)
        case 1:

          topLabel.Caption = top;
          bottomLabel.Caption = bottom;
          leftLabel.Caption = inside;
          rightLabel.Caption = outside;

          pageMarginGutterLocationLabel.IsEnabled = false;
          pageMarginGutterLocationCombo.IsEnabled = false;

          pageMarginGutterLocationCombo.SelectedIndex = 0;

          break;

        // Two pages per one sheet (한 장에 2 페이지)
        case 2:

          // With two pages per sheet, portrait pages are split top and bottom, so the top and
          // bottom margins become outside and inside, and the gutter location is forced to Top
          // (index 1).
          if (portraitButton.IsChecked == true)
          {
            topLabel.Caption = outside;
            bottomLabel.Caption = inside;
            leftLabel.Caption = left;
            rightLabel.Caption = right;

            pageMarginGutterLocationLabel.IsEnabled = false;
            pageMarginGutterLocationCombo.IsEnabled = false;

            pageMarginGutterLocationCombo.SelectedIndex = 1;
          }
          else
          {
            topLabel.Caption = top;
            bottomLabel.Caption = bottom;
            leftLabel.Caption = outside;
            rightLabel.Caption = inside;

            pageMarginGutterLocationLabel.IsEnabled = false;
            pageMarginGutterLocationCombo.IsEnabled = false;

            // In landscape the split is left and right, so a fourth "inside" item is added and
            // selected (index 3). That index matches neither 0 nor 1 in
            // PageMarginGutterLocationCombo_Commanding.
            pageMarginGutterLocationCombo.AddItem(new Hnc.Controls.Data(inside, null));
            pageMarginGutterLocationCombo.SelectedIndex = 3;
          }


          break;

        // Book folding, Reverse folding
        case 3:
        case 4:

          // Both fold modes use inside/outside for the left and right margins and force the added
          // "inside" gutter entry.
          topLabel.Caption = top;
          bottomLabel.Caption = bottom;
          leftLabel.Caption = inside;
          rightLabel.Caption = outside;

          pageMarginGutterLocationLabel.IsEnabled = false;
          pageMarginGutterLocationCombo.IsEnabled = false;
          pageMarginGutterLocationCombo.AddItem(new Hnc.Controls.Data(inside, null));
          pageMarginGutterLocationCombo.SelectedIndex = 3;

          // Orientation is locked to the current one by disabling the opposite button;
          // MultiplePagesCombo_Commanding has already switched to landscape before this runs.
          if (portraitButton.IsChecked == true)
          {
            landscapeButton.IsEnabled = false;
          }
          else
          {
            portraitButton.IsEnabled = false;
          }

          // Fold modes show the pages-per-book row and disable every apply-to combo and label.
          labelPagePerBookLinear.Visibility = AttrType.Visibility.VISIBLE;
          marginApplyToCombo.IsEnabled = false;
          pagerApplyToCombo.IsEnabled = false;
          layoutApplyToCombo.IsEnabled = false;
          charAndLineApplyToCombo.IsEnabled = false;

          marginApplyToLabel.IsEnabled = false;
          pagerApplyToLabel.IsEnabled = false;
          layoutApplyToLabel.IsEnabled = false;
          charAndLineApplyToLabel.IsEnabled = false;

          break;
      }
    }

    /// <summary>
    /// Enables the grid count and spacing controls according to ID_GridType. It first disables all
    /// of them and then re-enables the subset for the current type. The fit-to-grid check, when
    /// checked, finally disables column count and character spacing.
    /// </summary>
    void SetCharAndLineStatus()
    {
      int gridSel = Set.GetInt((int)ItemId.IDC_GridType);

      // The column-count controls are not reset here; only grid type 1 enables them, and the check
      // below may disable them.
      charPerLineLabel.IsEnabled = false;
      charPerLineSpin.IsEnabled = false;
      charPerLineRangeLabel.IsEnabled = false;

      charSpacingLabel.IsEnabled = false;
      charSpacingSpin.IsEnabled = false;
      charSpacingDefaultCheck.IsEnabled = false;

      linePerPageLabel.IsEnabled = false;
      linePerPageSpin.IsEnabled = false;
      linePerPageRangeLabel.IsEnabled = false;

      lineSpacingLabel.IsEnabled = false;
      lineSpacingSpin.IsEnabled = false;

      // 격자 없음(0 : GridNone)
      if (gridSel == 0)
      {
        // No grid leaves every control disabled and clears the fit-to-grid check.
        charSpacingDefaultCheck.IsChecked = false;
      }
      else if (gridSel == 1)
      {
        // 문서 격자에 맞추기 지원

        numberOfParagraphColumnsLabel.IsEnabled = true;
        // Type 1 enables every grid control, including the fit-to-grid check.
        numberOfParagraphColumnsSpin.IsEnabled = true;

        charPerLineLabel.IsEnabled = true;
        charPerLineSpin.IsEnabled = true;
        charPerLineRangeLabel.IsEnabled = true;

        charSpacingLabel.IsEnabled = true;
        charSpacingSpin.IsEnabled = true;
        charSpacingDefaultCheck.IsEnabled = true;

        linePerPageLabel.IsEnabled = true;
        linePerPageSpin.IsEnabled = true;
        linePerPageRangeLabel.IsEnabled = true;

        lineSpacingLabel.IsEnabled = true;
        lineSpacingSpin.IsEnabled = true;
      }
      else if (gridSel == 2)
      {
        // 줄 수, 줄 간격만 사용

        linePerPageLabel.IsEnabled = true;
        // Type 2 enables only line count and line spacing and clears the check.
        linePerPageSpin.IsEnabled = true;
        linePerPageRangeLabel.IsEnabled = true;

        lineSpacingLabel.IsEnabled = true;
        lineSpacingSpin.IsEnabled = true;

        charSpacingDefaultCheck.IsChecked = false;
      }
      else if (gridSel == 3)
      {
        // 글자 수, 줄 수만 사용

        charPerLineLabel.IsEnabled = true;
        // Type 3 enables only the character and line counts; both spacings stay disabled.
        charPerLineSpin.IsEnabled = true;
        charPerLineRangeLabel.IsEnabled = true;

        linePerPageLabel.IsEnabled = true;
        linePerPageSpin.IsEnabled = true;
        linePerPageRangeLabel.IsEnabled = true;

        charSpacingDefaultCheck.IsChecked = false;
      }

      // A checked fit-to-grid option derives spacing from the font size, so manual character
      // spacing and column count are turned off.
      if (charSpacingDefaultCheck.IsChecked == true)
      {
        numberOfParagraphColumnsLabel.IsEnabled = false;
        numberOfParagraphColumnsSpin.IsEnabled = false;

        charSpacingLabel.IsEnabled = false;
        charSpacingSpin.IsEnabled = false;
      }
    }

    /// <summary>
    /// Fills the four apply-to combos from the ApplyTo codes in ID_ApplyToList and subscribes their
    /// shared handler. Texts already present in a combo are skipped, so a second run through
    /// resetButtom_Commanding does not duplicate items.
    /// </summary>
    void InitApplyToList()
    {
      HncParameterArray array = Set.GetItemArray((int)ItemId.ID_ApplyToList);

      for (int i = 0; i < array.GetCount(); i++)
      {
        // Each array element is an ApplyTo code. A code not handled by the switch leaves temp as
        // an empty string, which is still added as an item.
        int applyTo = (int)array.GetInt(i);
        String temp = String.Empty;

        switch (applyTo)
        {
          case (int)ApplyTo.CURRENT_SECTION:
            temp = base.Engine.StringManager.GetString("IDS_ApplyThisSection");
            break;

          case (int)ApplyTo.NEW_SECTION:
            temp = base.Engine.StringManager.GetString("IDS_ApplyThisPointForward");
            break;

          case (int)ApplyTo.SELECTED_TEXT:
            temp = base.Engine.StringManager.GetString("IDS_ApplySelectedText");
            break;

          case (int)ApplyTo.SELECTED_SECTION:
            temp = base.Engine.StringManager.GetString("IDS_ApplySelectedSections");
            break;

          case (int)ApplyTo.ALL_SECTION:
            temp = base.Engine.StringManager.GetString("IDS_FINDRANGE_NONE");
            break;
        }

        // Adding items in array order keeps combo index i aligned with array element i, which
        // ApplyToCombo_Commanding relies on.
        int index = marginApplyToCombo.GetItemIndex(temp);
        if (index < 0)
        {
          marginApplyToCombo.AddItem(new Hnc.Controls.Data(temp, null));
        }
        index = -1;

        index = pagerApplyToCombo.GetItemIndex(temp);
        if (index < 0)
        {
          pagerApplyToCombo.AddItem(new Hnc.Controls.Data(temp, null));
        }
        index = -1;

        index = layoutApplyToCombo.GetItemIndex(temp);
        if (index < 0)
        {
          layoutApplyToCombo.AddItem(new Hnc.Controls.Data(temp, null));
        }
        index = -1;

        index = charAndLineApplyToCombo.GetItemIndex(temp);
        if (index < 0)
        {
          charAndLineApplyToCombo.AddItem(new Hnc.Controls.Data(temp, null));
        }
        index = -1;
      }

      // All four combos share one handler that keeps their selections in step.
      marginApplyToCombo.Commanding += new EventHandler(ApplyToCombo_Commanding);
      pagerApplyToCombo.Commanding += new EventHandler(ApplyToCombo_Commanding);
      layoutApplyToCombo.Commanding += new EventHandler(ApplyToCombo_Commanding);
      charAndLineApplyToCombo.Commanding += new EventHandler(ApplyToCombo_Commanding);

      // The array obtained from Set is disposed once it has been read.
      array.Dispose();
      array = null;
    }

    /// <summary>
    /// Column count straight from Set. Callers treat 0 as "nothing to compute" and a value above -1
    /// as a reason to derive the column width.
    /// </summary>
    int GetColumnNum()
    {
      return Set.GetInt((int)ItemId.IDC_NumberOfParagraphColumns);
    }

    /// <summary>
    /// 너비를 구한다.
    /// </summary>
    /// <param name="width"></param>
    /// <returns></returns>
    bool GetWidth(ref int width)
    {
      // Returns false and leaves width untouched when Set has no width. Otherwise width is the
      // per-page width: halved for landscape two-on-one and halved for either fold mode. For
      // example, 16838 in landscape two-on-one gives 8419.
      if (Set.ItemExist((int)ItemId.IDC_Width))
      {
        width = Set.GetInt((int)ItemId.IDC_Width);

        // Landscape two-pages-per-sheet puts the two pages side by side, so each page gets half of
        // the sheet width.
        if (Set.GetInt((int)ItemId.ID_IsPortrait) == 0 && Set.GetInt((int)ItemId.ID_TwoOnOne) == 1)
        {
          width = width / 2;
        }
        // Fold modes also split the sheet width; because MultiplePagesCombo_Commanding clears all
        // four flags first, normally only one of these halvings applies.
        if (Set.GetInt((int)ItemId.ID_Fold) == 1 || Set.GetInt((int)ItemId.ID_FoldRev) == 1)
        {
          width = width / 2;
        }
      }
      else
      {
        // A missing width makes callers skip their calculation and keep their defaults.
        return false;
      }

      return true;
    }

    /// <summary>
    /// 높이를 구한다.
    /// </summary>
    /// <param name="height"></param>
    /// <returns></returns>
    bool GetHeight(ref int height)
    {
      // Like GetWidth, but the height is halved only for portrait two-on-one, where the pages are
      // stacked. For example, 16838 becomes 8419.
      if (Set.ItemExist((int)ItemId.IDC_Height))
      {
        height = Set.GetInt((int)ItemId.IDC_Height);

        if (Set.GetInt((int)ItemId.ID_IsPortrait) == 1 && Set.GetInt((int)ItemId.ID_TwoOnOne) == 1)
        {
          height = height / 2;
        }
      }
      else
      {
        return false;
      }

      return true;
    }

    /// <summary>
    /// Computes characters per line as (usable width per column) / spacing, where usable width is
    /// width minus left and right margins minus 425 per column gap. For example, width 11906,
    /// margins 1701 each and 2 columns give 8079; 8079 / 2 / 200 = 20.
    /// </summary>
    int GetCharNum()
    {
      int charPerLine = 0;
      int width = 0;
      int height = 0;
      int leftMargin = 0;
      int rightMargin = 0;
      int topMargin = 0;
      int bottomMargin = 0;
      int charSpacing = 0;

      // Both dimensions are needed because vertical text flow measures lines along the height.
      // Without them the method returns 0.
      if (GetWidth(ref width) && GetHeight(ref height))
      {
        int textFlow = 0;

        // Each margin and the spacing default to 0 when their item is missing.
        if (Set.ItemExist((int)ItemId.ID_TextFlow))
        {
          textFlow = (int)Set.GetUInt((int)ItemId.ID_TextFlow);
        }
        if (Set.ItemExist((int)ItemId.IDC_LeftMargin))
        {
          leftMargin = Set.GetInt((int)ItemId.IDC_LeftMargin);
        }
        if (Set.ItemExist((int)ItemId.IDC_RightMargin))
        {
          rightMargin = Set.GetInt((int)ItemId.IDC_RightMargin);
        }
        if (Set.ItemExist((int)ItemId.IDC_TopMargin))
        {
          topMargin = Set.GetInt((int)ItemId.IDC_TopMargin);
        }
        if (Set.ItemExist((int)ItemId.IDC_BottomMargin))
        {
          bottomMargin = Set.GetInt((int)ItemId.IDC_BottomMargin);
        }
        if (Set.ItemExist((int)ItemId.IDC_GridCharSpacing))
        {
          charSpacing = Set.GetInt((int)ItemId.IDC_GridCharSpacing);
        }

        // ID_ColumnsWidth is used only when the column count is below 0; otherwise the width is
        // derived from the page.
        int colSel = GetColumnNum();
        int colWidth = Set.GetInt((int)ItemId.ID_ColumnsWidth);
        if (colSel > -1)
        {
          // Flow values 1, 4 and 5 run text down the page, so the height minus top and bottom
          // margins is used instead of the width.
          switch (textFlow)
          {
            case 1:
            case 4:
            case 5:
              colWidth = (height - topMargin - bottomMargin) - ((colSel - 1) * defaultColumnSpace);
              break;
            default:
              colWidth = (width - leftMargin - rightMargin) - ((colSel - 1) * defaultColumnSpace);
              break;
          }
        }

        // A column count or spacing of 0 returns 0 instead of dividing.
        if (colSel == 0 || charSpacing == 0)
        {
          return 0;
        }

        // Integer division from left to right truncates at each step, so 8079 / 2 / 200 is 4039 /
        // 200 = 20.
        charPerLine = colWidth / colSel / charSpacing;

        // A positive result is never reported as less than one character; a negative usable width
        // also becomes 1.
        if (charPerLine < 1)
        {
          charPerLine = 1;
        }
      }

      return charPerLine;
    }

    /// <summary>
    /// Lines per page as (height - top - bottom) / grid line spacing, using GetHeight's halving.
    /// For example, 16838 - 1440 - 1440 = 13958, and 13958 / 272 = 51.
    /// </summary>
    int GetLineNum()
    {
      int lineNum = 0;
      int height = 0;
      int topMargin = 0;
      int bottomMargin = 0;
      int lineSpacing = 0;

      if (GetHeight(ref height))
      {
        if (Set.ItemExist((int)ItemId.IDC_TopMargin))
        {
          topMargin = Set.GetInt((int)ItemId.IDC_TopMargin);
        }
        if (Set.ItemExist((int)ItemId.IDC_BottomMargin))
        {
          bottomMargin = Set.GetInt((int)ItemId.IDC_BottomMargin);
        }
        if (Set.ItemExist((int)ItemId.IDC_GridLineSpacing))
        {
          lineSpacing = Set.GetInt((int)ItemId.IDC_GridLineSpacing);
        }

        // A missing or zero line spacing returns 0 instead of dividing.
        if (lineSpacing == 0)
        {
          return 0;
        }

        // Integer division drops the remainder, so leftover space smaller than one line is
        // ignored.
        lineNum = (height - topMargin - bottomMargin) / lineSpacing;

        if (lineNum < 1)
        {
          lineNum = 1;
        }
      }
      return lineNum;
    }

    /// <summary>
    /// Sets the character-count spin range and its "(min~max)" label from the width available per
    /// column divided by minGridCharSpacing, and clamps the current value to the new maximum. It
    /// also decides whether the fit-to-grid check is enabled. SetMinSpacing must have run first.
    /// </summary>
    void SetCharNumRange()
    {
      int minCharPerLine = 1;
      int maxCharPerLine = 0;
      int width = 0;
      int leftMargin = 0;
      int rightMargin = 0;
      int colSel = GetColumnNum();

      int gridSel = Set.GetInt((int)ItemId.IDC_GridType);

      // [*] 행과 격자에 맞추기 - 문서 격자에 맞추기 기능
      // 행과 격자에 맞추기가 설정되어 있는 경우에는 문서 격자가 설정되어 있지 않아도
      // 단어 단위 줄 바꾸기가 동작해야 된다.

      if (gridSel == 1 && colSel == 1)
      {
        // Fit-to-grid is offered only for grid type 1 with exactly one column.
        charSpacingDefaultCheck.IsEnabled = true;
      }
      else
      {
        charSpacingDefaultCheck.IsEnabled = false;
      }

      if (GetWidth(ref width))
      {
        if (Set.ItemExist((int)ItemId.IDC_LeftMargin))
        {
          leftMargin = Set.GetInt((int)ItemId.IDC_LeftMargin);
        }

        if (Set.ItemExist((int)ItemId.IDC_RightMargin))
        {
          rightMargin = Set.GetInt((int)ItemId.IDC_RightMargin);
        }

        // With fit-to-grid on, the right margin is replaced by minGridCharSpacing for the width
        // calculation.
        if (charSpacingDefaultCheck.IsChecked == true)
        {
          rightMargin = minGridCharSpacing;
        }

        // As in GetCharNum, the column width is derived unless the column count is negative; this
        // path does not look at text flow.
        int colWidth = Set.GetInt((int)ItemId.ID_ColumnsWidth);
        if (colSel > -1)
        {
          colWidth = (width - leftMargin - rightMargin) - ((colSel - 1) * defaultColumnSpace);
        }

        if (colSel == 0 || minGridCharSpacing == 0)
        {
          return;
        }
        // For example, width 11906, left 1701, right 1701, one column and minimum 180: 8504 / 1 /
        // 180 = 47 characters at most.
        maxCharPerLine = colWidth / colSel / minGridCharSpacing;

        if (charSpacingDefaultCheck.IsChecked == true)
        {
          minCharPerLine = 4;
        }

        // The label shows the range as text, such as "(1~47)", or "(4~47)" with fit-to-grid.
        charPerLineRangeLabel.Caption = "(" + minCharPerLine + "~" + maxCharPerLine + ")";
        charPerLineSpin.Min = minCharPerLine;
        charPerLineSpin.Max = maxCharPerLine;

        // A current value of 0 is left as is. Only a value above the new maximum is pulled down;
        // one below the minimum is not raised here.
        double _charPerLine = charPerLineSpin.Cur;
        if (_charPerLine == 0)
        {
          return;
        }
        if ((int)_charPerLine > maxCharPerLine)
        {
          charPerLineSpin.Cur = maxCharPerLine;
        }
      }
    }

    /// <summary>
    /// Sets the minimum character spacing to the spacing that fits charPerLineSpin.Max characters
    /// in a column. For example, 8504 / 1 / 47 is about 180.9.
    /// </summary>
    void SetCharSpacingRange()
    {
      int width = 0;

      if (GetWidth(ref width))
      {
        int leftMargin = 0;
        int rightMargin = 0;
        int colSel = GetColumnNum();
        int colWidth = Set.GetInt((int)ItemId.ID_ColumnsWidth);

        // Depends on SetCharNumRange having set charPerLineSpin.Max already.
        int charPerLine = (int)charPerLineSpin.Min;
        double maxCharPerLine = charPerLineSpin.Max;

        if (Set.ItemExist((int)ItemId.IDC_LeftMargin))
        {
          leftMargin = Set.GetInt((int)ItemId.IDC_LeftMargin);
        }

        if (Set.ItemExist((int)ItemId.IDC_RightMargin))
        {
          rightMargin = Set.GetInt((int)ItemId.IDC_RightMargin);
        }

        // A zero column count leaves the minimum unchanged instead of dividing.
        if (colSel == 0)
        {
          return;
        }
        if (colSel > -1)
        {
          colWidth = (width - leftMargin - rightMargin) - ((colSel - 1) * defaultColumnSpace);
        }

        // colWidth / colSel is integer division, and the division by the double maximum keeps a
        // fraction.
        charSpacingSpin.Min = colWidth / colSel / maxCharPerLine;
      }
    }

    /// <summary>
    /// Sets the line-count range and label from (height - top - bottom) / minGridLineSpacing and
    /// clamps the current value down to the maximum. For example, 13958 / 272 gives a range of
    /// (1~51), or (4~51) with fit-to-grid.
    /// </summary>
    void SetLineNumRange()
    {
      int minLinePerPage = 1;
      int maxLinePerPage = 0;
      int height = 0;
      int topMargin = 0;
      int bottomMargin = 0;

      if (GetHeight(ref height))
      {
        if (Set.ItemExist((int)ItemId.IDC_TopMargin))
        {
          topMargin = Set.GetInt((int)ItemId.IDC_TopMargin);
        }

        if (Set.ItemExist((int)ItemId.IDC_BottomMargin))
        {
          bottomMargin = Set.GetInt((int)ItemId.IDC_BottomMargin);
        }

        // minGridLineSpacing must already be non-zero from SetMinSpacing, because this integer
        // division is not guarded.
        maxLinePerPage = (height - topMargin - bottomMargin) / minGridLineSpacing;

        // Fit-to-grid raises the minimum line count to 4, matching the character minimum in
        // SetCharNumRange.
        if (charSpacingDefaultCheck.IsChecked == true)
        {
          minLinePerPage = 4;
        }

        // As with characters, only a value above the maximum is adjusted.
        linePerPageRangeLabel.Caption = "(" + minLinePerPage + "~" + maxLinePerPage + ")";
        linePerPageSpin.Min = minLinePerPage;
        linePerPageSpin.Max = maxLinePerPage;

        double _linePerPage = linePerPageSpin.Cur;
        if ((int)_linePerPage > maxLinePerPage)
        {
          linePerPageSpin.Cur = maxLinePerPage;
        }
      }
    }

    /// <summary>
    /// Sets the minimum line spacing to the spacing that fits linePerPageSpin.Max lines. For
    /// example, 13958 / 51 is about 273.7. It depends on SetLineNumRange having set that maximum.
    /// </summary>
    void SetLineSpacingRange()
    {
      int height = 0;
      if (GetHeight(ref height))
      {
        int topMargin = 0;
        int bottomMargin = 0;

        int linePerPage = (int)linePerPageSpin.Min;
        double maxLinePerPage = linePerPageSpin.Max;

        if (Set.ItemExist((int)ItemId.IDC_TopMargin))
        {
          topMargin = Set.GetInt((int)ItemId.IDC_TopMargin);
        }

        if (Set.ItemExist((int)ItemId.IDC_BottomMargin))
        {
          bottomMargin = Set.GetInt((int)ItemId.IDC_BottomMargin);
        }

        // The double maximum makes this a floating-point division, so the minimum may carry a
        // fraction.
        lineSpacingSpin.Min = (height - topMargin - bottomMargin) / maxLinePerPage;
      }
    }

    /// <summary>
    /// Used when fit-to-grid is on: the right margin becomes whatever width remains after the left
    /// margin and a fixed 200 units per character. For example, width 11906, left 1701 and 40
    /// characters give 11906 - 1701 - 8000 = 2205.
    /// </summary>
    void SetRightMargin()
    {
      double charPerLine = 0;
      int width = 0;
      int leftMargin = 0;
      int charSpacing = 0;

      if (GetWidth(ref width))
      {
        if (Set.ItemExist((int)ItemId.IDC_LeftMargin))
        {
          leftMargin = Set.GetInt((int)ItemId.IDC_LeftMargin);
        }

        if (Set.ItemExist((int)ItemId.IDC_RightMargin))
        {
          charSpacing = Set.GetInt((int)ItemId.IDC_RightMargin);
        }

        charPerLine = charPerLineSpin.Cur;

        // The constant 10 * 20 gives 200 per character regardless of defaultFontSize; GetWidth's
        // halving for two-on-one and fold modes applies to width.
        charSpacing = width - leftMargin - ((int)charPerLine * 10 * 20);

        // Both the spin and Set receive the new margin, so later calculations read the same value.
        rightMarginSpin.Cur = charSpacing;
        Set.SetInt((int)ItemId.IDC_RightMargin, (int)ParameterType.Integer, charSpacing);
      }
    }

    /// <summary>
    /// Refreshes every preview control that exists. activeMargin selects the highlighted margin in
    /// the margin preview; the handlers pass 1 left, 2 right, 3 top, 4 bottom, 5 gutter, 0 none.
    /// </summary>
    void DrawSetupPaperPreview(int activeMargin = 0)
    {
      // Check the parameterSet
      bool isDontcare = false;
      // If any of these items is missing, each preview is drawn in its don't-care state. Height is
      // not part of this check.
      if ((!Set.ItemExist((int)ItemId.IDC_TopMargin))
       || (!Set.ItemExist((int)ItemId.IDC_BottomMargin))
       || (!Set.ItemExist((int)ItemId.IDC_LeftMargin))
       || (!Set.ItemExist((int)ItemId.IDC_RightMargin))
       || (!Set.ItemExist((int)ItemId.IDC_GutterMargin))
       || (!Set.ItemExist((int)ItemId.IDC_Width))
      )
      {
        isDontcare = true;
      }

      // Margin
      SetupPaperDlgPreview marginPreviewCtrl = this.Find("IDC_Preview_Margin", true) as SetupPaperDlgPreview;
      if (marginPreviewCtrl != null)
      {
        // Only the margin preview receives the highlight index; the other three are just
        // refreshed.
        marginPreviewCtrl.activeMargin = activeMargin;

        marginPreviewCtrl.IsDontcare = isDontcare;
        // Each preview receives its own result of ed.Invoke(Set), so the ToEngineSet conversion
        // runs once per preview control found.
        marginPreviewCtrl.Set = ed.Invoke(Set);
        marginPreviewCtrl.InvalidateVisual();
      }

      // Pager
      SetupPaperDlgPreview pagerPreviewCtrl = this.Find("IDC_Preview_Pager", true) as SetupPaperDlgPreview;
      if (pagerPreviewCtrl != null)
      {
        pagerPreviewCtrl.IsDontcare = isDontcare;
        pagerPreviewCtrl.Set = ed.Invoke(Set);
        pagerPreviewCtrl.InvalidateVisual();
      }

      // Layout
      SetupPaperDlgPreview layoutPreviewCtrl = this.Find("IDC_Preview_Layout", true) as SetupPaperDlgPreview;
      if (layoutPreviewCtrl != null)
      {
        layoutPreviewCtrl.IsDontcare = isDontcare;
        layoutPreviewCtrl.Set = ed.Invoke(Set);
        layoutPreviewCtrl.InvalidateVisual();
      }

      // CharAndLine
      SetupPaperDlgPreview charAndLinePreviewCtrl = this.Find("IDC_Preview_CharAndLine", true) as SetupPaperDlgPreview;
      if (charAndLinePreviewCtrl != null)
      {
        charAndLinePreviewCtrl.IsDontcare = isDontcare;
        charAndLinePreviewCtrl.Set = ed.Invoke(Set);
        charAndLinePreviewCtrl.InvalidateVisual();
      }
    }

    /// <summary>
    /// 여백 위쪽 스핀 컨트롤
    /// </summary>
    /// <param name="sender">이벤트 송신처</param>
    /// <param name="e">이벤트 인자</param>
    void TopSpin_Commanding(object sender, EventArgs e)
    {
      // Top margin is highlight index 3.
      DrawSetupPaperPreview(3);
    }

    /// <summary>
    /// 여백 아래쪽 스핀 컨트롤
    /// </summary>
    /// <param name="sender">이벤트 송신처</param>
    /// <param name="e">이벤트 인자</param>
    void BottomSpin_Commanding(object sender, EventArgs e)
    {
      // Bottom margin is highlight index 4.
      DrawSetupPaperPreview(4);
    }

    /// <summary>
    /// 여백 왼쪽 스핀 컨트롤
    /// </summary>
    /// <param name="sender">이벤트 송신처</param>
    /// <param name="e">이벤트 인자</param>
    void LeftSpin_Commanding(object sender, EventArgs e)
    {
      // Left margin is highlight index 1.
      DrawSetupPaperPreview(1);
    }

    /// <summary>
    /// 여백 오른쪽 스핀 컨트롤
    /// </summary>
    /// <param name="sender">이벤트 송신처</param>
    /// <param name="e">이벤트 인자</param>
    void RightSpin_Commanding(object sender, EventArgs e)
    {
      // Right margin is highlight index 2.
      DrawSetupPaperPreview(2);
    }

    /// <summary>
    /// 제본용 여백 스핀 컨트롤
    /// </summary>
    /// <param name="sender">이벤트 송신처</param>
    /// <param name="e">이벤트 인자</param>
    void PageMarginGutterSpin_Commanding(object sender, EventArgs e)
    {
      // The gutter spin and the gutter location combo both use highlight index 5.
      DrawSetupPaperPreview(5);
    }

    /// <summary>
    /// 제본용 여백 위치 콤보
    /// </summary>
    /// <param name="sender">이벤트 송신처</param>
    /// <param name="e">이벤트 인자</param>
    void PageMarginGutterLocationCombo_Commanding(object sender, EventArgs e)
    {
      // Maps the combo index to the two gutter flags: 0 clears both, 1 sets top, and any other
      // index, including the added "inside" item 3, sets the right-to-left flag.
      int index = pageMarginGutterLocationCombo.SelectedIndex;

      if (index == 0)
      {
        Set.SetInt((int)ItemId.ID_IsGutterTop, (int)ParameterType.Logical, 0);
        Set.SetInt((int)ItemId.ID_RtlGutter, (int)ParameterType.Logical, 0);
      }
      else if (index == 1)
      {
        Set.SetInt((int)ItemId.ID_IsGutterTop, (int)ParameterType.Logical, 1);
        Set.SetInt((int)ItemId.ID_RtlGutter, (int)ParameterType.Logical, 0);
      }
      else
      {
        Set.SetInt((int)ItemId.ID_IsGutterTop, (int)ParameterType.Logical, 0);
        Set.SetInt((int)ItemId.ID_RtlGutter, (int)ParameterType.Logical, 1);
      }

      DrawSetupPaperPreview(5);
    }

    /// <summary>
    /// 세로 버튼
    /// </summary>
    /// <param name="sender">이벤트 송신처</param>
    /// <param name="e">이벤트 인자</param>
    void PortraitButton_Commanding(object sender, EventArgs e)
    {
      // In the mixed-orientation state a click only checks portrait and records it. It returns
      // without swapping dimensions or redrawing the preview.
      if (portraitButton.IsChecked == false && landscapeButton.IsChecked == false)
      {
        portraitButton.IsChecked = true;
        Set.SetInt((int)ItemId.ID_IsPortrait, (int)ParameterType.Logical, 1);

        return;
      }

      // When portrait is already checked, only the preview is redrawn.
      if (portraitButton.IsChecked == false)
      {
        portraitButton.IsChecked = true;
        landscapeButton.IsChecked = false;

        Set.SetInt((int)ItemId.ID_IsPortrait, (int)ParameterType.Logical, 1);

        // Width and height are swapped only if the page is currently wider than tall, so a page
        // already in portrait shape keeps its size.
        if ((double)widthSpin.Cur > (double)heightSpin.Cur)
        {
          ChangeOrientation();
        }
      }

      DrawSetupPaperPreview(0);
    }

    /// <summary>
    /// 가로 버튼
    /// </summary>
    /// <param name="sender">이벤트 송신처</param>
    /// <param name="e">이벤트 인자</param>
    void LandscapeButton_Commanding(object sender, EventArgs e)
    {
      // Mirror of the portrait handler. MultiplePagesCombo_Commanding also calls it with null
      // arguments to force landscape for fold modes.
      if (portraitButton.IsChecked == false && landscapeButton.IsChecked == false)
      {
        landscapeButton.IsChecked = true;
        Set.SetInt((int)ItemId.ID_IsPortrait, (int)ParameterType.Logical, 0);

        return;
      }

      if (landscapeButton.IsChecked == false)
      {
        landscapeButton.IsChecked = true;
        portraitButton.IsChecked = false;

        Set.SetInt((int)ItemId.ID_IsPortrait, (int)ParameterType.Logical, 0);

        // Swaps only when the page is taller than wide; a square page keeps its size.
        if (widthSpin.Cur < heightSpin.Cur)
        {
          ChangeOrientation();
        }
      }

      DrawSetupPaperPreview(0);
    }

    /// <summary>
    /// 여러 페이지 콤보
    /// </summary>
    /// <param name="sender">이벤트 송신처</param>
    /// <param name="e">이벤트 인자</param>
    void MultiplePagesCombo_Commanding(object sender, EventArgs e)
    {
      // All four layout flags are cleared first, so at most one is set by the switch below.
      Set.SetInt((int)ItemId.ID_MirrorMargin, (int)ParameterType.Logical, 0);
      Set.SetInt((int)ItemId.ID_TwoOnOne, (int)ParameterType.Logical, 0);
      Set.SetInt((int)ItemId.ID_Fold, (int)ParameterType.Logical, 0);
      Set.SetInt((int)ItemId.ID_FoldRev, (int)ParameterType.Logical, 0);

      int index = multiplePagesCombo.SelectedIndex;

      // Index 0 sets no flag. Indices 1 to 4 each set their matching flag.
      switch (index)
      {
        case 1:
          Set.SetInt((int)ItemId.ID_MirrorMargin, (int)ParameterType.Logical, 1);
          break;

        case 2:
          Set.SetInt((int)ItemId.ID_TwoOnOne, (int)ParameterType.Logical, 1);
          break;

        case 3:
          Set.SetInt((int)ItemId.ID_Fold, (int)ParameterType.Logical, 1);

          // Fold modes switch to landscape through the button handler, which may swap dimensions
          // and redraws the preview.
          LandscapeButton_Commanding(null, null);

          break;

        case 4:
          Set.SetInt((int)ItemId.ID_FoldRev, (int)ParameterType.Logical, 1);

          LandscapeButton_Commanding(null, null);

          break;

        case 0:
          break;
      }

      // The pages-per-book value is written from the combo's current index using (index - 1) * 4.
      // For example, the "8" item at index 3 gives 8.
      if (multiplePagesCombo.SelectedIndex == 3 || multiplePagesCombo.SelectedIndex == 4)
      {
        labelPagePerBookLinear.Visibility = AttrType.Visibility.VISIBLE;
        int foldSheets = labelPagePerBookCombo.SelectedIndex;
        foldSheets = (foldSheets - 1) * 4;
        Set.SetInt((int)ItemId.ID_FoldSheets, (int)ParameterType.Integer, foldSheets);

        // The fold modes disable the apply-to combos, so the margin page's selection is reset to
        // its first entry beforehand.
        marginApplyToCombo.SelectedIndex = 0;
      }
      else
      {
        labelPagePerBookLinear.Visibility = AttrType.Visibility.GONE;
      }

      // SetCtrlStatus may force a gutter location, so the flags are written after it from whatever
      // index it chose.
      SetCtrlStatus(index);


      // Index 3, the added "inside" item, matches none of these branches, so the gutter flags keep
      // their previous values in that case.
      int pageGutterLocation = pageMarginGutterLocationCombo.SelectedIndex;

      if (pageGutterLocation == 0)
      {
        Set.SetInt((int)ItemId.ID_IsGutterTop, (int)ParameterType.Logical, 0);
        Set.SetInt((int)ItemId.ID_RtlGutter, (int)ParameterType.Logical, 0);
      }
      else if (pageGutterLocation == 1)
      {
        Set.SetInt((int)ItemId.ID_IsGutterTop, (int)ParameterType.Logical, 1);
        Set.SetInt((int)ItemId.ID_RtlGutter, (int)ParameterType.Logical, 0);
      }
      else if (pageGutterLocation == 2)
      {
        Set.SetInt((int)ItemId.ID_IsGutterTop, (int)ParameterType.Logical, 0);
        Set.SetInt((int)ItemId.ID_RtlGutter, (int)ParameterType.Logical, 1);
      }

      DrawSetupPaperPreview(0);
    }

    /// <summary>
    /// 한 권에 표시할 페이지 콤보
    /// </summary>
    /// <param name="sender">이벤트 송신처</param>
    /// <param name="e">이벤트 인자</param>
    void LabelPagePerBookCombo_Commanding(object sender, EventArgs e)
    {
      // Stores pages per book with the (index - 1) * 4 rule: index 0 → -4, index 1 → 0, index 2 →
      // 4.
      int index = labelPagePerBookCombo.SelectedIndex;

      index = (index - 1) * 4;
      Set.SetInt((int)ItemId.ID_FoldSheets, (int)ParameterType.Integer, index);
    }

    /// <summary>
    /// 용지 종류 콤보
    /// </summary>
    /// <param name="sender">이벤트 송신처</param>
    /// <param name="e">이벤트 인자</param>
    void PageTypeCombo_Commanding(object sender, EventArgs e)
    {
      // Copies the chosen table size into the width and height spins and Set, swapping them for
      // landscape.
      int index = pageTypeCombo.SelectedIndex;

      // The last item is the custom size and has no table row, so the current dimensions are kept.
      if ((index + 1) == pageTypeCombo.ItemsCount)
        return;

      // 용지 크기 가져오기
      float width = HwordUnitConverter.ConvertMilliToTwip(PageSizeData[index, 0]);
      // Table rows are in millimetres in portrait order and are converted back to the spin units.
      float height = HwordUnitConverter.ConvertMilliToTwip(PageSizeData[index, 1]);

      // 세로면
      if (Set.GetInt((int)ItemId.ID_IsPortrait) == 1)
      {
        // For a portrait page the row width and height are used directly; the else branch puts
        // them in landscape order.
        widthSpin.Cur = width;
        heightSpin.Cur = height;

        Set.SetInt((int)ItemId.IDC_Width, (int)ParameterType.Integer, (int)width);
        Set.SetInt((int)ItemId.IDC_Height, (int)ParameterType.Integer, (int)height);
      }
      else
      {
        widthSpin.Cur = height;
        heightSpin.Cur = width;

        Set.SetInt((int)ItemId.IDC_Width, (int)ParameterType.Integer, (int)height);
        Set.SetInt((int)ItemId.IDC_Height, (int)ParameterType.Integer, (int)width);
      }


      DrawSetupPaperPreview(0);
    }

    /// <summary>
    /// 스핀 컨트롤
    /// </summary>
    /// <param name="sender">이벤트 송신처</param>
    /// <param name="e">이벤트 인자</param>
    void WidthAndHeightSpin_Commanding(object sender, EventArgs e)
    {
      // Editing either dimension re-runs the table match, so the paper-type combo switches to a
      // known size or to custom.
      SetPaperType();

      DrawSetupPaperPreview(0);
    }

    /// <summary>
    /// 첫 페이지 리스트 컨트롤
    /// </summary>
    /// <param name="sender">이벤트 송신처</param>
    /// <param name="e">이벤트 인자</param>
    void FirstPageList_Commanding(object sender, EventArgs e)
    {
      // The selected item's tag holds the paper source RawKind, or -1 for the default entry, and
      // is stored as an integer.
      Data data = firstPageList.SelectedItem;
      Set.SetInt((int)ItemId.ID_PaperSrcFirst, (int)ParameterType.Integer, (int)data.Tag);
    }

    /// <summary>
    /// 다음 페이지 리스트 컨트롤
    /// </summary>
    /// <param name="sender">이벤트 송신처</param>
    /// <param name="e">이벤트 인자</param>
    void OtherPageList_Commanding(object sender, EventArgs e)
    {
      Data data = otherPageList.SelectedItem;
      Set.SetInt((int)ItemId.ID_PaperSrcOther, (int)ParameterType.Integer, (int)data.Tag);
    }

    /// <summary>
    /// 구역 시작 리스트 컨트롤
    /// </summary>
    /// <param name="sender">이벤트 송신처</param>
    /// <param name="e">이벤트 인자</param>
    void SectionStartCombo_Commanding(object sender, EventArgs e)
    {
      // Indices 0 and 2 are swapped back into break types, the inverse of the mapping in
      // InitComponent; index 1 passes through.
      int index = sectionStartCombo.SelectedIndex;

      switch (index)
      {
        case 0:
          index = 2;
          break;

        case 2:
          index = 0;
          break;
      }
      // The break type is written with the Enum parameter type, unlike the integer writes
      // elsewhere.
      Set.SetInt((int)ItemId.ID_BreakType, (int)ParameterType.Enum, index);
    }

    /// <summary>
    /// 다른 홀수/짝수 체크박스
    /// </summary>
    /// <param name="sender">이벤트 송신처</param>
    /// <param name="e">이벤트 인자</param>
    void DifferentOddAndEvenCheck_Commanding(object sender, EventArgs e)
    {
      DrawSetupPaperPreview(0);
    }

    /// <summary>
    /// 용지 테두리/음영 버튼
    /// </summary>
    /// <param name="sender">이벤트 송신처</param>
    /// <param name="e">이벤트 인자</param>
    void OutlineShadowButton_Commanding(object sender, EventArgs e)
    {
      // 본 다이얼로그 창은 일단 닫는다.
      this.OnCancel();
      // This dialog is cancelled first, so none of its pending changes are applied before the page
      // borders dialog runs.
      base.Engine.ActorManager.Run("PageBordersDlg", null);
    }

    /// <summary>
    /// 적용 대상 콤보
    /// </summary>
    /// <param name="sender">이벤트 송신처</param>
    /// <param name="e">이벤트 인자</param>
    void ApplyToCombo_Commanding(object sender, EventArgs e)
    {
      // Whichever of the four combos raised the event, all four are set to its index.
      int index = (sender as Combo).SelectedIndex;

      marginApplyToCombo.SelectedIndex = index;
      pagerApplyToCombo.SelectedIndex = index;
      layoutApplyToCombo.SelectedIndex = index;
      charAndLineApplyToCombo.SelectedIndex = index;

      // The index picks the matching ApplyTo code out of ID_ApplyToList, relying on the combo
      // items having been added in array order.
      HncParameterArray array = Set.GetItemArray((int)ItemId.ID_ApplyToList);
      Set.SetInt((int)ItemId.ID_ApplyTo, (int)ParameterType.Integer, array.GetInt(index));
      array.Dispose();
      array = null;
    }

    /// <summary>
    /// 격자 내에서 글자가 보이는 방향(가로/세로) 라디오 컨트롤
    /// </summary>
    /// <param name="sender">이벤트 송신처</param>
    /// <param name="e">이벤트 인자</param>
    void TextDirectionRadio_Commanding(object sender, EventArgs e)
    {
      // 0 : 가로쓰기, 4 : 세로쓰기
      if (horizontalRadio.IsChecked == true)
      {
        // Horizontal stores flow 0 and vertical stores flow 4. GetCharNum treats 4 as a vertical
        // flow measured along the height.
        Set.SetInt((int)ItemId.ID_TextFlow, (int)ParameterType.UnsignedInteger, 0);
      }
      else
      {
        Set.SetInt((int)ItemId.ID_TextFlow, (int)ParameterType.UnsignedInteger, 4);
      }

      // 용지 방향 변경 및 Preview Update
      if (!orientationChanged)
      {
        // Until ChangeOrientation has run, a text direction change also flips the page
        // orientation. Nothing in this class resets orientationChanged, so after one full rotation
        // direction changes no longer flip the page.
        bool pOrHl = portraitButton.IsChecked == true;
        Set.SetInt((int)ItemId.ID_IsPortrait, (int)ParameterType.Logical, (int)(pOrHl ? 0 : 1));

        portraitButton.IsChecked = !pOrHl;
        landscapeButton.IsChecked = pOrHl;

        double width = 0;
        double height = 0;
        double marginTop = 0;
        double marginRight = 0;

        // Width and height are swapped, but of the margins only top and right trade values; bottom
        // and left stay as they were.
        width = (double)widthSpin.Cur;
        height = (double)heightSpin.Cur;
        marginTop = (double)topMarginSpin.Cur;
        marginRight = (double)rightMarginSpin.Cur;

        widthSpin.Cur = height;
        heightSpin.Cur = width;

        // For example, top 1440 and right 1701 become top 1701 and right 1440.
        topMarginSpin.Cur = marginRight;
        rightMarginSpin.Cur = marginTop;

        Set.SetInt((int)ItemId.IDC_Width, (int)ParameterType.Integer, (int)height);
        Set.SetInt((int)ItemId.IDC_Height, (int)ParameterType.Integer, (int)width);

        Set.SetInt((int)ItemId.IDC_TopMargin, (int)ParameterType.Integer, (int)marginRight);
        Set.SetInt((int)ItemId.IDC_RightMargin, (int)ParameterType.Integer, (int)marginTop);

        // As in ChangeOrientation, two-pages-per-sheet captions depend on orientation and are
        // refreshed.
        if (multiplePagesCombo.SelectedIndex == 2)
        {
          SetCtrlStatus(2);
        }
      }

      // The preview is redrawn whether or not the orientation was flipped.
      DrawSetupPaperPreview(0);
    }

    /// <summary>
    /// 단 개수 스핀 컨트롤
    /// </summary>
    /// <param name="sender">이벤트 송신처</param>
    /// <param name="e">이벤트 인자</param>
    void NumberOfParagraphColumnsSpin_Commanding(object sender, EventArgs e)
    {
      // A new column count changes the width per column, so the character range and the preview
      // are recomputed.
      SetCharNumRange();

      DrawSetupPaperPreview(0);
    }

    /// <summary>
    /// 격자 : 사용안함 라디오 버튼
    /// </summary>
    /// <param name="sender">이벤트 송신처</param>
    /// <param name="e">이벤트 인자</param>
    void GridTypeRadio_Commanding(object sender, EventArgs e)
    {
      // 용지 방향이 정해지지 않은 경우 처리하지 않는다.
      if (orientationDontcare == true)
      {
        // With mixed orientations the grid controls stay as InitComponent left them.
        return;
      }

      // Enabled states are refreshed first, because the fit-to-grid check may have been cleared
      // for the new grid type before it is read below.
      SetCharAndLineStatus();

      // 문서 격자에 맞추기 체크 유무 확인
      if (charSpacingDefaultCheck.IsChecked == true)
      {
        // With fit-to-grid, the minimum spacing and range are recomputed and the right margin is
        // then derived from the character count.
        SetMinSpacing(defaultFontSize);
        SetCharNumRange();

        // 자간 스핀 컨트롤이 비활성화일 때 문서 격자에 맞추기로 인하여 자동으로 맞추기에 따른 여백에 값 반영
        SetRightMargin();
      }
      else
      {
        // Without fit-to-grid, only the minimum spacing and character range are recomputed; the
        // margins stay as they are.
        SetMinSpacing(defaultFontSize);
        SetCharNumRange();
      }
    }

    /// <summary>
    /// 7 : 글자 수 스핀 컨트롤
    /// </summary>
    /// <param name="sender">이벤트 송신처</param>
    /// <param name="e">이벤트 인자</param>
    void CharPerLineSpin_Commanding(object sender, EventArgs e)
    {
      // Turns a new characters-per-line value into a grid character spacing, or, with fit-to-grid
      // on, into a new right margin through SetRightMargin.
      double charPerLine = 0;
      int width = 0;
      int leftMargin = 0;
      int charSpacing = 0;

      int colNum = 0;

      if (GetWidth(ref width))
      {
        if (Set.ItemExist((int)ItemId.IDC_LeftMargin))
        {
          leftMargin = Set.GetInt((int)ItemId.IDC_LeftMargin);
        }

        if (Set.ItemExist((int)ItemId.IDC_RightMargin))
        {
          charSpacing = Set.GetInt((int)ItemId.IDC_RightMargin);
        }

        // Only when fit-to-grid is off is the character spacing derived from the count.
        if (charSpacingDefaultCheck.IsChecked == false)
        {
          charPerLine = charPerLineSpin.Cur;

          colNum = GetColumnNum();
          int colWidth = Set.GetInt((int)ItemId.ID_ColumnsWidth);
          if (colNum > -1)
          {
            // Here the right-margin value sits in the variable named charSpacing, so the usable
            // width is width minus left and right margins minus 425 per column gap.
            colWidth = (width - leftMargin - charSpacing) - ((int)colNum - 1) * defaultColumnSpace;
          }

          if (colNum == 0 || charPerLine == 0)
          {
            return;
          }

          // colWidth / colNum truncates as integers before the double division. For example, 8504
          // / 1 / 40 = 212.6.
          double gridCharSpacing = colWidth / colNum / charPerLine;

          // The spin keeps the fraction, for example 212.6, while Set gets the truncated 212,
          // written with the Enum parameter type.
          charSpacingSpin.Cur = gridCharSpacing;
          Set.SetInt((int)ItemId.IDC_GridCharSpacing, (int)ParameterType.Enum, (int)gridCharSpacing);
        }
        else
        {
          // With fit-to-grid on, the spacing is fixed, and the count moves the right margin
          // instead.
          SetRightMargin();
        }
      }
    }

    /// <summary>
    /// 7 : 글자 간격 스핀 컨트롤
    /// </summary>
    /// <param name="sender">이벤트 송신처</param>
    /// <param name="e">이벤트 인자</param>
    void CharSpacingSpin_Commanding(object sender, EventArgs e)
    {
      // Turns a new character spacing into a characters-per-line value for the same usable width;
      // Set is not written here.
      double charPerLine = 0;
      int width = 0;
      int leftMargin = 0;
      int rightMargin = 0;
      double charSpacing = 0;

      int colNum = 0;

      if (GetWidth(ref width))
      {
        if (Set.ItemExist((int)ItemId.IDC_LeftMargin))
        {
          leftMargin = Set.GetInt((int)ItemId.IDC_LeftMargin);
        }

        if (Set.ItemExist((int)ItemId.IDC_RightMargin))
        {
          rightMargin = Set.GetInt((int)ItemId.IDC_RightMargin);
        }

        // The spacing is read as a double, so the division below is floating-point.
        charSpacing = charSpacingSpin.Cur;

        colNum = GetColumnNum();
        int colWidth = Set.GetInt((int)ItemId.ID_ColumnsWidth);
        if (colNum > -1)
        {
          colWidth = (width - leftMargin - rightMargin) - ((int)colNum - 1) * defaultColumnSpace;
        }

        // A zero column count leaves the character count unchanged.
        if (colNum == 0)
        {
          return;
        }

        // For example, 8504 / 1 / 212.6 = 40.0. colWidth / colNum is still integer division first.
        charPerLine = colWidth / colNum / charSpacing;

        // Results below one, including a negative usable width, are shown as 1.
        if (charPerLine < 1)
        {
          charPerLine = 1;
        }

        // Only the count spin is updated; its own handler is not called here.
        charPerLineSpin.Cur = charPerLine;
      }
    }

    /// <summary>
    /// 격자 : 문서 격자에 맞추기 체크박스
    /// </summary>
    /// <param name="sender">이벤트 송신처</param>
    /// <param name="e">이벤트 인자</param>
    void charSpacingDefaultCheck_Commanding(object sender, EventArgs e)
    {
      // Same sequence as GridTypeRadio_Commanding without the mixed-orientation check: refresh
      // enabled states, then minimum spacing and character range, plus the right margin when
      // checked.
      SetCharAndLineStatus();

      // 문서 격자에 맞추기 체크 유무 확인
      if (charSpacingDefaultCheck.IsChecked == true)
      {
        // With the check on, SetMinSpacing switches to 20 units per point (200 for size 10), which
        // in turn shrinks the maximum character count.
        SetMinSpacing(defaultFontSize);
        SetCharNumRange();

        // 자간 스핀 컨트롤이 비활성화일 때 문서 격자에 맞추기로 인하여 자동으로 맞추기에 따른 여백에 값 반영
        // 오른쪽 자동으로 맞춤 체크 시에 문서 격자에 맞추기에 따른 오른쪽 여백 활성화
        SetRightMargin();
      }
      else
      {
        SetMinSpacing(defaultFontSize);
        SetCharNumRange();
      }
    }

    /// <summary>
    /// 8 : 줄 수 스핀 컨트롤
    /// </summary>
    /// <param name="sender">이벤트 송신처</param>
    /// <param name="e">이벤트 인자</param>
    void LinePerPageSpin_Commanding(object sender, EventArgs e)
    {
      // Turns a new lines-per-page value into a grid line spacing. The spin keeps the fraction and
      // Set receives it truncated.
      double linePerPage = 0;
      int height = 0;
      int topMargin = 0;
      int bottomMargin = 0;
      double lineSpacing = 0;

      if (GetHeight(ref height))
      {
        if (Set.ItemExist((int)ItemId.IDC_TopMargin))
        {
          topMargin = Set.GetInt((int)ItemId.IDC_TopMargin);
        }

        if (Set.ItemExist((int)ItemId.IDC_BottomMargin))
        {
          bottomMargin = Set.GetInt((int)ItemId.IDC_BottomMargin);
        }

        // The count is read as a double, so the usable height is divided in floating point.
        linePerPage = linePerPageSpin.Cur;
        // For example, (16838 - 1440 - 1440) / 50 = 279.16.
        lineSpacing = (height - topMargin - bottomMargin) / linePerPage;

        lineSpacingSpin.Cur = lineSpacing;
        // Set receives 279, written with the Enum parameter type like the character spacing.
        Set.SetInt((int)ItemId.IDC_GridLineSpacing, (int)ParameterType.Enum, (int)lineSpacing);
      }
    }

    /// <summary>
    /// 8 : 줄 간격 스핀 컨트롤
    /// </summary>
    /// <param name="sender">이벤트 송신처</param>
    /// <param name="e">이벤트 인자</param>
    void LineSpacingSpin_Commanding(object sender, EventArgs e)
    {
      // Turns a new line spacing into a lines-per-page value; only the count spin is updated.
      double linePerPage = 0;
      int height = 0;
      int topMargin = 0;
      int bottomMargin = 0;
      double lineSpacing = 0;

      if (GetHeight(ref height))
      {
        if (Set.ItemExist((int)ItemId.IDC_TopMargin))
        {
          topMargin = Set.GetInt((int)ItemId.IDC_TopMargin);
        }

        if (Set.ItemExist((int)ItemId.IDC_BottomMargin))
        {
          bottomMargin = Set.GetInt((int)ItemId.IDC_BottomMargin);
        }

        lineSpacing = lineSpacingSpin.Cur;

        // For example, 13958 / 279.16 is about 50.0.
        linePerPage = (height - topMargin - bottomMargin) / lineSpacing;

        if (linePerPage < 1)
        {
          linePerPage = 1;
        }

        // Results below one are shown as 1; the spin is given the unrounded double.
        linePerPageSpin.Cur = linePerPage;
      }
    }

    /// <summary>
    /// 격자 무늬 지정 버튼
    /// </summary>
    /// <param name="sender">이벤트 송신처</param>
    /// <param name="e">이벤트 인자</param>
    void gridLineButton_Commanding(object sender, EventArgs e)
    {
      // The grid guideline dialog runs while this dialog is hidden, and this dialog is shown again
      // after Run returns.
      base.HideWindow(false);
      base.Engine.ActorManager.Run("GridGuidelineDlg", null);
      base.ShowWindow();
    }

    /// <summary>
    /// 글꼴 버튼
    /// </summary>
    /// <param name="sender">이벤트 송신처</param>
    /// <param name="e">이벤트 인자</param>
    void fontStyleButton_Commanding(object sender, EventArgs e)
    {
      base.HideWindow(false);
      base.Engine.ActorManager.Run("FontDlg", null);
      base.ShowWindow();
    }

    /// <summary>
    /// 사용자 임의 용지 체크 박스
    /// </summary>
    /// <param name="sender">이벤트 송신처</param>
    /// <param name="e">이벤트 인자</param>
    void SetCustomPaperCheck_Commanding(object sender, EventArgs e)
    {
      // Keeps the four custom-paper checks, one per tab page, in the same state as the one
      // clicked.
      Widgets.Check margin = this.Find("IDC_BUTTON_SetCustomPaper_Margin", true) as Widgets.Check;
      Widgets.Check paper = this.Find("IDC_BUTTON_SetCustomPaper_Paper", true) as Widgets.Check;
      Widgets.Check layout = this.Find("IDC_BUTTON_SetCustomPaper_Layout", true) as Widgets.Check;
      Widgets.Check charAndLine = this.Find("IDC_BUTTON_SetCustomPaper_CharAndLine", true) as Widgets.Check;

      bool isChecked = false;

      // A null IsChecked on the sender is treated as unchecked.
      if ((sender as Widgets.Check).IsChecked == true)
      {
        isChecked = true;
      }
      else
      {
        isChecked = false;
      }

      // The state is mirrored only when all four checks exist; otherwise none of them is changed.
      if (margin != null && paper != null && layout != null && charAndLine != null)
      {
        margin.IsChecked = isChecked;
        paper.IsChecked = isChecked;
        layout.IsChecked = isChecked;
        charAndLine.IsChecked = isChecked;
      }
    }

    /// <summary>
    /// 사용자 임의 용지 체크
    /// </summary>
    void CheckSetCustomPaper()
    {
      // 임의 용지 체크 안 되어 있는 경우 리턴
      Widgets.Check isMargin = this.Find("IDC_BUTTON_SetCustomPaper_Margin", true) as Widgets.Check;
      // Writes the dialog's settings into a user copy of the default template when the
      // custom-paper check is on. The margin-page check stands for all four, since
      // SetCustomPaperCheck_Commanding keeps them equal. A missing check does not stop the write.
      if (isMargin != null)
      {
        if (isMargin.IsChecked == false)
        {
          return;
        }
      }

      // 문서가 있는 경로
      string tempDefaultFileFolderPath = Hnc.Controls.Manager.PathManager.ExeDir + "Hword\\Docx\\" + HwordApp.PathManager.CultureName;
      // 문서가 있는 위치
      string tempDefaultFilePath = tempDefaultFileFolderPath + "\\" + HwordApp.StringManager.GetString("IDS_DEFAULT_TEMPLATE_NAME") + ".hwdt";

      // 다음의 경로에 문서가 없으면
      if (!File.Exists(tempDefaultFilePath))
      {
        // 문서가 있는 경로
        tempDefaultFileFolderPath = Hnc.Controls.Manager.PathManager.ExeDir + "Hword\\Docx";
        // 문서가 있는 위치
        tempDefaultFilePath = tempDefaultFileFolderPath + "\\" + HwordApp.StringManager.GetString("IDS_DEFAULT_TEMPLATE_NAME") + ".hwdt";
      }

      // hwdt 파일을 저장할 위치 경로
      string path = PathUtil.PathToAbsolute(@"${UserData}\User\Hword\Template\") + HwordApp.PathManager.CultureName + @"\";
      // The user template folder is created if needed; CreateDirectory does nothing when it
      // already exists.
      Directory.CreateDirectory(path);
      
      // hwdt 파일을 저장할 위치
      string tempFilePath = path + HwordApp.StringManager.GetString("IDS_DEFAULT_TEMPLATE_NAME") + ".hwdt";

      // Any earlier user copy is deleted before a new one is written.
      if (File.Exists(tempFilePath))
      {
        File.Delete(tempFilePath);
      }


      // Converted with the same ToEngineSet handlers the previews use, then passed with the source
      // template paths and the target path.
      HncParameterSet talretecParaSet = ed.Invoke(Set);

      // 페이지 설정 사용자 임의 용지로 설정할 문서가 있는 경로: tempDefaultFilePath
      // 페이지 설정 사용자 임의 용지로 설정할 문서가 있는 폴더: tempDefaultFileFolderPath
      // 페이지 설정에 대한 사용자 임의 용지 설정한 내용을 적용한 문서를 저장할 위치: tempFilePath

      HwordApp.Marker.SetCustomPaper(talretecParaSet, tempDefaultFilePath, tempDefaultFileFolderPath, tempFilePath);
    }

    /// <summary>
    /// 다시 지정 버튼
    /// </summary>
    /// <param name="sender">이벤트 송신처</param>
    /// <param name="e">이벤트 인자</param>
    void resetButtom_Commanding(object sender, EventArgs e)
    {
      // 문서가 있는 경로
      string tempDefaultFileFolderPath = Hnc.Controls.Manager.PathManager.ExeDir + "Hword\\Docx\\" + HwordApp.PathManager.CultureName;
      // 문서가 있는 위치
      string tempDefaultFilePath = tempDefaultFileFolderPath + "\\" + HwordApp.StringManager.GetString("IDS_DEFAULT_TEMPLATE_NAME") + ".hwdt";

      // 다음의 경로에 문서가 없으면
      if (!File.Exists(tempDefaultFilePath))
      {
        // 문서가 있는 경로
        tempDefaultFileFolderPath = Hnc.Controls.Manager.PathManager.ExeDir + "Hword\\Docx";
        // 문서가 있는 위치
        tempDefaultFilePath = tempDefaultFileFolderPath + "\\" + HwordApp.StringManager.GetString("IDS_DEFAULT_TEMPLATE_NAME") + ".hwdt";
      }

      // Restores defaults: the template is looked up first under the culture folder, then directly
      // under the Docx folder, and its paper settings are read with the current set converted by
      // ToEngineSet.
      HncParameterSet talretecParaSet = ed.Invoke(Set);

      // GetDefaultPaper returns the template's settings as an engine set, or null on failure.
      talretecParaSet = HwordApp.Marker.GetDefaultPaper(talretecParaSet, tempDefaultFilePath, tempDefaultFileFolderPath);
      
      // 호출 실패하면 종료
      if (talretecParaSet == null)
      {
        // On failure Set and the controls keep their current values.
        return;
      }

      // 기본값으로 적용
      Set = ee.Invoke(talretecParaSet);

      // 활성 페이지 설정 (Main IDC_TAB_ActivePage)
      if (this.Find("IDC_TAB_ActivePage", true) as Widgets.Tab != null)
      {
        // The current tab is written into the new Set so that InitComponent, which selects the tab
        // from ID_ActivePage, stays on the same page.
        Widgets.Tab ActivePageTab = (this.Find("IDC_TAB_ActivePage", true) as Widgets.Tab);
        Set.SetInt((int)ItemId.ID_ActivePage, (int) ParameterType.Logical, ActivePageTab.SelectedIndex);
      }


      // 컨트롤 다시 한 번 갱신
      InitComponent();

      // InitComponent re-seeds the widgets from the new Set just above, and the previews are
      // redrawn without a highlight.
      DrawSetupPaperPreview(0);
    }

    /// <summary>
    /// Runs the custom-paper write, fixes the orientation flag from the dimensions, then rejects
    /// the dialog with a warning if margins leave no height, no width, or less than 720 units of
    /// width. base.OnOK runs only when every check passes.
    /// </summary>
    protected override void OnOK()
    {
      int pageWidth = 0;
      int pageHeight = 0;

      int leftMargin = 0;
      int rightMargin = 0;
      int topMargin = 0;
      int bottomMargin = 0;
      int gutter = 0;

      // Runs before validation, so the template is written even when one of the checks below then
      // keeps the dialog open.
      CheckSetCustomPaper();

      if (Set.ItemExist((int)ItemId.IDC_Height))
      {
        pageHeight = Set.GetInt((int)ItemId.IDC_Height);
      }
      if (Set.ItemExist((int)ItemId.IDC_Width))
      {
        pageWidth = Set.GetInt((int)ItemId.IDC_Width);
      }

      // Orientation follows the actual shape: wider than tall is landscape, taller than wide is
      // portrait, and a square page keeps its stored flag.
      if (pageWidth > pageHeight)
      {
        Set.SetInt((int)ItemId.ID_IsPortrait, (int)ParameterType.Logical, 0);
      }
      else if (pageWidth < pageHeight)
      {
        Set.SetInt((int)ItemId.ID_IsPortrait, (int)ParameterType.Logical, 1);
      }

      if (Set.ItemExist((int)ItemId.IDC_TopMargin))
      {
        topMargin = Set.GetInt((int)ItemId.IDC_TopMargin);
      }
      if (Set.ItemExist((int)ItemId.IDC_BottomMargin))
      {
        bottomMargin = Set.GetInt((int)ItemId.IDC_BottomMargin);
      }
      if (Set.ItemExist((int)ItemId.IDC_LeftMargin))
      {
        leftMargin = Set.GetInt((int)ItemId.IDC_LeftMargin);
      }
      if (Set.ItemExist((int)ItemId.IDC_RightMargin))
      {
        rightMargin = Set.GetInt((int)ItemId.IDC_RightMargin);
      }
      if (Set.ItemExist((int)ItemId.IDC_GutterMargin))
      {
        gutter = Set.GetInt((int)ItemId.IDC_GutterMargin);
      }

      string appName = HwordApp.StringManager.AppName;

      // 불가: 용지(세로) - 위쪽 - 아래쪽 - 제본용 <= 0
      if (Set.GetInt((int)ItemId.ID_IsGutterTop) == 1)
      {
        // With a top gutter, the gutter is subtracted from the height. A dimension of 0, including
        // a missing item, skips its check.
        if (pageHeight > 0 && (pageHeight - topMargin - bottomMargin - gutter <= 0))
        {
          string errString = base.Engine.StringManager.GetString("IDS_PAGE_SETUP_ERROR_HEIGHT");
          HwordApp.Framework.ShowMessageBox(errString, appName, (uint)(Hnc.Controls.MessageBoxStyle.IconWarning));
          return;
        }
        // The width checks on this branch do not subtract the gutter.
        if (pageWidth > 0 && (pageWidth - leftMargin - rightMargin <= 0))
        {
          string errString = base.Engine.StringManager.GetString("IDS_PAGE_SETUP_ERROR_WIDTH");
          HwordApp.Framework.ShowMessageBox(errString, appName, (uint)(Hnc.Controls.MessageBoxStyle.IconWarning));
          return;
        }

        // 편집 가능한 최소한의 너비 보장
        if (pageWidth > 0 && (pageWidth - leftMargin - rightMargin < 720))
        {
          string errString = base.Engine.StringManager.GetString("IDS_PAGE_SETUP_ERROR_COLUMN");
          HwordApp.Framework.ShowMessageBox(errString, appName, (uint)(Hnc.Controls.MessageBoxStyle.IconWarning));
          return;
        }
      }
      else
      {
        // With a side gutter, height checks ignore the gutter and width checks subtract it.
        if (pageHeight > 0 && (pageHeight - topMargin - bottomMargin <= 0))
        {
          string errString = base.Engine.StringManager.GetString("IDS_PAGE_SETUP_ERROR_HEIGHT");
          HwordApp.Framework.ShowMessageBox(errString, appName, (uint)(Hnc.Controls.MessageBoxStyle.IconWarning));
          return;
        }
        // For example, width 11906 with margins 5000 and 5000 and a gutter 906 leaves 0, which
        // fails here.
        if (pageWidth > 0 && (pageWidth - leftMargin - rightMargin - gutter <= 0))
        {
          string errString = base.Engine.StringManager.GetString("IDS_PAGE_SETUP_ERROR_WIDTH");
          HwordApp.Framework.ShowMessageBox(errString, appName, (uint)(Hnc.Controls.MessageBoxStyle.IconWarning));
          return;
        }

        // 편집 가능한 최소한의 너비 보장
        if (pageWidth > 0 && (pageWidth - leftMargin - rightMargin - gutter < 720))
        {
          // With gutter 1300 the same page leaves 606, which is positive but under 720 and fails
          // this column-width check.
          string errString = base.Engine.StringManager.GetString("IDS_PAGE_SETUP_ERROR_COLUMN");
          HwordApp.Framework.ShowMessageBox(errString, appName, (uint)(Hnc.Controls.MessageBoxStyle.IconWarning));
          return;
        }
      }

      // Only reached when every check passes; each failure above returns and keeps the dialog
      // open.
      base.OnOK();
    }
  } // end of class
} // end of namespace
