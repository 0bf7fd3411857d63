/*
 * Edits search options held as a bitmask in FindOption, plus a separate Highlight flag. When the
 * dialog initializes, it looks up its checkboxes by control id, ticks each one whose bit is set,
 * and then applies the wildcard rule. That rule clears and disables five of the options while
 * wildcards are checked. Every checkbox shares one handler, so any toggle reapplies the rule. OnOK
 * rebuilds the mask from scratch out of the ticked boxes, and the Default button resets both
 * properties and refreshes the controls.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;
using System;
namespace Hword.Dlg
{
    public class WSFindOptionDlg : ParameterSetDlg
    {
        /// <summary>
        /// Each option is a distinct bit, so options combine with OR into FindOption. For example,
        /// case sensitive plus whole words only gives 0x1 | 0x2 = 0x3.
        /// </summary>
        private enum HwordFindOption
        {
            HWORD_FIND_OPTION_NONE = 0x0,                    // None option [0]
            HWORD_FIND_OPTION_CASESENSITIVE = 0x1,           // Whether the searching is case sensitive [1]
            HWORD_FIND_OPTION_WHOLEWORDONLY = 0x2,           // Whether the searching solely involving whole words [2]
            HWORD_FIND_OPTION_USE_WILDCARDS = 0x4,           // Whether wildcards are used [4]
            HWORD_FIND_OPTION_MATCH_PREFIX = 0x8,            // Whether the searching matches a complete prefix [8]
            HWORD_FIND_OPTION_MATCH_SUFFIX = 0x10,            // Whether the searching matches a complete suffix [16]
            HWORD_FIND_OPTION_HALFFULLWIDTHFORM = 0x20,      // Whether the half-width and full-width word forms are to be distinguished [32]
            HWORD_FIND_OPTION_IGORE_PUNCTUATIONMARK = 0x40,  // Whether the full-pattern punctuation mark is to be distinguished [64]
            HWORD_FIND_OPTION_IGORE_WHITESPACE = 0x80        // Whether white space is to be ignored [128]
        }
        #region DlgButton
        /// <summary>
        /// Reset button; its Commanding event is wired to Defualt_Commanding in InitComponent when
        /// the control is found.
        /// </summary>
        private Button defaultButton;              //默认
        #endregion

        #region DlgCheckBox
        /// <summary>
        /// These checkbox fields are assigned in InitComponent, and UpdateControlData,
        /// UpdateControlState and OnOK then read them directly without null checks.
        /// </summary>
        private ICheckable matchCase;              //区分大小写
        private ICheckable matchPrefix;            //带有前缀
        private ICheckable ignoreSpacing;          //忽略空格
        private ICheckable matchCharacterWidth;    //区分全半角
        private ICheckable wholeWordsOnly;         //全字匹配
        private ICheckable matchSuffix;            //带有后缀
        private ICheckable wildeCards;             //使用通配符
        private ICheckable ignorePunctuationMark;  //忽略标点符号
        private ICheckable checkHighlight;         //高亮显示搜索结果
        #endregion

        #region 属性
        /// <summary>
        /// Bitmask of HwordFindOption values. UpdateControlData reads it when the dialog opens;
        /// OnOK and DefaultFindOption overwrite it.
        /// </summary>
        public uint FindOption
        {
            get;
            set;
        }
        /// <summary>
        /// Kept outside the bitmask; it mirrors the highlight checkbox.
        /// </summary>
        public bool Highlight
        {
            get;
            set;
        }
        #endregion
        /// <summary>
        /// Only the layout file name is passed on; the controls are resolved later in OnInitDialog.
        /// </summary>
        public WSFindOptionDlg(Engine engine)
            : base(engine, "hword_ws_find_option_dlg.xml")
        {

        }
        protected override void OnOK()
        {
            // Starting from zero drops any bits from the value the dialog opened with. For
            // example, with wildcards and ignore spacing ticked the result is 0x4 | 0x80 = 0x84. A
            // null IsChecked counts as unchecked for every box.
            FindOption = (uint)(HwordFindOption.HWORD_FIND_OPTION_NONE);
            if (wildeCards.IsChecked.HasValue && wildeCards.IsChecked.Value)
            {
                FindOption |= (uint)(HwordFindOption.HWORD_FIND_OPTION_USE_WILDCARDS);
            }
            if (matchCase.IsChecked.HasValue && matchCase.IsChecked.Value)
            {
                FindOption |= (uint)(HwordFindOption.HWORD_FIND_OPTION_CASESENSITIVE);
            }
            if (matchPrefix.IsChecked.HasValue && matchPrefix.IsChecked.Value)
            {
                FindOption |= (uint)(HwordFindOption.HWORD_FIND_OPTION_MATCH_PREFIX);
            }
            if (ignoreSpacing.IsChecked.HasValue && ignoreSpacing.IsChecked.Value)
            {
                FindOption |= (uint)(HwordFindOption.HWORD_FIND_OPTION_IGORE_WHITESPACE);
            }
            if (matchCharacterWidth.IsChecked.HasValue && matchCharacterWidth.IsChecked.Value)
            {
                FindOption |= (uint)(HwordFindOption.HWORD_FIND_OPTION_HALFFULLWIDTHFORM);
            }
            if (wholeWordsOnly.IsChecked.HasValue && wholeWordsOnly.IsChecked.Value)
            {
                FindOption |= (uint)(HwordFindOption.HWORD_FIND_OPTION_WHOLEWORDONLY);
            }
            if (matchSuffix.IsChecked.HasValue && matchSuffix.IsChecked.Value)
            {
                FindOption |= (uint)(HwordFindOption.HWORD_FIND_OPTION_MATCH_SUFFIX);
            }
            if (ignorePunctuationMark.IsChecked.HasValue && ignorePunctuationMark.IsChecked.Value)
            {
                FindOption |= (uint)(HwordFindOption.HWORD_FIND_OPTION_IGORE_PUNCTUATIONMARK);
            }
            // Highlight becomes true only when the box is explicitly checked; a null state gives
            // false.
            if (checkHighlight.IsChecked.HasValue && checkHighlight.IsChecked.Value)
            {
                Highlight = true;
            }
            else
            {
                Highlight = false;
            }
            // Both properties are filled in before the base OK handling runs.
            base.OnOK();
        }

        protected override void OnInitDialog()
        {
            // Order matters: InitComponent assigns the checkbox fields that UpdateControlData
            // writes to, and UpdateControlState runs last so the wildcard rule applies to the
            // loaded state.
            base.OnInitDialog();
            //初始化界面
            InitComponent();

            //更新控件
            UpdateControlData();

            //更新控件状态
            UpdateControlState();
        }

        private void InitComponent()
        {
            #region Button
            // Each control is looked up by its layout id and cast; a handler is attached only when
            // the lookup succeeds.
            defaultButton = this.Find("IDC_Defualt", true) as Button;
            if (defaultButton != null)
            {
                defaultButton.Commanding += new EventHandler(Defualt_Commanding);
            }
            #endregion

            #region CheckBox
            matchCase = this.Find("IDC_MatchCase", true) as ICheckable;
            if (matchCase != null)
            {                
                // All nine checkboxes share FindOption_Commanding, so toggling any of them reruns
                // UpdateControlState.
                matchCase.Commanding += new System.EventHandler(FindOption_Commanding);                
            }
            matchPrefix = this.Find("IDC_MatchPrefix", true) as ICheckable;
            if (matchPrefix != null)
            {
                matchPrefix.Commanding += new System.EventHandler(FindOption_Commanding);
            }
            ignoreSpacing = this.Find("IDC_IgnoreSpacing", true) as ICheckable;
            if (ignoreSpacing != null)
            {
                ignoreSpacing.Commanding += new System.EventHandler(FindOption_Commanding);
            }
            matchCharacterWidth = this.Find("IDC_MatchCharacterWidth", true) as ICheckable;
            if (matchCharacterWidth != null)
            {
                matchCharacterWidth.Commanding += new System.EventHandler(FindOption_Commanding);
            }
            wholeWordsOnly = this.Find("IDC_WholeWordsOnly", true) as ICheckable;
            if (wholeWordsOnly != null)
            {
                wholeWordsOnly.Commanding += new System.EventHandler(FindOption_Commanding);
            }
            matchSuffix = this.Find("IDC_MatchSuffix", true) as ICheckable;
            if (matchSuffix != null)
            {
                matchSuffix.Commanding += new System.EventHandler(FindOption_Commanding);
            }
            wildeCards = this.Find("IDC_WildeCards", true) as ICheckable;
            if (wildeCards != null)
            {
                wildeCards.Commanding += new System.EventHandler(FindOption_Commanding);
            }
            ignorePunctuationMark = this.Find("IDC_IgnorePunctuationMark", true) as ICheckable;
            if (ignorePunctuationMark != null)
            {
                ignorePunctuationMark.Commanding += new System.EventHandler(FindOption_Commanding);
            }
            checkHighlight = this.Find("IDC_Highlight", true) as ICheckable;
            if (checkHighlight != null)
            {
                checkHighlight.Commanding += new System.EventHandler(FindOption_Commanding);
            }
            #endregion
        }

        private void UpdateControlData()
        {
            // Each box is ticked when its bit is present; the hex literals equal the enum values.
            // For example, FindOption 0x84 ticks only wildcards and ignore spacing.
            wildeCards.IsChecked = ((FindOption & 0x4) == 0x4) ? true : false;                                       //使用通配符                                                                                                             
            matchCase.IsChecked = ((FindOption & 0x1) == 0x1) ? true : false;                                        //区分大小写
            matchPrefix.IsChecked = ((FindOption & 0x8) == 0x8) ? true : false;                                      //带有前缀
            ignoreSpacing.IsChecked = ((FindOption & 0x80) == 0x80) ? true : false;                                  //忽略空格
            matchCharacterWidth.IsChecked = ((FindOption & 0x20) == 0x20) ? true : false;                            //区分全半角
            wholeWordsOnly.IsChecked = ((FindOption & 0x2) == 0x2) ? true : false;                                   //全字匹配
            matchSuffix.IsChecked = ((FindOption & 0x10) == 0x10) ? true : false;                                    //带有后缀
            ignorePunctuationMark.IsChecked = ((FindOption & 0x40) == 0x40) ? true : false;                          //忽略标点符号
            // Highlight is copied as is, since it is not part of the mask.
            checkHighlight.IsChecked = Highlight;
        }

        private void Defualt_Commanding(object sender, EventArgs e)
        {
            DefaultFindOption();
        }
        //默认
        private void DefaultFindOption()
        {
            // Resets to no flags with highlight on, then refreshes the boxes and the rule. Because
            // wildcards ends up unchecked, all five dependent boxes become enabled. The properties
            // keep these reset values even if OnOK never runs.
            FindOption = (uint)(HwordFindOption.HWORD_FIND_OPTION_NONE);
            Highlight = true;
            UpdateControlData();
            UpdateControlState();
        }

        private void FindOption_Commanding(object sender, EventArgs e)
        {
            // Shared by every checkbox; it only recomputes enablement and does not touch
            // FindOption until OnOK.
            UpdateControlState();
        }

        private void UpdateControlState()
        {
            // Wildcards excludes case, whole word, prefix, suffix and width matching, so those
            // boxes are unchecked as well as disabled and add no bits in OnOK. Ignore spacing,
            // ignore punctuation and highlight stay usable.
            if(wildeCards.IsChecked.Value)
            {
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
                // Unchecking wildcards re-enables the five boxes but does not restore the ticks
                // that were cleared.
                matchCase.IsEnabled = true;
                wholeWordsOnly.IsEnabled = true;
                matchPrefix.IsEnabled = true;
                matchSuffix.IsEnabled = true;
                matchCharacterWidth.IsEnabled = true;
            }
        }
    }
}
