/*
 * Edits the base/guide text pairs and the fit, spacing, font and size of ruby text in a dialog
 * bound to a parameter set. InitRubyInfo reads up to 30 pairs and the four settings into a working
 * copy and an original kept for reset. InitComponent then builds 30 row pairs of edit boxes and
 * wires the handlers. UpdateControlState shows the first mRubyTextInfoCount rows and enables the
 * Bind, OneByOne and Delete buttons to match them. Each edit, button, combo, spin or scroll step
 * writes the working rows and settings back into Set and redraws the preview with at most five
 * rows, starting at the scrolled row. OK writes the row list once more before closing.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;
using Hnc.Controls;
using Hnc.Controls.Native;
using Hnc.Controls.Panels;
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;
using HncOfficeModule;
using HncParameterSetModule;
using HwordAppModule;
using Button = Hnc.Controls.Widgets.Button;
using Keyboard = System.Windows.Input.Keyboard;
using TextChangedEventArgs = System.Windows.Controls.TextChangedEventArgs;

namespace Hword.Dlg
{
    /// <summary>
    /// 덧말 서식
    /// </summary>
    internal sealed partial class RubyTextDlg : ParameterSetDlg
    {
        /// <summary>
        /// 항목(정렬, 간격, 글꼴 조정, 크기) + 입력폼 * 5 + 스크롤바    => 10 + 2(입력폼) * 30 + 1(스크롤바) = 71개
        /// </summary>
        public enum ItemId
        {
            // 덧말서식
            IDC_Fit,
            IDC_Spacing,
            IDC_FontName,
            IDC_Size,

            IDC_Bind,           // 묶기
            IDC_OneByOne,       // 개별 지정
            IDC_DeleteRubyText, // 덧말 지우기
            IDC_ResetRubyText,  // 초기값으로 설정

            IDC_Preview_RubyText,   // 미리보기

            IDC_EditLinear,

            IDC_Scroll,         // 스크롤 항목들
        }

        /// <summary>
        /// 설정
        /// </summary>
        public enum SetId
        {
            Main
        };

        /// <summary>
        /// 기준 문자와 덧말 문자
        /// </summary>
        struct RubyText
        {
            public string baseText;     // 기준문자
            public string guideText;    // 덧말텍스트
        };

        // 최소 입력 폼 개수
        private const int ITEM_MINCOUNT = 5;
        // 최대 입력 폼 개수
        private const int ITEM_MAXCOUNT = 30;
        /// <summary>
        /// Bind is disabled once the base texts of all rows together reach this many characters.
        /// </summary>
        private const int TEXT_MAX_LENGTH = 30;

        /// <summary>
        /// 덧말 정보
        /// </summary>
        private RubyText[] mRubyTextInfo;
        /// <summary>
        /// Number of rows in use. mRubyTextInfo has 30 or more slots, but only the first
        /// mRubyTextInfoCount of them count as rows.
        /// </summary>
        private int mRubyTextInfoCount;            // mRubyTextInfo Count
        /// <summary>
        /// Both arrays are indexed by row and filled by UpdateControlState for enabled rows only.
        /// The TextChanged handlers search them to learn which row an edit box belongs to.
        /// </summary>
        private Edit[] mEditTexts = null;          // 입력폼 | 상단 editText
        private Edit[] mEditRubyTexts = null;      // 입력폼 | 하단 editText
        /// <summary>
        /// Number of row pairs built by InitComponent; it is ITEM_MAXCOUNT when the layout linear
        /// is found.
        /// </summary>
        private int mItemCount;                    // ruby 항목 개수
        /// <summary>
        /// Index of the first row sent to the preview, derived from the scroll offset in
        /// OnScroll_ScrollChanged.
        /// </summary>
        private int mScrollIndex;                  // ScrollChanged 이벤트 시 값 변경 

        /// <summary>
        /// 적용 전 덧말 정보
        /// </summary>
        private RubyText[] mOriRubyTextInfo;
        /// <summary>
        /// These originals are read once from Set; OnClickReset_Commanding restores the working
        /// rows and the controls from them.
        /// </summary>
        private int mOriRubyTextInfoCount;            // mOriRubyTextInfo Count
        private int mOriAlign;
        private float mOriSpacing;
        private string mOriFontName;
        private float mOriFontSize;

        const float POINT_RATIO = (float)(72);

        /// <summary>
        /// 생성자
        /// </summary>
        public RubyTextDlg(Engine engine)
            : base(engine, "hword_ruby_text_dlg.xml")
        {
        }

        /// <summary>
        /// 대화상자 초기화
        /// </summary>
        protected override void OnInitDialog()
        {
            base.OnInitDialog();

            // InitRubyInfo must run first: InitComponent shows the original fit, spacing, font and
            // size it reads, and UpdateControlState fills the edit-box arrays it allocates.
            InitRubyInfo();
            InitComponent();
            UpdateControlState();
        }

        /// <summary>
        /// 덧말정보 초기화
        /// </summary>
        private void InitRubyInfo()
        {
            if (Set.ItemExist((int)HncRubyTextItem.RT_TEXT_INFO))
            {
                HncParameterArray textInfo = Set.GetItemArray((int)HncRubyTextItem.RT_TEXT_INFO);

                // A count above 30 is clipped. For example, 42 rows become 30, and rows 31 to 42
                // are neither shown nor kept.
                mRubyTextInfoCount = textInfo.GetCount();   // 덧말 삽입 개수 (1 ~ ITEM_MAXCOUNT개 이하)
                mRubyTextInfoCount = (mRubyTextInfoCount > ITEM_MAXCOUNT) ? ITEM_MAXCOUNT : mRubyTextInfoCount;
                mOriRubyTextInfoCount = mRubyTextInfoCount;

                mOriRubyTextInfo = new RubyText[mOriRubyTextInfoCount];
                // The working array always gets all 30 slots, while the original copy gets only as
                // many slots as rows were read.
                mRubyTextInfo = new RubyText[ITEM_MAXCOUNT];

                for (int index = 0; index < mRubyTextInfoCount; index++)
                {
                    HncParameterSet oneSet = textInfo.GetItemSet(index);
                    
                    // (String) 기준문자, 덧말텍스트
                    int baseText = (int)HncRubyTextItem.RT_BASE_TEXT;
                    int rubyText = (int)HncRubyTextItem.RT_RUBY_TEXT;
                    mOriRubyTextInfo[index].baseText = oneSet.GetString(baseText);
                    mOriRubyTextInfo[index].guideText = oneSet.GetString(rubyText);
                    mRubyTextInfo[index].baseText = oneSet.GetString(baseText);
                    mRubyTextInfo[index].guideText = oneSet.GetString(rubyText);

                    // Each item set fetched from the array is disposed as soon as its two strings
                    // are read.
                    oneSet.Dispose();
                    oneSet = null;
                }

                mEditTexts = new Edit[mRubyTextInfoCount];
                mEditRubyTexts = new Edit[mRubyTextInfoCount];

                // 값 changed 시 동기화
                Set.SetInt((int)HncRubyTextItem.RT_TEXT_COUNT, UI_SET_FLAG.UI_SET_OUTPUT_VAL, mRubyTextInfoCount);

                textInfo.Dispose();
                textInfo = null;
            }

            // *** 개별적 덧말 서식 조건
            // 정렬
            if (Set.ItemExist((int)HncRubyTextItem.RT_FIT))
            {
                // Each of the four settings is read only if its item exists; otherwise the field
                // keeps its default value.
                mOriAlign = Set.GetInt((int)HncRubyTextItem.RT_FIT);
            }

            // 간격
            if (Set.ItemExist((int)HncRubyTextItem.RT_SPACING))
            {
                mOriSpacing = Set.GetFloat((int)HncRubyTextItem.RT_SPACING);
            }

            // 글꼴
            if (Set.ItemExist((int)HncRubyTextItem.RT_FONT_NAME))
            {
                mOriFontName = Set.GetString((int)HncRubyTextItem.RT_FONT_NAME);
            }


            // 크기
            if (Set.ItemExist((int)HncRubyTextItem.RT_FONT_SIZE))
            {
                mOriFontSize = Set.GetFloat((int)HncRubyTextItem.RT_FONT_SIZE);
            }
        }

        /// <summary>
        /// 컨트롤 초기화: 입력폼 ITEM_MAXCOUNT개 생성 (UpdateControlState가 덧말 개수 밖의 항목을 비활성화),
        /// InitRubyInfo가 읽은 정렬/간격/글꼴/크기 표시, 이벤트 등록
        /// </summary>
        private void InitComponent()
        {
            Linear editLinear = Find("IDC_EditLinear", true) as Linear;
            if (editLinear != null)
            {
                // All 30 row pairs are built even when there are fewer rows; UpdateControlState
                // disables and clears the extra ones.
                mItemCount = ITEM_MAXCOUNT;
                for (int index = 1; index <= mItemCount; index++)
                {
                    editLinear.Add(CreateItem(index));
                    // The edit boxes are found by the ids CreateItem just gave them, so index 3
                    // gives IDC_Text3 and IDC_RubyText3.
                    Edit text = Find("IDC_Text" + index, true) as Edit;
                    text.TextChanged += new TextChangedEventHandler(OnEditText_TextChanged);
                    text.KeyDown += new KeyEventHandler(OnEditText_KeyDown);
                    Edit rubyText = Find("IDC_RubyText" + index, true) as Edit;
                    rubyText.TextChanged += new TextChangedEventHandler(OnEditRubyText_TextChanged);
                }
            }

            // 덧말 정렬
            Combo fitView = Find("IDC_Fit", true) as Combo;
            if (fitView != null)
            {
                fitView.SelectedIndex = mOriAlign;
                fitView.Commanding += new EventHandler(OnChangeRuby_Commanding);
            }

            // 덧말 간격
            Spin spacingView = Find("IDC_Spacing", true) as Spin;
            if (spacingView != null)
            {
                spacingView.Value = mOriSpacing;
                spacingView.Commanding += new EventHandler(OnChangeRuby_Commanding);
            }

            // 덧말 글꼴
            Combo fontNameView = Find("IDC_FontName", true) as Combo;
            if (fontNameView != null)
            {
                int fontIndex = fontNameView.GetItemIndex(mOriFontName);
                // A font name not in the list (index -1) falls back to the first entry.
                fontNameView.SelectedIndex = (-1 == fontIndex) ? 0 : fontIndex;
                fontNameView.Commanding += new EventHandler(OnChangeRuby_Commanding);
            }

            // 덧말 크기
            Spin sizeView = Find("IDC_Size", true) as Spin;
            if (sizeView != null)
            {
                sizeView.Value = mOriFontSize;
                sizeView.Commanding += new EventHandler(OnChangeRuby_Commanding);
            }

            // 버튼 - 묶기, 개별지정, 덧말 지우기, 초기값 복원
            Find("IDC_Bind", true).Commanding += new EventHandler(OnClickBind_Commanding);
            Find("IDC_OneByOne", true).Commanding += new EventHandler(OnClickOneByOne_Commanding);
            Find("IDC_DeleteRubyText", true).Commanding += new EventHandler(OnClickDeleteRubyText_Commanding);
            Find("IDC_ResetRubyText", true).Commanding += new EventHandler(OnClickReset_Commanding);

            // 스크롤: 맨 위 항목이 미리보기의 첫 항목
            Scroll scroll = Find("IDC_Scroll", true) as Scroll;
            // The handler is attached to the scroll's native implementation. If the scroll or its
            // implementation is missing, no handler is attached and mScrollIndex stays 0.
            ScrollImpl scrollImpl = (scroll != null) ? scroll.GetNativeImpl() as ScrollImpl : null;
            if (scrollImpl != null)
            {
                scrollImpl.ScrollChanged += new ScrollChangedEventHandler(OnScroll_ScrollChanged);
            }
        }

        /// <summary>
        /// 입력폼/버튼 활성화/비활성화 처리
        /// </summary>
        private void UpdateControlState()
        {
            // TextBox
            for (int index = 0; index < mItemCount; index++)
            {
                Edit view = Find("IDC_Text" + (index + 1), true) as Edit;
                if (view != null)
                {
                    // Rows inside the count show their base text and are registered in mEditTexts
                    // under their row index; the rest are cleared and disabled.
                    if (index < mRubyTextInfoCount)
                    {
                        view.IsEnabled = true;
                        view.Text = mRubyTextInfo[index].baseText;
                        mEditTexts[index] = view;     // 상단 입력폼 등록
                    }
                    else
                    {
                        view.IsEnabled = false;
                        view.Text = "";
                    }
                }
            }

            // RubyTextBox
            for (int index = 0; index < mItemCount; index++)
            {
                Edit view = Find("IDC_RubyText" + (index + 1), true) as Edit;
                if (null != view)
                {
                    if (index < mRubyTextInfoCount)
                    {
                        view.IsEnabled = true;
                        view.Text = mRubyTextInfo[index].guideText;
                        mEditRubyTexts[index] = view; // 하단 입력폼 등록
                    }
                    else
                    {
                        view.IsEnabled = false;
                        view.Text = "";
                    }
                }
            }

            // Button Control
            Button btnBind = Find("IDC_Bind", true) as Button;
            // Bind starts enabled and OneByOne and Delete start disabled; the loop below changes
            // them.
            btnBind.IsEnabled = true;
            Button btnOneByOne = Find("IDC_OneByOne", true) as Button;
            btnOneByOne.IsEnabled = false;
            Button btnDeleteRubyText = Find("IDC_DeleteRubyText", true) as Button;
            btnDeleteRubyText.IsEnabled = false;

            int totalTextCount = 0;
            for (int index = 0; index < mRubyTextInfoCount; index++)
            {
                // 개별지정
                if (1 < mRubyTextInfo[index].baseText.Length)
                {
                    btnOneByOne.IsEnabled = true;
                }

                // 덧말 지우기
                if (0 < mRubyTextInfo[index].guideText.Length)
                {
                    btnDeleteRubyText.IsEnabled = true;
                }

                // Running total of base characters. With rows of 12, 10 and 9 characters the total
                // reaches 31 at the third row, which disables Bind.
                totalTextCount += mRubyTextInfo[index].baseText.Length;
                
                if(totalTextCount >= TEXT_MAX_LENGTH)
                {
                    btnBind.IsEnabled = false;
                }
            }

            // 덧말 입력폼 30개이면 비활성화(개별지정 불가)
            if (mRubyTextInfoCount == ITEM_MAXCOUNT)
            {
                btnOneByOne.IsEnabled = false;
            }

            // 입력폼이 1개이면 비활성화(묶기 불가)
            if(mRubyTextInfoCount == 1)
            {
                btnBind.IsEnabled = false;
            }
        }

        /// <summary>
        /// 덧말 서식 설정 후 미리보기 그리기
        /// </summary>
        private void DrawPreviewText()
        {
            // 덧말 입력폼 입력 정보
            HncParameterArray textInfo = new HncParameterArray(mRubyTextInfoCount);
            int baseText = (int)HncRubyTextItem.RT_BASE_TEXT;
            int rubyText = (int)HncRubyTextItem.RT_RUBY_TEXT;
            // The preview gets at most five rows, starting at mScrollIndex. With 8 rows and
            // mScrollIndex 3, rows 3 to 7 are sent.
            int itemCount = (mRubyTextInfoCount > ITEM_MINCOUNT) ? ITEM_MINCOUNT : mRubyTextInfoCount;

            for (int index = 0; index < itemCount; index++)
            {
                HncParameterSet oneSet = new HncParameterSet((int)HncRubyTextItem.RT_TEXT_INFO);
                oneSet.SetString(baseText, mRubyTextInfo[index + mScrollIndex].baseText);
                oneSet.SetString(rubyText, mRubyTextInfo[index + mScrollIndex].guideText);
                textInfo.SetItemSet(index, oneSet);

                oneSet.Dispose();
                oneSet = null;
            }

            // The full row count is written even though the array holds at most five items.
            Set.SetInt((int)HncRubyTextItem.RT_TEXT_COUNT, UI_SET_FLAG.UI_SET_OUTPUT_VAL, mRubyTextInfoCount);
            Set.SetItemArray((int)HncRubyTextItem.RT_TEXT_INFO, textInfo);

            textInfo.Dispose();
            textInfo = null;

            // 덧말 정렬
            Combo cbFit = Find("IDC_Fit", true) as Combo;
            int curFit = cbFit.SelectedIndex;
            Set.SetInt((int)HncRubyTextItem.RT_FIT, UI_SET_FLAG.UI_SET_OUTPUT_VAL, curFit);

            // 덧말 간격
            Spin spSpacing = Find("IDC_Spacing", true) as Spin;
            float curSpacing = (float)spSpacing.Value;
            // Spacing and size are stored with UI_SET_ALL, while the count and fit use
            // UI_SET_OUTPUT_VAL.
            Set.SetFloat((int)HncRubyTextItem.RT_SPACING, UI_SET_FLAG.UI_SET_ALL, curSpacing);

            // 덧말 글꼴
            Combo cbFontName = Find("IDC_FontName", true) as Combo;
            // The font is stored by the caption of the selected combo entry, not by its index.
            Data data = cbFontName.GetItemAt(cbFontName.SelectedIndex);
            string curFontName = data.Caption;
            Set.SetString((int)HncRubyTextItem.RT_FONT_NAME, curFontName);

            // 덧말 크기
            Spin spSize = Find("IDC_Size", true) as Spin;
            float curFontSize = (float)(spSize.Value);
            Set.SetFloat((int)HncRubyTextItem.RT_FONT_SIZE, UI_SET_FLAG.UI_SET_ALL, curFontSize);

            // 미리보기
            RubyTextPreview preview = Find("IDC_Preview_RubyText", true) as RubyTextPreview;
            if (preview != null)
            {
                // Assigning a fresh set makes the preview dispose its previous one. The dialog's
                // values are then cloned into the new set and a redraw is requested.
                preview.Set = new HncParameterSet((int)HncCommand.Ruby_Text);
                // 구문을 실행해야 미리보기에 적용된 값을 확인할 수 있음
                Set.Clone(preview.Set);
                preview.InvalidateVisual();
            }
        }

        /// <summary>
        /// 항목 생성
        /// </summary>
        private Linear CreateItem(int index)
        {
            Linear layout = new Linear(HwordApp.ControlEngine);
            // The row is horizontal (Vert is false), so the base edit and the guide edit sit side
            // by side.
            layout.Width = -2.0;
            layout.Vert = false;

            Edit text = new Edit(HwordApp.ControlEngine);
            text.Id = "IDC_Text" + index;
            text.Width = -2.0;

            layout.Add(text);
            
            Edit rubyText = new Edit(HwordApp.ControlEngine);
            rubyText.Id = "IDC_RubyText" + index;
            rubyText.Width = -2.0;

            layout.Add(rubyText);

            return layout;
        }

        private void UpdateRubyText()
        {
        }

        /// <summary>
        /// 기준문자 editText Changed
        /// </summary>
        /// 텍스트 입력 : editText에 텍스트 입력 시(foucs out) 덧말정보에 갱신
        private void OnEditText_TextChanged(Object sender, TextChangedEventArgs e)
        {
            // Changed editText 판별
            Edit editText = sender as Edit;

            // The row is found by matching the sender against the registered edit boxes, stopping
            // at the first match.
            int index = 0;
            for (; index < mRubyTextInfoCount; index++)
            {
                if (mEditTexts[index] == editText)
                {
                    break;
                }
            }

            // rubyTextInfo 업데이트
            mRubyTextInfo[index].baseText = editText.Text;

            // 버튼 비활성화
            DialogButton btnOk = Find("IDC_Ok", true) as DialogButton;
            // Only the box just edited is checked: OK is disabled while that base text is empty.
            if (editText.Text.Length == 0)
            {
                btnOk.IsEnabled = false;
            }
            else
            {
                btnOk.IsEnabled = true;
            }

            // 컨트롤 상태 update
            UpdateControlState();

            // 텍스트 preview update
            DrawPreviewText();
        }

        private void OnEditText_KeyDown(object sender, KeyEventArgs e)
        {
            bool handled = false;

            Key key = e.GetRealKey();

            // Shift counts as on if either shift key is down.
            bool shift_onoff = (((int)(Keyboard.GetKeyStates(Key.LeftShift) & KeyStates.Down)
                              + (int)(Keyboard.GetKeyStates(Key.RightShift) & KeyStates.Down)) > 0);
            // D1 and Oem2 are blocked only with shift, OemComma, OemPeriod and Oem5 only without
            // shift, and Oem1 in both cases. Every other key, including OemPlus and OemMinus,
            // passes through.
            switch (key)
            {
                case Key.D1:    // shift + 1 = !
                case Key.Oem2:  // /
                    if (shift_onoff)
                        handled = true;
                    break;
                case Key.OemComma:  // ,
                case Key.OemPeriod: // .
                case Key.Oem5:  // \
                    if (!shift_onoff)
                        handled = true;
                    break;
                case Key.Oem1:  // ;: = shift + semicolon:
                    handled = true;
                    break;
                case Key.OemPlus:
                    break;
                case Key.OemMinus:
                    break;
            }

            // Setting Handled to true keeps the key from reaching the edit box.
            e.Handled = handled;
        }

        /// <summary>
        /// 덧말 editText Changed
        /// </summary>
        /// 텍스트 입력 : editText에 텍스트 입력 시(foucs out) 덧말정보에 갱신
        private void OnEditRubyText_TextChanged(Object sender, TextChangedEventArgs e)
        {
            // Changed editText 판별
            Edit editText = sender as Edit;

            // The row is found by matching the sender against the registered guide edit boxes.
            int index = 0;
            for (; index < mRubyTextInfoCount; index++)
            {
                if (mEditRubyTexts[index] == editText)
                {
                    break;
                }
            }

            // rubyTextInfo 업데이트
            mRubyTextInfo[index].guideText = editText.Text;

            // 컨트롤 상태 update
            UpdateControlState();

            // 텍스트 preview update
            DrawPreviewText();
        }

        // 버튼 - 묶기
        private void OnClickBind_Commanding(object sender, EventArgs e)
        {
            // Bind joins all rows, in order, into row 0. For example, rows (a, x) and (bc, yz)
            // become the single row (abc, xyz). Slots after row 0 keep their old strings but fall
            // outside the count.
            string baseText = "";
            string guideText = "";

            for (int index = 0; index < mRubyTextInfoCount; index++)
            {
                baseText += mRubyTextInfo[index].baseText;
                guideText += mRubyTextInfo[index].guideText;
            }

            mRubyTextInfo[0].baseText = baseText;
            mRubyTextInfo[0].guideText = guideText;

            // The edit-box arrays keep their size; with a count of 1, UpdateControlState writes
            // only slot 0.
            mRubyTextInfoCount = 1;

            // 컨트롤 상태 update
            UpdateControlState();

            // 텍스트 preview update
            DrawPreviewText();
        }

        // 버튼 - 개별지정
        private void OnClickOneByOne_Commanding(object sender, EventArgs e)
        {
            // Split makes one row per character of every row's base text, in row order; each row's
            // ruby text stays on its first character and the new rows start empty. Rows holding
            // more than 30 characters in all get a working array that fits them.
            RubyText[] rows = (RubyText[])mRubyTextInfo.Clone();
            int baseTextLen = 0;
            for (int row = 0; row < mRubyTextInfoCount; row++)
            {
                baseTextLen += rows[row].baseText.Length;
            }
            // The array is only ever enlarged here. rows is a separate copy, so writing split rows
            // into mRubyTextInfo cannot overwrite source rows that have not been read yet.
            if (baseTextLen > mRubyTextInfo.Length)
            {
                mRubyTextInfo = new RubyText[baseTextLen];
            }

            // Example: rows ("ab", guide "x") and ("c", guide "y") become three rows: (a, x), (b,
            // empty) and (c, y).
            int index = 0;
            for (int row = 0; row < mRubyTextInfoCount; row++)
            {
                string baseText = rows[row].baseText;
                for (int charIndex = 0; charIndex < baseText.Length; charIndex++, index++)
                {
                    mRubyTextInfo[index].baseText = baseText.Substring(charIndex, 1);
                    mRubyTextInfo[index].guideText = (charIndex == 0) ? rows[row].guideText : "";
                }
            }

            // 입력폼 개수 변경
            mRubyTextInfoCount = baseTextLen;
            // The edit-box arrays are resized to the new count so UpdateControlState can register
            // one edit box per row.
            mEditTexts = new Edit[mRubyTextInfoCount];
            mEditRubyTexts = new Edit[mRubyTextInfoCount];

            // 컨트롤 상태 update
            UpdateControlState();

            // 텍스트 preview update
            DrawPreviewText();
        }

        // 버튼 - 덧말서식 지우기
        private void OnClickDeleteRubyText_Commanding(object sender, EventArgs e)
        {
            // Only guide texts are cleared; the base texts and the row count stay.
            for (int index = 0; index < mRubyTextInfoCount; index++)
            {
                mRubyTextInfo[index].guideText = "";
            }

            // 컨트롤 상태 update
            UpdateControlState();

            // 텍스트 preview update
            DrawPreviewText();
        }

        // 버튼 - 초기값 복원
        private void OnClickReset_Commanding(object sender, EventArgs e)
        {
            // 덧말 정렬
            Combo fitView = Find("IDC_Fit", true) as Combo;
            if (fitView != null)
            {
                fitView.SelectedIndex = mOriAlign;
            }

            // 덧말 간격
            Spin spacingView = Find("IDC_Spacing", true) as Spin;
            if (spacingView != null)
            {
                spacingView.Value = mOriSpacing;
            }

            // 덧말 글꼴
            Combo fontNameView = Find("IDC_FontName", true) as Combo;
            if (fontNameView != null)
            {
                int fontIndex = fontNameView.GetItemIndex(mOriFontName);
                fontIndex = (-1 == fontIndex) ? 0 : fontIndex;
                fontNameView.SelectedIndex = fontIndex;
            }

            // 덧말 크기
            Spin sizeView = Find("IDC_Size", true) as Spin;
            if (sizeView != null)
            {
                sizeView.Value = mOriFontSize;
            }

            // Every slot of the working array is reset. The original rows are copied back and all
            // later slots are emptied, which removes anything Bind or OneByOne left there.
            for (int index = 0; index < mRubyTextInfo.Length; index++)
            {
                if (index < mOriRubyTextInfoCount)
                {
                    mRubyTextInfo[index].baseText = mOriRubyTextInfo[index].baseText;
                    mRubyTextInfo[index].guideText = mOriRubyTextInfo[index].guideText;
                }
                else
                {
                    mRubyTextInfo[index].baseText = "";
                    mRubyTextInfo[index].guideText = "";
                }
            }

            mRubyTextInfoCount = mOriRubyTextInfoCount;
            // The edit-box arrays are sized to the restored count before UpdateControlState fills
            // them.
            mEditTexts = new Edit[mRubyTextInfoCount];
            mEditRubyTexts = new Edit[mRubyTextInfoCount];

            // 컨트롤 상태 update
            UpdateControlState();

            // 텍스트 preview update
            DrawPreviewText();
        }

        /// <summary>
        /// 콤보/스핀 컨트롤들 변경
        /// </summary>
        private void OnChangeRuby_Commanding(object sender, EventArgs e)
        {
            DrawPreviewText();
        }

        // ScrollChanged
        private void OnScroll_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            ScrollImpl view = sender as ScrollImpl;

            // 현재 지점
            double verticalOffset = view.VerticalOffset;

            // Only steps whose vertical change is exactly 16 or -16 are handled, and none at
            // offset 0.
            if (verticalOffset != 0)
            {
                // 가장 아래 항목 가리면 이동
                if (e.VerticalChange == 16 || e.VerticalChange == -16)
                {
                    double verticalChange = e.VerticalChange;
                    double moveVerticalChange = 0.0;
                    int item_height = 31;

                    // The view is moved by one row height instead of the raw step. For example,
                    // offset 47 after a +16 step gives 47 - 16 + 31 = 62, so mScrollIndex becomes
                    // 62 / 31 = 2. Offset 31 after a -16 step gives 31 + 16 - 31 = 16, so
                    // mScrollIndex becomes 0.
                    if (verticalChange > 0)
                    {
                        moveVerticalChange = (verticalOffset - verticalChange) + item_height;
                        view.ScrollToVerticalOffset(moveVerticalChange);
                    }
                    else if (verticalChange < 0)
                    {
                        moveVerticalChange = (verticalOffset - verticalChange) - item_height;
                        view.ScrollToVerticalOffset(moveVerticalChange);
                    }
                    else
                    {
                        moveVerticalChange = verticalOffset;
                    }

                    // 첫번째 항목
                    mScrollIndex = (int)(moveVerticalChange / item_height);

                    DrawPreviewText();
                }
            }
        }

        /// <summary>
        /// 확인 시 덧말 입력 정보 적용
        /// </summary>
        protected override void OnOK()
        {
            // 덧말 입력폼 입력 정보
            HncParameterArray textInfo = new HncParameterArray(mRubyTextInfoCount);
            int baseText = (int)HncRubyTextItem.RT_BASE_TEXT;
            int rubyText = (int)HncRubyTextItem.RT_RUBY_TEXT;
            // OK writes at least five items, the reverse of the preview's limit of at most five.
            // With 2 rows, the items at indexes 2 to 4 come from working slots past the count.
            int itemCount = (mRubyTextInfoCount < ITEM_MINCOUNT) ? ITEM_MINCOUNT : mRubyTextInfoCount;
            for (int index = 0; index < itemCount; index++)
            {
                HncParameterSet oneSet = new HncParameterSet((int)HncRubyTextItem.RT_TEXT_INFO);
                oneSet.SetString(baseText, mRubyTextInfo[index].baseText);
                oneSet.SetString(rubyText, mRubyTextInfo[index].guideText);
                textInfo.SetItemSet(index, oneSet);

                oneSet.Dispose();
                oneSet = null;
            }

            // Only the row array is written here. The count, fit, spacing, font and size are
            // whatever InitRubyInfo or the last DrawPreviewText left in Set.
            Set.SetItemArray((int)HncRubyTextItem.RT_TEXT_INFO, textInfo);

            textInfo.Dispose();
            textInfo = null;

            base.OnOK();
        }
    }
}
