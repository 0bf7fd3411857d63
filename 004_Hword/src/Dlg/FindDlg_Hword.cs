/*
 * Runs the find and find-replace dialog. InitComponent looks up the widgets in the dialog layout,
 * attaches their handlers and fills the find box from the current selection. InitControl and
 * OnCheckFindOption then restore and recompute the search options, which live in a static
 * FindReplace shared by every dialog instance. The Find, Replace and Replace All buttons write the
 * search text and option bits into the parameter Set, ask the active frame's find-replace proxy
 * whether to wrap or whether anything was found, and raise the ExecuteFind, ExecuteReplace or
 * ExecuteReplaceAll event. Format buttons store character, paragraph, tab and emphasis criteria as
 * sub-items of Set for whichever box, find or replace, last had focus, and ResetReplaceMode picks
 * the layout from the IDC_ReplaceMode item.
 */
using Hnc.Controls;
using Hnc.Controls.Native;
using Hnc.Controls.Panels;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;
using Hnc.Office.Util;
using HncOfficeModule;
using HncParameterSetModule;
using System;
using System.Collections.Generic;
using System.Windows;
using Hword.Util;
using Hword.View;

namespace Hword.Dlg
{
    /// <summary>
    /// State is split in two places. This instance's Set gathers the text, the option bits and the
    /// format sub-sets. The static findReplace carries direction, highlight and option bits from
    /// one dialog to the next.
    /// </summary>
    public class FindDlg_Hword : ParameterSetDlg
    {
        #region Static Method

        /// <summary>
        /// Holds the direction, the option bits and the reading-highlight choice. The dialog keeps
        /// one static instance, so values set while one dialog is open are what InitControl shows
        /// in the next one.
        /// </summary>
        public class FindReplace
        {
            #region private attribute

            /// <summary>
            /// True when matches are drawn highlighted. ReadingHighlight sets it from combo index
            /// 0, and InitControl maps it back to index 0 for true or 1 for false.
            /// </summary>
            private bool highlight;

            /// <summary>
            /// A HwordFindDirection value stored as uint. The dialog uses it directly as the
            /// direction combo's index, so FORWARD 0, BACKWARD 1 and ENTIRE 2 must follow the
            /// combo's item order.
            /// </summary>
            private uint direction;

            /// <summary>
            /// Bitwise OR of HwordFindOption flags. For example, CASESENSITIVE and WHOLEWORDONLY
            /// together give 1 | 2 = 3.
            /// </summary>
            private uint findOption;

            #endregion

            #region constructor

            /// <summary>
            /// Defaults are: search the entire document, no option bits, highlighting on. Because
            /// the dialog's instance is static, these hold only until the first dialog changes
            /// them.
            /// </summary>
            public FindReplace()
            {
                direction = (uint)HwordFindDirection.HWORD_FIND_DIRECTION_ENTIRE;
                findOption = (uint)HwordFindOption.HWORD_FIND_OPTION_NONE;

                highlight = true;
            }
            #endregion

            #region public method

            public bool GetHighlight()
            {
                return highlight;
            }

            public void SetHighlight(bool highlight)
            {
                this.highlight = highlight;
            }

            public uint GetDirection()
            {
                return direction;
            }

            public void SetDirection(uint direction)
            {
                this.direction = direction;
            }

            public uint GetFindOption()
            {
                return findOption;
            }

            public void SetFindOption(uint findOption)
            {
                this.findOption = findOption;
            }
            /// <summary>
            /// Sets the given bits and keeps the others. With option 1, adding 4 gives 5.
            /// </summary>
            public void AddFindOption(uint findOption)
            {
                this.findOption |= findOption;
            }

            /// <summary>
            /// Clears only the given bits. Option 5 with 1 removed becomes 4.
            /// </summary>
            public void RemoveFindOption(uint findOption)
            {
                this.findOption &= ~findOption;
            }

            /// <summary>
            /// True only when every bit of the argument is set. With option 5, IsFindOption(1) is
            /// true but IsFindOption(3) is false, because 5 &amp; 3 is 1. An argument of 0 is
            /// always true.
            /// </summary>
            public bool IsFindOption(uint findOption)
            {
                return (this.findOption & findOption) == findOption;
            }
            #endregion
        }


        #endregion
            #region Constant Member
            /// <summary>
            /// The values double as indexes of the direction combo, through SetDirection in
            /// SearchDirection_Commanding and SelectedIndex in InitControl. ENTIRE (2) never brings
            /// up the wrap-around prompts in Find_Commanding and Replace_Commanding, which test
            /// only FORWARD and BACKWARD.
            /// </summary>
            private enum HwordFindDirection
            {
                HWORD_FIND_DIRECTION_FORWARD = 0,
                HWORD_FIND_DIRECTION_BACKWARD,
                HWORD_FIND_DIRECTION_ENTIRE,
            };

            /// <summary>
            /// Each member is a single bit, so OnCheckFindOption can OR them together; the result
            /// goes into Set under IDC_FindOption. Wildcards plus ignore-whitespace, for instance,
            /// gives 4 | 128 = 132.
            /// </summary>
            private enum HwordFindOption
            {
                HWORD_FIND_OPTION_NONE = (0),
                HWORD_FIND_OPTION_CASESENSITIVE = (1 << 0),
                HWORD_FIND_OPTION_WHOLEWORDONLY = (1 << 1),
                HWORD_FIND_OPTION_USE_WILDCARDS = (1 << 2),
                HWORD_FIND_OPTION_MATCH_PREFIX = (1 << 3),
                HWORD_FIND_OPTION_MATCH_SUFFIX = (1 << 4),
                HWORD_FIND_OPTION_HALFFULLWIDTHFORM = (1 << 5),
                HWORD_FIND_OPTION_IGORE_PUNCTUATIONMARK = (1 << 6),
                HWORD_FIND_OPTION_IGORE_WHITESPACE = (1 << 7),
            };

            /// <summary>
            /// The values are the tags of the search-position combo items. GetFindRange returns a
            /// list of these numbers, SearchPosition_DropDownOpened turns them into captions, and
            /// SearchPosition_Commanding writes the selected tag into Set. NONE (7) is the tag of
            /// the fixed first item.
            /// </summary>
            private enum HwordFindRange
            {
                HWORD_FIND_RANGE_SELECTION = 0,
                HWORD_FIND_RANGE_BODY,
                HWORD_FIND_RANGE_HEADERFOOTER,
                HWORD_FIND_RANGE_FOOTNOTE,
                HWORD_FIND_RANGE_ENDNOTE,
                HWORD_FIND_RANGE_TEXTBOX_IN_BODY,
                HWORD_FIND_RANGE_TEXTBOX_IN_HEADERFOOTER,
                HWORD_FIND_RANGE_NONE,
            }

            /// <summary>
            /// Keys of the items in Set. Members after None are numbered from 0 in order, so
            /// IDC_ReplaceMode is 6, ID_FindFontSet is 7 and ID_ReplaceHighlightFormat is 14.
            /// Inserting or reordering members changes the keys every caller uses.
            /// </summary>
            public enum ItemId
            {
                None = -1,

                IDC_FindString = 0,
                IDC_ReplaceString,
                IDC_SearchDirection,
                IDC_SearchPosition,

                IDC_FindOption,
                IDC_FindRange,
                IDC_ReplaceMode,

                ID_FindFontSet,
                ID_FindParagraphSet,
                ID_FindTabSet,
                ID_FindHighlightFormat,

                ID_ReplaceFontSet,
                ID_ReplaceParagraphSet,
                ID_ReplaceTabSet,
                ID_ReplaceHighlightFormat
            };
            public enum SetId
            {
                Main = 0
            }

            /// <summary>
            /// Passed to and compared with Framework.InfoMessage: the yes/no button style and the
            /// return value meaning yes. Any other return value makes Find and Replace stop before
            /// the search event is raised.
            /// </summary>
            private const int MessageButtonYesNo = 4;
            private const int MessageReturnYes = 6;

            /// <summary>
            /// Item and set identifiers of the document's parameter sets. The first three create
            /// empty char-shape, para-shape and tab-definition sets for the format dialogs.
            /// HWP_NUM_TAB is removed before the tab dialog opens, and the last one is read from
            /// the document-protection set in EnableDialogButton.
            /// </summary>
            private const int HWP_CHAR_SHAPE = 1;
            private const int HWP_PARA_SHAPE = 2;
            private const int HWP_TAB_DEF = 99;
            private const int HWP_NUM_TAB = 517;
            private const int HWP_DOCUMENT_PROTECTION_FORMS_ONLY = 515;

            #endregion

            #region Member Variable
            private Button findButton;

            private Button replaceButton;

            private Button replaceAllButton;

            private Button replaceModeButton;

            private Combo findString;

            private Label findFormat;

            private Combo replaceString;

            private Label replaceFormat;

            private ICheckable matchCase;

            private ICheckable matchPrefix;

            private ICheckable ignoreSpacing;

            private ICheckable matchCharacterWidth;

            private ICheckable wholeWordsOnly;

            private ICheckable matchSuffix;

            private ICheckable wildeCards;

            private ICheckable ignorePunctuationMark;

            private ISelectEditable searchDirection;

            private ISelectEditable readingHighlight;

            private ISelectEditable searchPosition;

            private Button withoutFormatButton;

            /// <summary>
            /// Maps each special-code button id to the text it appends. It is filled in
            /// InitComponent and read by SpecialCodeButton_Commanding, whose indexer lookup throws
            /// KeyNotFoundException for a button id with no entry.
            /// </summary>
            private Dictionary<string, string> specialCodeMap = new Dictionary<string, string>();

            /// <summary>
            /// Routed event identity placed in the RoutedEventArgs handed to ExecuteReplace and
            /// ExecuteReplaceAll subscribers, which report success by setting Handled. It is
            /// registered under the name FindComplete, owned by FindReplace, and bubbles.
            /// </summary>
            public static readonly RoutedEvent	FindReplaceResultEvent = EventManager.RegisterRoutedEvent("FindComplete", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(FindReplace));
            #endregion
            /// <summary>
            /// Static, so every instance of the dialog reads and writes the same options;
            /// GetFindReplace exposes it.
            /// </summary>
            private static FindReplace findReplace = new FindReplace();
            /// <summary>
            /// Decides which box the format, emphasis, without-format and special-code buttons act
            /// on: true for the find box, false for the replace box.
            /// FindReplaceString_EditGotFocused sets it. It starts true, so those buttons target
            /// the find box before either box has had focus.
            /// </summary>
            private bool isEditFindString = true;
            /// <summary>
            /// True when find-side formatting criteria exist. It keeps Find, Replace and Replace
            /// All enabled even when the find string is empty.
            /// </summary>
            private bool isFindFormat = false;
            private bool disposed;

            public IActor EventHandlerOwner { get; set; }

            #region event handler
            /// <summary>
            /// Raised by the button handlers after the search text and options are in Set.
            /// ExecuteFind gets null event args; the two replace events get args whose Handled flag
            /// the dialog reads back.
            /// </summary>
            public event RoutedEventHandler ExecuteFind;

            public event RoutedEventHandler ExecuteReplace;

            public event RoutedEventHandler ExecuteReplaceAll;
            #endregion

        #region constructor

        /// <summary>
        /// Loads its widgets from common_find_dlg_hword.xml. The control fields stay null until
        /// OnInitDialog runs InitComponent.
        /// </summary>
        public FindDlg_Hword(Engine engine)
            : base(engine, "common_find_dlg_hword.xml")
        {
        }


        #endregion

        #region private method
        /// <summary>
        /// The disposed flag makes a second call do nothing. The event handlers and
        /// EventHandlerOwner are released only when disposing is true; the base class is disposed
        /// in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposed)
            {
                return;
            }

            if (disposing)
            {
                UnregisterEvent();
                EventHandlerOwner = null;
            }

            base.Dispose(disposing);

            disposed = true;
        }
        // @brief : 이벤트 핸들러 모두 해제
        private void UnregisterEvent()
        {
            ExtensionMethods.Dispose(ExecuteFind);
            ExtensionMethods.Dispose(ExecuteReplace);
            ExtensionMethods.Dispose(ExecuteReplaceAll);
        }
        // @brief : 찾기/바꾸기 옵션을 찾는다.
        public FindReplace GetFindReplace()
        {
            // Returns the static instance itself, not a snapshot. A caller therefore sees later
            // changes the dialog makes, and any changes the caller makes appear in the next
            // dialog.
            return findReplace;
        }
        // @brief : 초기화
        protected override void OnInitDialog()
        {
            // The order matters. InitComponent assigns the control fields that every later step
            // dereferences, and InitControl restores checkboxes and combos from findReplace.
            // OnCheckFindOption then applies the wildcard rule and rebuilds the option bits from
            // the restored boxes. EnableDialogButton needs the seeded find text, and
            // ResetReplaceMode picks the layout last.
            base.OnInitDialog();
            InitComponent();
            InitControl(Set);
            OnCheckFindOption();
            EnableDialogButton();
            ResetReplaceMode();
        }

        protected override void OnActivated()
        {
        }
        protected override void OnClosed()
        {
            // Turns off find-area drawing in the active frame's tab-page view on close, whatever
            // the reading-highlight choice was. ReadingHighlight turns it back on during the next
            // Find.
            base.OnClosed();

            HwordFrame f = HwordFrameManager.Instance.ActiveFrame;
            HwordAppView view = f.FrameView.GetView(Hnc.Controls.Views.DocumentTabItem.ViewPos.TabPage);

            if (view != null)
            {
                view.ViewHost.ViewProxy.SetDrawFindArea(false);
            }
        }


        private void InitComponent()
        {
            //컨트롤  초기화 - 방향선택, 읽기강조, 위치선택
            //이벤트 핸들러 등록
            findString = Find("IDC_FindString", true) as Combo;
            if (findString != null)
            {
                // Fills the find box from the current selection: tabs become spaces, line feeds
                // are removed, and the result is cut to the combo's MaxLength. A selection of
                // "a\tb\nc" shows as "a bc".
                string text = HwordFrameManager.Instance.ActiveFrame.Marker.GetSelectedText();
                text = text.Replace("\t", " ");
                text = text.Replace("\n", "");
                if (text.Length > findString.MaxLength)
                {
                    text = text.Substring(0, findString.MaxLength);
                }

                findString.Text = text;
                // The handlers are attached after Text is assigned, so filling the box does not
                // run FindString_TextChanged; OnInitDialog calls EnableDialogButton itself
                // instead.
                findString.TextChanged += new System.Windows.Controls.TextChangedEventHandler(FindString_TextChanged);
                findString.DropDownOpened += new EventHandler(FindString_DropDownOpened);
                findString.EditGotFocused += FindReplaceString_EditGotFocused;
            }
            findFormat = Find("IDC_FindFormatDisplay", true) as Label;
            if (findFormat != null)
            {
                findFormat.CaptionVisibility = true;
            }

            replaceString = Find("IDC_ReplaceString", true) as Combo;
            if (replaceString != null)
            {
                replaceString.DropDownOpened += new EventHandler(ReplaceString_DropDownOpened);
                replaceString.EditGotFocused += FindReplaceString_EditGotFocused;
            }
            replaceFormat = Find("IDC_ReplaceFormatDisplay", true) as Label;
            if (replaceFormat != null)
            {
                replaceFormat.CaptionVisibility = true;
            }

            replaceButton = Find("IDC_Replace", true) as Button;
			replaceButton.Commanding += new EventHandler(Replace_Commanding);

            findButton = Find("IDC_Find", true) as Button;
            if (findButton != null)
            {
                findButton.Commanding += new EventHandler(Find_Commanding);
            }

            replaceAllButton = Find("IDC_ReplaceAll", true) as Button;
            if (replaceAllButton != null)
            {
                replaceAllButton.Commanding += new EventHandler(ReplaceAll_Commanding);
            }

            replaceModeButton = Find("IDC_ReplaceMode", true) as Button;
            if (replaceModeButton != null)
            {
                replaceModeButton.Commanding += new EventHandler(ReplaceMode_Commanding);
            }

            matchCase = Find("IDC_MatchCase", true) as ICheckable;
            if (matchCase != null)
            {
                matchCase.Commanding += new EventHandler(FindOption_Commanding);
            }

            matchPrefix = Find("IDC_MatchPrefix", true) as ICheckable;
            if (matchPrefix != null)
            {
                matchPrefix.Commanding += new EventHandler(FindOption_Commanding);
            }

            ignoreSpacing = Find("IDC_IgnoreSpacing", true) as ICheckable;
            if (ignoreSpacing != null)
            {
                ignoreSpacing.Commanding += new EventHandler(FindOption_Commanding);
            }

            matchCharacterWidth = Find("IDC_MatchCharacterWidth", true) as ICheckable;
            if (matchCharacterWidth != null)
            {
                matchCharacterWidth.Commanding += new EventHandler(FindOption_Commanding);
            }

            wholeWordsOnly = Find("IDC_WholeWordsOnly", true) as ICheckable;
            if (wholeWordsOnly != null)
            {
                wholeWordsOnly.Commanding += new EventHandler(FindOption_Commanding);
            }

            matchSuffix = Find("IDC_MatchSuffix", true) as ICheckable;
            if (matchSuffix != null)
            {
                matchSuffix.Commanding += new EventHandler(FindOption_Commanding);
            }

            wildeCards = Find("IDC_WildeCards", true) as ICheckable;
            if (wildeCards != null)
            {
                wildeCards.Commanding += new EventHandler(FindOption_Commanding);
            }

            ignorePunctuationMark = Find("IDC_IgnorePunctuationMark", true) as ICheckable;
            if (ignorePunctuationMark != null)
            {
                ignorePunctuationMark.Commanding += new EventHandler(FindOption_Commanding);
            }

            searchDirection = Find("IDC_SearchDirection", true) as ISelectEditable;
            if (searchDirection != null)
            {
                searchDirection.Commanding += new EventHandler(SearchDirection_Commanding);
                // Passes the direction combo, Set and the IDC_SearchDirection key to
                // Binder.BindSelect. SearchDirection_Commanding separately copies the chosen index
                // into findReplace.
                Binder.BindSelect(searchDirection, Set, (uint)ItemId.IDC_SearchDirection, 6);
            }

            readingHighlight = Find("IDC_ReadingHighlight", true) as ISelectEditable;
            if (readingHighlight != null)
            {
                readingHighlight.Commanding += new EventHandler(ReadingHighlight_Commanding);
            }

            searchPosition = Find("IDC_SearchPosition", true) as ISelectEditable;
            if (searchPosition != null)
            {
                searchPosition.Commanding += new EventHandler(SearchPosition_Commanding);
                (searchPosition as Combo).DropDownOpened += new EventHandler(SearchPosition_DropDownOpened);
                // The position combo starts with a single item, the NONE caption tagged
                // HWORD_FIND_RANGE_NONE (7), and selects it. The real ranges are added when the
                // drop-down opens.
                Data data = new Data(HwordApp.StringManager.GetString("IDS_FINDRANGE_NONE"), null, (int)HwordFindRange.HWORD_FIND_RANGE_NONE);
                (searchPosition as Combo).AddItem(data);
                (searchPosition as Combo).SelectedIndex = 0;
            }

            //문서서식, 항목서식, 나누기, 강조서식
            Button charButton = Find("IDC_Char", true) as Button;
            // The four format buttons are not kept in fields. Their handlers decide between the
            // find and replace sides through isEditFindString.
            charButton.Commanding += new EventHandler(FormatChar_Commanding);

            Button paraButton = Find("IDC_Paragraph", true) as Button;
            paraButton.Commanding += new EventHandler(FormatParagraph_Commanding);

            Button tabButton = Find("IDC_Tab", true) as Button;
            tabButton.Commanding += new EventHandler(FormatTab_Commanding);

            Button emphasisButton = Find("IDC_Emhpasis", true) as Button;
            emphasisButton.Commanding += new EventHandler(FormatEmphasis_Commanding);

            withoutFormatButton = Find("IDC_WithoutFormat", true) as Button;
            withoutFormatButton.Commanding += new EventHandler(WithoutFormat_Commanding);
            withoutFormatButton.IsEnabled = false;
            // Thirty-one codes keyed by button id, running from IDC_Find_Specialcode_01 to _31.
            // The ids must match the ones the loop below builds.
            specialCodeMap.Add("IDC_Find_Specialcode_01", "^p");
            specialCodeMap.Add("IDC_Find_Specialcode_02", "^t");
            specialCodeMap.Add("IDC_Find_Specialcode_03", "^?");
            specialCodeMap.Add("IDC_Find_Specialcode_04", "^#");
            specialCodeMap.Add("IDC_Find_Specialcode_05", "^$");
            specialCodeMap.Add("IDC_Find_Specialcode_06", "^^");
            specialCodeMap.Add("IDC_Find_Specialcode_07", "^%");
            specialCodeMap.Add("IDC_Find_Specialcode_08", "^v");
            specialCodeMap.Add("IDC_Find_Specialcode_09", "^n");
            specialCodeMap.Add("IDC_Find_Specialcode_10", "^i");
            specialCodeMap.Add("IDC_Find_Specialcode_11", "^j");
            specialCodeMap.Add("IDC_Find_Specialcode_12", "^+");
            specialCodeMap.Add("IDC_Find_Specialcode_13", "^q");
            specialCodeMap.Add("IDC_Find_Specialcode_14", "^=");
            specialCodeMap.Add("IDC_Find_Specialcode_15", "^x");
            specialCodeMap.Add("IDC_Find_Specialcode_16", "^z");
            specialCodeMap.Add("IDC_Find_Specialcode_17", "^e");
            specialCodeMap.Add("IDC_Find_Specialcode_18", "^d");
            specialCodeMap.Add("IDC_Find_Specialcode_19", "^f");
            specialCodeMap.Add("IDC_Find_Specialcode_20", "^g");
            specialCodeMap.Add("IDC_Find_Specialcode_21", "^l");
            specialCodeMap.Add("IDC_Find_Specialcode_22", "^m");
            specialCodeMap.Add("IDC_Find_Specialcode_23", "^~");
            specialCodeMap.Add("IDC_Find_Specialcode_24", "^s");
            specialCodeMap.Add("IDC_Find_Specialcode_25", "^-");
            specialCodeMap.Add("IDC_Find_Specialcode_26", "^b");
            specialCodeMap.Add("IDC_Find_Specialcode_27", "^w");
            specialCodeMap.Add("IDC_Find_Specialcode_28", "^r");
            specialCodeMap.Add("IDC_Find_Specialcode_29", "^h");
            specialCodeMap.Add("IDC_Find_Specialcode_30", "^y");
            specialCodeMap.Add("IDC_Find_Specialcode_31", "^o");

            string tempId = "IDC_Find_Specialcode_";
            // Builds each id with a two-digit number, so i = 7 gives IDC_Find_Specialcode_07. Ids
            // the layout does not contain are skipped.
            for (int i = 1; i <= 31; i++)
            {
                string number = string.Format("{0:00}", i);
                string id = tempId + number;
                
                Button specialcodeButton = Find(id, true) as Button;
                if (specialcodeButton != null)
                {
                    specialcodeButton.Commanding += new EventHandler(SpecialCodeButton_Commanding);
                }
            }


        }
        
        
        private void EnableDialogButton()
        {
            // The three search buttons are enabled when either the committed text or the text
            // still being edited is non-empty, or when find formatting exists. With an empty box
            // and only a find-side font criterion, isFindFormat keeps all three on.
            bool enabled = ((findString.Text.Length > 0 || findString.EditingText.Length > 0));
            findButton.IsEnabled = true  == enabled || 
                isFindFormat;
            replaceButton.IsEnabled = true == enabled ||
                isFindFormat;
            replaceAllButton.IsEnabled = true == enabled ||
                isFindFormat;

            HwordFrame f = HwordFrameManager.Instance.ActiveFrame;


            // The replace-mode button is disabled only when the document-protection set has the
            // HWP_DOCUMENT_PROTECTION_FORMS_ONLY item with value 1. An absent item or any other
            // value leaves it enabled.
            HncParameterSet parm = f.Marker.GetDocumentProtection();
            bool docProtection = false;
            if (parm.ItemExist((uint)HWP_DOCUMENT_PROTECTION_FORMS_ONLY))
            {
                int documentProtction = parm.GetInt((uint)HWP_DOCUMENT_PROTECTION_FORMS_ONLY);
                docProtection = ((documentProtction == 1) ? true : false);
            }

            replaceModeButton.IsEnabled = !docProtection;
        }
        private void FindString_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            EnableDialogButton();
        }

        /// <summary>
        /// Clears and refills the list each time it opens, so it shows the latest recent find
        /// strings, including one Find_Commanding has just added. A null or empty list leaves the
        /// drop-down empty.
        /// </summary>
        private void FindString_DropDownOpened(object sender, EventArgs e)
        {
            Combo findStringCombo = sender as Combo;
            if (0 < findStringCombo.ItemsCount)
            {
                findStringCombo.RemoveAll();
            }

            List<string> stringList = (Engine.RecentManager as OfficeRecentManager).GetFindStringList(Engine.PathManager.AppName);
            if (null != stringList && 0 < stringList.Count)
            {
                foreach (string s in stringList)
                {
                    findStringCombo.AddItem(new Data(s, null, null));
                }
            }
        }

        private void ReplaceString_DropDownOpened(object sender, EventArgs e)
        {
            // Same refill as the find box, using the recent replace strings that
            // Replace_Commanding records.
            Combo replaceStringCombo = sender as Combo;
            if (0 < replaceStringCombo.ItemsCount)
            {
                replaceStringCombo.RemoveAll();
            }

            List<string> stringList = (Engine.RecentManager as OfficeRecentManager).GetReplaceStringList(Engine.PathManager.AppName);
            if (null != stringList && 0 < stringList.Count)
            {
                foreach (string s in stringList)
                {
                    replaceStringCombo.AddItem(new Data(s, null, null));
                }
            }
        }

        void FindReplaceString_EditGotFocused(object sender, RoutedEventArgs e)
        {
            // Runs when either box gets focus, and FormatEmphasis_Commanding also calls it
            // directly to refresh. It records the active box, retitles the option group box, and
            // shows whether that side has any of its four format items in Set.
            GroupBox findGroupBox = Find("IDC_FindOption", true) as GroupBox;
            if (sender == findString)
            {
                isEditFindString = true;
                if (findGroupBox != null)
                {
                    findGroupBox.Caption = HwordApp.StringManager.GetString("IDS_Find");
                }
                // Only the find side updates isFindFormat. Replace-side formatting therefore never
                // enables the Find, Replace or Replace All buttons on its own.
                if (Set.ItemExist((uint)ItemId.ID_FindFontSet)
                || Set.ItemExist((uint)ItemId.ID_FindParagraphSet)
                || Set.ItemExist((uint)ItemId.ID_FindTabSet) 
                || Set.ItemExist((uint)ItemId.ID_FindHighlightFormat))
                {
                    withoutFormatButton.IsEnabled = true;
                    isFindFormat = true;
                    findFormat.Caption = HwordApp.StringManager.GetString("IDS_FIND_FORMAT_EXIST");
                }
                else
                {
                    withoutFormatButton.IsEnabled = false;
                    isFindFormat = false;
                    findFormat.Caption = HwordApp.StringManager.GetString("IDS_FIND_NO_FORMATTING");
                }

            }
            else
            {
                // When the replace box has focus, isFindFormat keeps its value, so the find side's
                // state still governs EnableDialogButton.
                isEditFindString = false;
                if (findGroupBox != null)
                {
                    findGroupBox.Caption = HwordApp.StringManager.GetString("IDS_Replace");
                }

                if (Set.ItemExist((uint)ItemId.ID_ReplaceFontSet)
               || Set.ItemExist((uint)ItemId.ID_ReplaceParagraphSet)
               || Set.ItemExist((uint)ItemId.ID_ReplaceTabSet)
               || Set.ItemExist((uint)ItemId.ID_ReplaceHighlightFormat))
                {
                    withoutFormatButton.IsEnabled = true;
                    replaceFormat.Caption = HwordApp.StringManager.GetString("IDS_FIND_FORMAT_EXIST");
                }
                else
                {
                    withoutFormatButton.IsEnabled = false;
                    replaceFormat.Caption = HwordApp.StringManager.GetString("IDS_FIND_NO_FORMATTING");
                }

            }

        }

        protected override void OnCancel()
        {
            base.OnCancel();
        }

        // @brief : 바꾸기 버튼 처리 루틴
        //          찾기/바꾸기 파라미터를 HPF에 전달
        private void Replace_Commanding(object sender, EventArgs e)
        {
            // Only non-empty replace text goes to the recent list; the find text is not recorded
            // here, unlike in Find_Commanding.
            string replaceText = replaceString.Text;
            if (null != replaceText && 0 < replaceText.Length)
            {
                (Engine.RecentManager as OfficeRecentManager).AddReplaceString(Engine.PathManager.AppName, replaceText);
            }

            // Text and option bits go into Set before any prompt, so Set already holds the new
            // values even if the user declines the wrap-around question.
            Set.SetString((uint)ItemId.IDC_FindString, findString.Text);
            Set.SetString((uint)ItemId.IDC_ReplaceString, replaceString.Text);
            Set.SetUInt((uint)ItemId.IDC_FindOption, 8, (int)findReplace.GetFindOption());
            HwordFrame currentFrame = HwordFrameManager.Instance.ActiveFrame;
            {
                // Asks the frame's find-replace proxy whether every match has been visited. If so,
                // an info box appears and the replace still runs afterwards. Otherwise, a forward
                // search on the last match or a backward search on the first asks whether to
                // continue from the other end, and returns on any answer but yes.
                bool visited = currentFrame.FrameProxy.GetFindReplace(currentFrame.Marker).IsAllFindItemVisited();
                string caption;
                string text;
                string caption1;
                string text1;
                string caption2;
                string text2;

                if (visited)
                {
                    caption = HwordApp.StringManager.GetString("IDS_Replace");
                    text = HwordApp.StringManager.GetString("IDS_FIND_MSG_ALLVISITED");
                    ((Framework)HwordApp.Framework).InfoMessage(text, caption);
                }
                else if (findReplace.GetDirection() == (uint)HwordFindDirection.HWORD_FIND_DIRECTION_FORWARD)
                {
                    if (currentFrame.FrameProxy.GetFindReplace(currentFrame.Marker).IsInLastFindItem())
                    {
                        caption1 = HwordApp.StringManager.GetString("IDS_Replace");
                        text1 = HwordApp.StringManager.GetString("IDS_FIND_MSG_CONTINUE_AT_DOC_BEGIN");

                        if (((Framework)HwordApp.Framework).InfoMessage(text1, caption1, MessageButtonYesNo) != MessageReturnYes)
                        {
                            return;
                        }
                    }
                }
                else if (findReplace.GetDirection() == (uint)HwordFindDirection.HWORD_FIND_DIRECTION_BACKWARD)
                {
                    if (currentFrame.FrameProxy.GetFindReplace(currentFrame.Marker).IsInFirstFindItem())
                    {
                        caption2 = HwordApp.StringManager.GetString("IDS_Replace");
                        text2 = HwordApp.StringManager.GetString("IDS_FIND_MSG_CONTINUE_AT_DOC_END");
                        if (((Framework)HwordApp.Framework).InfoMessage(text2, caption2, MessageButtonYesNo) != MessageReturnYes)
                        {
                            return;
                        }
                    }
                }

                // False means no ExecuteReplace subscriber set Handled, which includes having no
                // subscriber at all; either way the no-result warning is shown.
                bool handled = OnExecuteReplace();
                if (handled == false)
                {
                    //찾는 결과가 없습니다.
                    string dlgCaption;
                    string text3;
                    dlgCaption = HwordApp.StringManager.GetString("IDS_Replace");
                    text3 = HwordApp.StringManager.GetString("IDS_MsgNoResult");
                    ((Framework)HwordApp.Framework).WarningMessage(text3, dlgCaption);
                }
            }
        }


        private bool OnExecuteReplace()
        {
            bool handled = false;

             // Copies the delegate into a local before the null check, so the invocation uses the
             // same delegate that was tested.
             RoutedEventHandler replace = ExecuteReplace;
             if (replace != null)
             {
                 RoutedEventArgs ex = new RoutedEventArgs(FindReplaceResultEvent);
                 replace(this, ex);
                 handled = ex.Handled;
             }

            return handled;
        }

        private void Find_Commanding(object sender, EventArgs e)
        {
            // Find records only non-empty find text. It writes just the find string and the
            // options into Set, so IDC_ReplaceString keeps whatever value it had.
            string findText = findString.Text;
            if (null != findText && 0 < findText.Length)
            {
                (Engine.RecentManager as OfficeRecentManager).AddFindString(Engine.PathManager.AppName, findText);
            }

            Set.SetString((uint)ItemId.IDC_FindString, findString.Text);
            Set.SetUInt((uint)ItemId.IDC_FindOption, 8, (int)findReplace.GetFindOption());
            HwordFrame currentFrame = HwordFrameManager.Instance.ActiveFrame;
            {
                // Same visited and wrap-around checks as Replace_Commanding, shown with the Find
                // caption.
                bool visited = currentFrame.FrameProxy.GetFindReplace(currentFrame.Marker).IsAllFindItemVisited();

                string caption;
                string text;
                string caption1;
                string text1;
                string caption2;
                string text2;

                if (visited)
                {
                    caption = HwordApp.StringManager.GetString("IDS_Find");
                    text = HwordApp.StringManager.GetString("IDS_FIND_MSG_ALLVISITED");
                    ((Framework)HwordApp.Framework).InfoMessage(text, caption);
                }
                else if (findReplace.GetDirection() == (uint)HwordFindDirection.HWORD_FIND_DIRECTION_FORWARD)
                {
                    if (currentFrame.FrameProxy.GetFindReplace(currentFrame.Marker).IsInLastFindItem())
                    {
                     caption1 = HwordApp.StringManager.GetString("IDS_Find");
                     text1 = HwordApp.StringManager.GetString("IDS_FIND_MSG_CONTINUE_AT_DOC_BEGIN");


                        if (((Framework)HwordApp.Framework).InfoMessage(text1, caption1, MessageButtonYesNo) != MessageReturnYes)
                        {
                            return;
                        }
                    }
                }
                else if (findReplace.GetDirection() == (uint)HwordFindDirection.HWORD_FIND_DIRECTION_BACKWARD)
                {
                    if (currentFrame.FrameProxy.GetFindReplace(currentFrame.Marker).IsInFirstFindItem())
                    {
                        caption2 = HwordApp.StringManager.GetString("IDS_Find");
                        text2 = HwordApp.StringManager.GetString("IDS_FIND_MSG_CONTINUE_AT_DOC_END");
                        if (((Framework)HwordApp.Framework).InfoMessage(text2, caption2, MessageButtonYesNo) != MessageReturnYes)
                        {
                            return;
                        }
                    }
                }
                // After the event, the highlight choice is applied to the view again. Success is
                // read from the proxy's IsFindItem, because ExecuteFind receives no args that
                // could carry a Handled flag.
                OnExecuteFind();
                ReadingHighlight();

                if (currentFrame.FrameProxy.GetFindReplace(currentFrame.Marker).IsFindItem() == false)
                {
                    //찾는 결과가 없습니다.
                    string dlgCaption;
                    string text3;
                    dlgCaption = HwordApp.StringManager.GetString("IDS_Find");
                    text3 = HwordApp.StringManager.GetString("IDS_MsgNoResult");
                    ((Framework)HwordApp.Framework).WarningMessage(text3, dlgCaption);
                }
            }
        }

        private void OnExecuteFind()
        {
            // Passes null as the args, so ExecuteFind subscribers must not dereference them.
            RoutedEventHandler eventHandler = ExecuteFind;
            if (eventHandler != null)
            {
                eventHandler(this, null);
            }
        }

        private void ReplaceAll_Commanding(object sender, EventArgs e)
        {
            // Replace All skips the recent lists and the visited and wrap-around prompts, and
            // ignores the value OnExecuteReplaceAll returns. The report depends only on the
            // proxy's GetReplaceCount.
            Set.SetString((uint)ItemId.IDC_FindString, findString.Text);
            Set.SetString((uint)ItemId.IDC_ReplaceString, replaceString.Text);
            Set.SetUInt((uint)ItemId.IDC_FindOption, 8, (int)findReplace.GetFindOption());

            OnExecuteReplaceAll();
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame.FrameProxy.GetFindReplace(frame.Marker).GetReplaceCount() == 0)
            {
                string caption;
                string text;

                caption = HwordApp.StringManager.GetString("IDS_Replace");
                text = HwordApp.StringManager.GetString("IDS_MsgNoResult");
                ((Framework)HwordApp.Framework).WarningMessage(text, caption);
            }
            else
            {
                string caption;
                string text;
                text = HwordApp.StringManager.GetString("IDS_FIND_MSG_TOTALCOUNT");
                // The resource text uses a printf-style %d, which is turned into {0} for
                // string.Format; a text "%d replaced" with a count of 3 reads "3 replaced". Both
                // zero and non-zero counts are shown through WarningMessage.
                text = text.Replace("%d", "{0}");
                caption = HwordApp.StringManager.GetString("IDS_Replace");
                string buf = string.Format(text, frame.FrameProxy.GetFindReplace(frame.Marker).GetReplaceCount());
                ((Framework)HwordApp.Framework).WarningMessage(buf, caption);
            }
        }

        private bool OnExecuteReplaceAll()
        {
            bool handled = false;

             // Same pattern as OnExecuteReplace: a local copy of the delegate, and false when no
             // subscriber sets Handled.
             RoutedEventHandler eventHandler = ExecuteReplaceAll;
             if (eventHandler != null)
             {
                 RoutedEventArgs ex = new RoutedEventArgs(FindReplaceResultEvent);
                 eventHandler(this, ex);
                 handled = ex.Handled;
             }

            return handled;
        }

        private void ReplaceMode_Commanding(object sender, EventArgs e)
        {
            // Writes mode 1 into Set, which ResetReplaceMode reads as the replace layout, then
            // rebuilds the layout at once.
            Set.SetUInt((uint)ItemId.IDC_ReplaceMode, 6, 1);
            ResetReplaceMode();
        }

        private void FindOption_Commanding(object sender, EventArgs e)
        {
            OnCheckFindOption();
        }

        private void OnCheckFindOption()
        {
            // Starts from zero. If wildcards is checked, its bit is set and the case, whole-word,
            // prefix, suffix and width boxes are unchecked and disabled; ignore-spacing and
            // ignore-punctuation stay usable.
            uint dwOption = 0x00;
            if (wildeCards.IsChecked == true)
            {
                dwOption |= (uint)HwordFindOption.HWORD_FIND_OPTION_USE_WILDCARDS;
                matchCase.IsChecked = false;
                wholeWordsOnly.IsChecked = false;
                matchPrefix.IsChecked = false;
                matchSuffix.IsChecked = false;
                matchCharacterWidth.IsChecked = false;

                matchCase.IsEnabled = false;
                wholeWordsOnly.IsEnabled = false;
                matchPrefix.IsEnabled = false;
                matchSuffix.IsEnabled = false;
                matchCharacterWidth.IsEnabled = false;
            }
            else
            {
                matchCase.IsEnabled = true;
                wholeWordsOnly.IsEnabled = true;
                matchPrefix.IsEnabled = true;
                matchSuffix.IsEnabled = true;
                matchCharacterWidth.IsEnabled = true;
            }
            // These checks run after the wildcard block, so boxes it has just unchecked add no
            // bits.
            if (matchCase.IsChecked == true)
            {
                dwOption |= (uint)HwordFindOption.HWORD_FIND_OPTION_CASESENSITIVE;
            }
            if (matchPrefix.IsChecked == true)
            {
                dwOption |= (uint)HwordFindOption.HWORD_FIND_OPTION_MATCH_PREFIX;
            }
            if (ignoreSpacing.IsChecked == true)
            {
                dwOption |= (uint)HwordFindOption.HWORD_FIND_OPTION_IGORE_WHITESPACE;
            }
            if (matchCharacterWidth.IsChecked == true)
            {
                dwOption |= (uint)HwordFindOption.HWORD_FIND_OPTION_HALFFULLWIDTHFORM;
            }
            if (wholeWordsOnly.IsChecked == true)
            {
                dwOption |= (uint)HwordFindOption.HWORD_FIND_OPTION_WHOLEWORDONLY;
            }
            if (matchSuffix.IsChecked == true)
            {
                dwOption |= (uint)HwordFindOption.HWORD_FIND_OPTION_MATCH_SUFFIX;
            }
            if (ignorePunctuationMark.IsChecked == true)
            {
                dwOption |= (uint)HwordFindOption.HWORD_FIND_OPTION_IGORE_PUNCTUATIONMARK;
            }
            // Replaces the stored option bits entirely instead of merging. With wildcards and
            // ignore-spacing checked, findReplace holds 4 | 128 = 132.
            findReplace.SetFindOption(dwOption);
        }

        private void SearchDirection_Commanding(object sender, EventArgs e)
        {
            // A SelectedIndex of -1 means nothing is selected and leaves the stored direction
            // unchanged. Any other index is stored as the HwordFindDirection value.
            int direction = searchDirection.SelectedIndex;
            if (direction != -1)
            {
                findReplace.SetDirection((uint)direction);
            }
        }

        private void ReadingHighlight_Commanding(object sender, EventArgs e)
        {
            ReadingHighlight();
        }
        private void ReadingHighlight()
        {
            // Index 0 turns highlighting on; any other index, including -1, turns it off. The
            // choice is stored in findReplace and applied to the active tab-page view's find-area
            // drawing.
            int color = readingHighlight.SelectedIndex;

            HwordFrame f = HwordFrameManager.Instance.ActiveFrame;
            HwordAppView view = f.FrameView.GetView(Hnc.Controls.Views.DocumentTabItem.ViewPos.TabPage);
            if (color == 0)
            {
                findReplace.SetHighlight(true);
                view.ViewHost.ViewProxy.SetDrawFindArea(true);
            }
            else
            {
                findReplace.SetHighlight(false);
                view.ViewHost.ViewProxy.SetDrawFindArea(false);
            }
        }

        private void SearchPosition_Commanding(object sender, EventArgs e)
        {
            Combo position = sender as Combo;
            // Stores the selected item's Tag, a HwordFindRange number, under IDC_SearchPosition.
            // Choosing the first item writes HWORD_FIND_RANGE_NONE, which is 7.
            Set.SetInt((uint)ItemId.IDC_SearchPosition, 4, (int)position.GetItemAt(position.SelectedIndex).Tag);
        }

        private void SearchPosition_DropDownOpened(object sender, System.EventArgs e)
        {
            Combo findRangeCombo = sender as Combo;

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;

            if (null != frame)
            {
                // Rebuilds the range items only when they differ from what the proxy reports. Item
                // 0 is the fixed NONE entry, so the combo matches when it has one item more than
                // the list and the tags from index 1 onward equal the list in order.
                List<int> findRangeList = frame.FrameProxy.GetFindReplace(frame.Marker).GetFindRange();

                if (null != findRangeList && 0 < findRangeList.Count)
                {
                    bool isListUpdated = false;

                    // For example, items [NONE, body, footnote] against the list [1, 3]: 3 - 1
                    // equals 2 and both tags match, so nothing is rebuilt. A list of [1] or [3, 1]
                    // forces a rebuild.
                    if ((findRangeCombo.ItemsCount - 1) == findRangeList.Count)
                    {
                        int curItem = 1;
                        foreach (int i in findRangeList)
                        {
                            Data item = findRangeCombo.GetItemAt(curItem++);
                            if ((int)item.Tag != i)
                            {
                                isListUpdated = true;
                                break;
                            }
                        }
                    }
                    else
                    {
                        isListUpdated = true;
                    }

                    if (false == isListUpdated)
                    {
                        // Returning here also skips the reset to index 0 below, so the user's
                        // current choice stays selected.
                        return;
                    }

                    findRangeCombo.RemoveAll();

                    {
                        Data data = new Data(HwordApp.StringManager.GetString("IDS_FINDRANGE_NONE"), null, (int)HwordFindRange.HWORD_FIND_RANGE_NONE);
                        findRangeCombo.AddItem(data);
                        foreach (int i in findRangeList)
                        {
                            // Each known range gets its caption with the number as its Tag. A
                            // number with no matching case adds no item.
                            switch (i)
                            {
                                case (int)HwordFindRange.HWORD_FIND_RANGE_SELECTION:
                                    findRangeCombo.AddItem(new Data(HwordApp.StringManager.GetString("IDS_FINDRANGE_SELECTION"), null, i));
                                    break;
                                case (int)HwordFindRange.HWORD_FIND_RANGE_BODY:
                                    findRangeCombo.AddItem(new Data(HwordApp.StringManager.GetString("IDS_FINDRANGE_BODY"), null, i));
                                    break;
                                case (int)HwordFindRange.HWORD_FIND_RANGE_HEADERFOOTER:
                                    findRangeCombo.AddItem(new Data(HwordApp.StringManager.GetString("IDS_FINDRANGE_HEADERFOOTER"), null, i));
                                    break;
                                case (int)HwordFindRange.HWORD_FIND_RANGE_FOOTNOTE:
                                    findRangeCombo.AddItem(new Data(HwordApp.StringManager.GetString("IDS_FINDRANGE_FOOTNOTE"), null, i));
                                    break;
                                case (int)HwordFindRange.HWORD_FIND_RANGE_ENDNOTE:
                                    findRangeCombo.AddItem(new Data(HwordApp.StringManager.GetString("IDS_FINDRANGE_ENDNOTE"), null, i));
                                    break;
                                case (int)HwordFindRange.HWORD_FIND_RANGE_TEXTBOX_IN_BODY:
                                    findRangeCombo.AddItem(new Data(HwordApp.StringManager.GetString("IDS_FINDRANGE_TEXTBOX_IN_BODY"), null, i));
                                    break;
                                case (int)HwordFindRange.HWORD_FIND_RANGE_TEXTBOX_IN_HEADERFOOTER:
                                    findRangeCombo.AddItem(new Data(HwordApp.StringManager.GetString("IDS_FINDRANGE_TEXTBOX_IN_HDFT"), null, i));
                                    break;
                            }

                        }
                    }

                }

                // Reached after a rebuild and also when the proxy returns a null or empty list. In
                // the second case the existing items stay but the first one is selected.
                findRangeCombo.SelectedIndex = 0;
            }

        }

        // @brief : 문서서식 버튼 커맨드 처리
        private void FormatChar_Commanding(object sender, EventArgs e)
        {
            // Set is copied into a local only to satisfy the ref parameter. ShowFontDialog never
            // reassigns it, so its changes land in Set itself.
            HncParameterSet parameterSet = Set;
            bool isSelected = ShowFontDialog(ref parameterSet);
        }

        private bool ShowFontDialog(ref HncParameterSet dlgSet)
        {
            HwordCommand command = (HwordCommand)HwordApp.CommandManager.GetCommand("FontDlg");

            HncParameterSet pset;
            // Starts the font dialog from the active side's stored font criteria when they exist,
            // otherwise from a new HWP_CHAR_SHAPE set.
            if (isEditFindString && dlgSet.ItemExist((uint)ItemId.ID_FindFontSet))
            {
                pset = dlgSet.GetItemSet((uint)ItemId.ID_FindFontSet);
            }
            else if(!isEditFindString && dlgSet.ItemExist((uint)ItemId.ID_ReplaceFontSet))
            {
                pset = dlgSet.GetItemSet((uint)ItemId.ID_ReplaceFontSet);
            }
            else
            {
                pset = new HncParameterSet((uint)HWP_CHAR_SHAPE);
            }

            // A null result leaves Set, the captions and the buttons untouched and returns false.
            HncParameterSet rset = HwordParameterSetUtil.ShowDialog(command, pset);
            if (rset != null)
            {

                // The result is stored for the active side. Only the find side sets isFindFormat,
                // which EnableDialogButton then uses to keep the search buttons enabled.
                if (isEditFindString)
                {
                    dlgSet.SetItemSet((uint)ItemId.ID_FindFontSet, rset);
                    isFindFormat = true;
                    findFormat.Caption = HwordApp.StringManager.GetString("IDS_FIND_FORMAT_EXIST");
                }
                else
                {
                    dlgSet.SetItemSet((uint)ItemId.ID_ReplaceFontSet, rset);
                    replaceFormat.Caption = HwordApp.StringManager.GetString("IDS_FIND_FORMAT_EXIST");
                }


                withoutFormatButton.IsEnabled = true;

                EnableDialogButton();

                rset.Dispose();
                rset = null;

                return true;
            }
            return false;
        }

        //@brief ; 문단서식 대화상자 호출
        private void FormatParagraph_Commanding(object sender, EventArgs e)
        {
            HncParameterSet parameterSet = Set;
            bool isSelected = ShowParagraphDialog(ref parameterSet);
        }

        private bool ShowParagraphDialog(ref HncParameterSet dlgSet)
        {
            HwordCommand command = (HwordCommand)HwordApp.CommandManager.GetCommand("ParaDlg");

            HncParameterSet pset;
            // Same choice as the font dialog, using the paragraph items and a new HWP_PARA_SHAPE
            // set as the fallback.
            if (isEditFindString && dlgSet.ItemExist((uint)ItemId.ID_FindParagraphSet))
            {
                pset = dlgSet.GetItemSet((uint)ItemId.ID_FindParagraphSet);
            }
            else if (!isEditFindString && dlgSet.ItemExist((uint)ItemId.ID_ReplaceParagraphSet))
            {
                pset = dlgSet.GetItemSet((uint)ItemId.ID_ReplaceParagraphSet);
            }
            else
            {
                pset = new HncParameterSet((uint)HWP_PARA_SHAPE);
            }
            // This item is written into pset on both paths, the reused set and the new one, before
            // the dialog is shown.
            pset.SetInt(553, 5, 1);

            HncParameterSet rset = HwordParameterSetUtil.ShowDialog(command, pset);
            if (rset != null)
            {

                if (isEditFindString)
                {
                    dlgSet.SetItemSet((uint)ItemId.ID_FindParagraphSet, rset);
                    isFindFormat = true;
                    findFormat.Caption = HwordApp.StringManager.GetString("IDS_FIND_FORMAT_EXIST");
                }
                else
                {
                    dlgSet.SetItemSet((uint)ItemId.ID_ReplaceParagraphSet, rset);
                    replaceFormat.Caption = HwordApp.StringManager.GetString("IDS_FIND_FORMAT_EXIST");
                }

                withoutFormatButton.IsEnabled = true; 

                EnableDialogButton();

                rset.Dispose();
                rset = null;
                
                return true;
            }
            return false;
        }


        private void FormatTab_Commanding(object sender, EventArgs e)
        {
            HncParameterSet parameterSet = Set;
            bool isSelected = ShowTabDialog(ref parameterSet);
        }

        private bool ShowTabDialog(ref HncParameterSet dlgSet)
        {
            HwordCommand command = (HwordCommand)HwordApp.CommandManager.GetCommand("TabConfigDlg");

            HncParameterSet pset;
            if (isEditFindString && dlgSet.ItemExist((uint)ItemId.ID_FindTabSet))
            {
                pset = dlgSet.GetItemSet((uint)ItemId.ID_FindTabSet);
            }
            else if (!isEditFindString && dlgSet.ItemExist((uint)ItemId.ID_ReplaceTabSet))
            {
                pset = dlgSet.GetItemSet((uint)ItemId.ID_ReplaceTabSet);
            }
            else
            {
                pset = new HncParameterSet(((uint)HWP_TAB_DEF));
            }

            // HWP_NUM_TAB is removed from the starting set, reused or new, before the tab dialog
            // is shown.
            if (pset.ItemExist((uint)HWP_NUM_TAB) == true)
            {
                pset.RemoveItem((uint)HWP_NUM_TAB);
            }
            HncParameterSet rset = HwordParameterSetUtil.ShowDialog(command, pset);
            if (rset != null)
            {

                if (isEditFindString)
                {
                    dlgSet.SetItemSet((uint)ItemId.ID_FindTabSet, rset);
                    isFindFormat = true;
                    findFormat.Caption = HwordApp.StringManager.GetString("IDS_FIND_FORMAT_EXIST");
                }
                else
                {
                    dlgSet.SetItemSet((uint)ItemId.ID_ReplaceTabSet, rset);
                    replaceFormat.Caption = HwordApp.StringManager.GetString("IDS_FIND_FORMAT_EXIST");
                }

                withoutFormatButton.IsEnabled = true;

                EnableDialogButton();

                rset.Dispose();
                rset = null;

                return true;
            }
            return false;
        }

        //강조 서식 설정
        private void FormatEmphasis_Commanding(object sender, EventArgs e)
        {
            // Toggles the active side's highlight-format item: if present it is removed, if absent
            // it is added with value 1. The direct call with null args then refreshes the caption,
            // the without-format button and, on the find side, isFindFormat.
            if (isEditFindString)
            {
                if (Set.ItemExist((uint)ItemId.ID_FindHighlightFormat))
                {
                    Set.RemoveItem((uint)ItemId.ID_FindHighlightFormat);
                }
                else
                {
                    Set.SetInt((uint)ItemId.ID_FindHighlightFormat, 4, 1);
                }
                FindReplaceString_EditGotFocused(findString, null);
            }
            else
            {
                if (Set.ItemExist((uint)ItemId.ID_ReplaceHighlightFormat))
                {
                    Set.RemoveItem((uint)ItemId.ID_ReplaceHighlightFormat);
                }
                else
                {
                    Set.SetInt((uint)ItemId.ID_ReplaceHighlightFormat, 4, 1);
                }
                FindReplaceString_EditGotFocused(replaceString, null);
            }

        }

        //검색 서식 없음 설정
        private void WithoutFormat_Commanding(object sender, EventArgs e)
        {
            // Clears all four format items of the active side. On the find side, isFindFormat
            // becomes false, so EnableDialogButton turns off Find, Replace and Replace All if the
            // find text is also empty.
            if (isEditFindString)
            {
                Set.RemoveItem((uint)ItemId.ID_FindFontSet);
                Set.RemoveItem((uint)ItemId.ID_FindParagraphSet);
                Set.RemoveItem((uint)ItemId.ID_FindTabSet);
                Set.RemoveItem((uint)ItemId.ID_FindHighlightFormat);
                isFindFormat = false;
                findFormat.Caption = HwordApp.StringManager.GetString("IDS_FIND_NO_FORMATTING");
            }
            else
            {
                Set.RemoveItem((uint)ItemId.ID_ReplaceFontSet);
                Set.RemoveItem((uint)ItemId.ID_ReplaceParagraphSet);
                Set.RemoveItem((uint)ItemId.ID_ReplaceTabSet);
                Set.RemoveItem((uint)ItemId.ID_ReplaceHighlightFormat);
                replaceFormat.Caption = HwordApp.StringManager.GetString("IDS_FIND_NO_FORMATTING");
            }
            withoutFormatButton.IsEnabled = false;

            EnableDialogButton();
        }

        private void SpecialCodeButton_Commanding(object sender, EventArgs e)
        {
            Button currentButton = sender as Button;
            // The clicked button's Id selects the code, which is appended to the end of the active
            // box regardless of where the caret was.
            string specialCode = specialCodeMap[currentButton.Id];
            if (isEditFindString)
            {
                findString.Text += specialCode;
                findString.Select(findString.Text.Length, findString.Text.Length);

            }
            else
            {
                replaceString.Text += specialCode;
                replaceString.Select(replaceString.Text.Length, replaceString.Text.Length);
            }

            // Appending can make the find box non-empty, so the button states are recomputed.
            EnableDialogButton();

        }
        // @brief : 대화상자를 초기화한다.
        //          읽기강조, 찾을 방향, 찾기 옵션을 설정해준다.
        private void InitControl(HncParameterSet dlgSet)
        {
            // Restores the controls from the static findReplace: the direction value is used
            // directly as the combo index, and highlight true maps to index 0, false to 1. The
            // checkboxes are set before OnCheckFindOption runs, which then disables the boxes that
            // wildcards excludes.
            searchDirection.SelectedIndex = (int)findReplace.GetDirection();
            if (true == findReplace.GetHighlight())
            {
                readingHighlight.SelectedIndex = 0;
            }
            else
            {
                readingHighlight.SelectedIndex = 1;
            }

            wildeCards.IsChecked = findReplace.IsFindOption((uint)HwordFindOption.HWORD_FIND_OPTION_USE_WILDCARDS);
            matchCase.IsChecked = findReplace.IsFindOption((uint)HwordFindOption.HWORD_FIND_OPTION_CASESENSITIVE);
            matchPrefix.IsChecked = findReplace.IsFindOption((uint)HwordFindOption.HWORD_FIND_OPTION_MATCH_PREFIX);
            ignoreSpacing.IsChecked = findReplace.IsFindOption((uint)HwordFindOption.HWORD_FIND_OPTION_IGORE_WHITESPACE);
            matchCharacterWidth.IsChecked = findReplace.IsFindOption((uint)HwordFindOption.HWORD_FIND_OPTION_HALFFULLWIDTHFORM);
            wholeWordsOnly.IsChecked = findReplace.IsFindOption((uint)HwordFindOption.HWORD_FIND_OPTION_WHOLEWORDONLY);
            matchSuffix.IsChecked = findReplace.IsFindOption((uint)HwordFindOption.HWORD_FIND_OPTION_MATCH_SUFFIX);
            ignorePunctuationMark.IsChecked = findReplace.IsFindOption((uint)HwordFindOption.HWORD_FIND_OPTION_IGORE_PUNCTUATIONMARK);
        }

        private void ResetReplaceMode()
        {
            // Does nothing until IsInit reports the dialog as initialized.
            if (false == IsInit)
            {
                return;
            }

            // Mode 1 shows the replace label, box and format widgets, makes Replace the default
            // button, focuses the find box and collapses the mode button. Any other value gives
            // the find layout with Find as default. Mode 2 also collapses the mode button, so no
            // switch to replace is offered.
            if (Set.GetUInt((uint)ItemId.IDC_ReplaceMode) == 1) // Replace
            {
                Caption = Engine.StringManager.GetString("IDS_FindReplaceDlg");
                replaceButton.Visibility = AttrType.Visibility.Show;
                replaceModeButton.Visibility = AttrType.Visibility.Collapse;
                replaceAllButton.Visibility = AttrType.Visibility.Show;

                (this.Find("IDC_ReplaceStringLabel", true) as Widget).Visibility = AttrType.Visibility.Show;
                (this.Find("IDC_ReplaceString", true) as Widget).Visibility = AttrType.Visibility.Show;
                (this.Find("IDC_ReplaceFormat", true) as Widget).Visibility = AttrType.Visibility.Show;
                (this.Find("IDC_ReplaceFormatDisplay", true) as Widget).Visibility = AttrType.Visibility.Show;

                (this.Find("IDC_Replace", true) as DialogButton).IsDefault = true;
                (this.Find("IDC_Find", true) as DialogButton).IsDefault = false;
                (this.Find("IDC_FindString", true) as Combo).Focus();
                Help = "/edit/replace_with.htm";
            }
            else // default: Find
            {
                Caption = Engine.StringManager.GetString("IDS_Find");
                replaceButton.Visibility = AttrType.Visibility.Collapse;
                replaceModeButton.Visibility = AttrType.Visibility.Show;
                replaceAllButton.Visibility = AttrType.Visibility.Collapse;

                (this.Find("IDC_ReplaceStringLabel", true) as Widget).Visibility = AttrType.Visibility.Hide;
                (this.Find("IDC_ReplaceString", true) as Widget).Visibility = AttrType.Visibility.Hide;
                (this.Find("IDC_ReplaceFormat", true) as Widget).Visibility = AttrType.Visibility.Hide;
                (this.Find("IDC_ReplaceFormatDisplay", true) as Widget).Visibility = AttrType.Visibility.Hide;

                (this.Find("IDC_Replace", true) as DialogButton).IsDefault = false;
                (this.Find("IDC_Find", true) as DialogButton).IsDefault = true;
                if (Set.GetUInt((uint)ItemId.IDC_ReplaceMode) == 2)
                {
                    replaceModeButton.Visibility = AttrType.Visibility.Collapse;
                }

                Help = "/edit/find/find.htm";
            }
        }
        #endregion
    }
}
