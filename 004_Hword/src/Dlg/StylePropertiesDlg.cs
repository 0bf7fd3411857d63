/*
 * Implements a dialog that either adds a new style or edits an existing one, with a live preview
 * of the result. OnInitDialog reads the mode and style index from Set and prepares three parameter
 * sets: a snapshot of the starting style, a full working status, and a change set that holds only
 * the user's edits. Each control handler writes into the change set and then calls DrawPreview.
 * DrawPreview merges those edits with the action defaults, pushes the result to the preview
 * control and copies it back into the working status, which the Update* methods read to refresh
 * the controls. OnOK validates the name and returns the change set to the caller through Set.
 */
using System;
using System.Text;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Hnc.Office.Dlg;
using Hword.Util;
using Hnc.Office.Util;
using Hnc.Controls.Views;
using HwordAppModule;

namespace Hword.Dlg
{
    /// <summary>
    /// 스타일 대화상자
    /// </summary>
    public partial class StylePropertiesDlg : ParameterSetDlg
    {
        public enum SetId
        {
            Main
        }

        /// <summary>
        /// Keys of the items this dialog reads from and writes back to its Set; the ordinal values
        /// are the item ids.
        /// </summary>
        public enum ItemId
        {
            /// <summary>
            /// Set to -1 so that ID_StyleIsAdd starts at 0 and the following keys number
            /// consecutively from there.
            /// </summary>
            None = -1,
            /// <summary>
            /// 스타일 추가 유무. 추가/수정을 구분함.
            /// </summary>
            ID_StyleIsAdd,
            /// <summary>
            /// 수정하려는 스타일 번호
            /// </summary>
            ID_StyleIndex,
            /// <summary>
            /// 스타일 이름
            /// </summary>
            ID_StyleName,
            /// <summary>
            /// 스타일 상정 속성
            /// </summary>
            ID_StyleStatusSet,
            /// <summary>
            /// 변경 스타일 상태 Parameterset(스타일 추가/변경용)
            /// Style state set for change or add. (May be empty)
            /// </summary>
            ID_ChangeStyleStatusSet,
            /// <summary>
            /// OnInitDialog and UpdateComponentProperty treat an unsigned value of 1 as edit mode;
            /// any other value, or an absent item as GetUInt reports it, means add mode.
            /// </summary>
            IDC_EditMode
        }

        /// <summary>
        /// Indexes into alignButton, and each value is also the ParaItemAlignHorz value that button
        /// writes, so index and stored value must stay in step.
        /// </summary>
        private enum Alignment
        {
            ALIGNMENTLEFT,
            ALIGNMENTCENTER,
            ALIGNMENTRIGHT
        }

        /// <summary>
        /// Indexes into both lineButton and lineSpacing; keep the three entries aligned with those
        /// arrays.
        /// </summary>
        private enum Spacing
        {
            SPACING_1,
            SPACING_15,
            SPACING_2
        }

        /// <summary>
        /// Positions in fontLanguageCombo. ALL writes one font name to all three font-list items;
        /// each other entry writes to a single item.
        /// </summary>
        private enum LanguageType
        {
            STYLE_LANG_ALL,
            STYLE_LANG_KOR,
            STYLE_LANG_ENG,
            STYLE_LANG_DUAL
        }

        /// <summary>
        /// Positions in styleTypeCombo and the values stored under StyleItemType. When the char
        /// entry is removed from the combo in edit mode, combo index 1 stands for FORMAT_CONNECT
        /// instead.
        /// </summary>
        private enum StyleType
        {
            FORMAT_PARA,
            FORMAT_CHAR,
            FORMAT_CONNECT,
            FORMAT_COUNT
        }

        // Parameter set IDs
        private const int StyleSetId = 135;
        /// <summary>
        /// Ids passed to new HncParameterSet for the preview and change sets; the item keys below
        /// are only meaningful inside the set they belong to.
        /// </summary>
        private const int PreviewSetId = 134;
        /// <summary>
        /// Kind of set created for a fresh, empty change set in edit mode, or in add mode when the
        /// caller supplies none.
        /// </summary>
        private const int ChangeStyleSetId = 515;
        /// <summary>
        /// Kind of set created when a handler needs a character-property subset that the change set
        /// does not yet hold.
        /// </summary>
        private const int FontSetId = 1;
        /// <summary>
        /// Kind of set created for a new paragraph-property subset.
        /// </summary>
        private const int ParaSetId = 2;

        // Item attributes
        private const int ItemAttrDefault = 4;
        /// <summary>
        /// Attribute flag passed with SetInt or SetFloat; its name is used as it stands.
        /// </summary>
        private const int ItemAttrDoWork = 9;
        /// <summary>
        /// Attribute used only when writing the font size.
        /// </summary>
        private const int ItemAttrRecalc = 10;

        // Items of the style status set
        private const int StyleItemIndex = 512;
        /// <summary>
        /// Key numbers repeat across sets, e.g. 512 is StyleItemIndex here but PreviewItemIsAdd in
        /// the preview set, so never mix keys of different sets.
        /// </summary>
        private const int StyleItemName = 513;
        private const int StyleItemType = 514;
        private const int StyleItemBase = 515;
        private const int StyleItemNext = 516;
        private const int StyleItemCharProp = 517;
        /// <summary>
        /// Sub-set holding paragraph properties; handlers read it from setDlgStyleStatus and write
        /// edits into setChangeStyleStatus.
        /// </summary>
        private const int StyleItemParaProp = 518;
        private const int StyleItemEnableCharProp = 519;
        private const int StyleItemEnableParaProp = 520;
        private const int StyleItemKerning = 521;
        private const int StyleItemApplyNextStyle = 522;
        /// <summary>
        /// Set to 1 by GetStyleStatus when it is called with isModified true, as DrawPreview does,
        /// and to 0 otherwise.
        /// </summary>
        private const int StyleItemReplaceFlag = 523;

        // Items of the preview set
        private const int PreviewItemIsAdd = 512;
        /// <summary>
        /// Written from the working status's StyleItemIndex, not from editStyleIndex.
        /// </summary>
        private const int PreviewItemStyleIndex = 513;
        /// <summary>
        /// Sub-set of the preview set that receives the merged style items in DrawPreview.
        /// </summary>
        private const int PreviewItemChangeInfo = 515;

        // Items of the font set
        private const int FontItemFontList = 513;
        /// <summary>
        /// The three font-list items (plain, Hangul, Unicode) are compared by UpdateComponentFormat
        /// to decide whether the language combo shows ALL.
        /// </summary>
        private const int FontItemFontListHangul = 514;
        private const int FontItemFontListUnicode = 515;
        /// <summary>
        /// Stored as a float; a value of 0 or less, or no value, puts the size spin combo into its
        /// don't-care state.
        /// </summary>
        private const int FontItemSize = 516;
        /// <summary>
        /// 0 means no underline; any positive value checks the underline button.
        /// </summary>
        private const int FontItemUnderlineType = 520;
        private const int FontItemColor = 523;
        private const int FontItemBold = 524;
        private const int FontItemItalic = 525;

        // Items of the paragraph set
        private const int ParaItemAlignHorz = 512;
        /// <summary>
        /// Reset to 0 by the outdent handler whenever the left indent reaches 0.
        /// </summary>
        private const int ParaItemFirstLineIndent = 515;
        private const int ParaItemLeftIndent = 516;
        /// <summary>
        /// The spacing after and spacing before items are stored in twips and moved together by
        /// SpacingButton_Commanding.
        /// </summary>
        private const int ParaItemSpacingAfter = 522;
        private const int ParaItemSpacingBefore = 525;
        /// <summary>
        /// Stored in twips times 12. For example, 1.5 becomes 1.5 * 20 * 12 = 360, and 360 / 12 /
        /// 20 reads back as 1.5.
        /// </summary>
        private const int ParaItemLineSpacing = 528;
        private const int ParaItemLineSpacingFixed = 529;

        /// <summary>
        /// Twentieth of a point, the standard twip; used to turn ParaItemLineSpacing back into a
        /// multiplier.
        /// </summary>
        private const float twipsPerPoint = 20.0f;

        /// <summary>
        /// 수정하려는 스타일 번호.
        /// </summary>
        private int editStyleIndex;

        /// <summary>
        /// Filled in InitComponentParagraph in Alignment order; a slot stays null if the layout
        /// lacks that button.
        /// </summary>
        private Button[] alignButton = new Button[3];

        /// <summary>
        /// Filled in Spacing order. Handlers and the update method reach every slot without a null
        /// check.
        /// </summary>
        private Button[] lineButton = new Button[3];

        /// <summary>
        /// Multipliers matched by exact float comparison against the stored line spacing, so only
        /// values that divide back to exactly 1, 1.5 or 2 check a button.
        /// </summary>
        private static float[] lineSpacing = { 1.0f, 1.5f, 2.0f };

        // 대화 상자의 초기 상태를 보존해두었다가, 스타일 미리보기에 사용자가
        // 원하는 바를 적용해보며 끝날때 원래의 스타일처럼 되어있도록함.

        /// <summary>
        /// Preserving initial values of dialog.
        /// Use them to restore preview status.
        /// </summary>
        private HncParameterSet setOriginalStyleStatus = null;

        /// <summary>
        /// Current status of dialog.
        /// Used to send dialog status to style manager.
        /// </summary>
        private HncParameterSet setDlgStyleStatus = null;

        /// <summary>
        /// Style changed by user. Getting applied right after dialog closed.
        /// </summary>
        private HncParameterSet setChangeStyleStatus = null;

        /// <summary>
        /// 수정 모드(true), 추가 모드(false).
        /// Edit mode (true); Add mode (false).
        /// </summary>
        private bool editMode = false;

        /// <summary>
        /// Flag for hanger-indent and hanger-subindent style have been unified.
        /// </summary>
        private bool isStyleTypeTwoMenu = false;

        /// <summary>
        /// Preserve the underline type user applied.
        /// </summary>
        int underlineType = 1;

        /// <summary>
        /// Text is the name checked in OnOK; in add mode it is also the caption of the placeholder
        /// "new style" entry in the next-style combo.
        /// </summary>
        private ITextEditable styleNameEdit = null;
        private Combo styleTypeCombo = null;
        /// <summary>
        /// Item 0 is the "none" entry; every other item carries its style index in Tag.
        /// </summary>
        private Combo styleStandardCombo = null;
        /// <summary>
        /// Every item carries a style index in Tag; in add mode the last item, tagged -1, stands
        /// for the style being created.
        /// </summary>
        private Combo nextStyleCombo = null;
        /// <summary>
        /// Base style read at initialisation. StyleTypeCombo_Commanding writes it back when the
        /// type leaves FORMAT_CHAR, so switching to char and back restores the original base.
        /// </summary>
        private int initStandardStyleIndex = -1;
        /// <summary>
        /// Next style resolved at initialisation, including the fallback to the style's own index;
        /// restored by the same type handler.
        /// </summary>
        private int initNextStyleIndex = -1;
        private Combo fontLanguageCombo = null;
        /// <summary>
        /// Its value is compared only through IsDontCare and Cur; a don't-care state blocks writes
        /// in FontSizeSpinCombo_Commanding.
        /// </summary>
        private SpinCombo fontSizeSpinCombo = null;
        private Combo fontListCombo = null;
        private ColorButton fontColorButton = null;
        private Button boldButton = null;
        private Button italicButton = null;
        private Button underlineButton = null;
        private Button increaseSpacingButton = null;
        private Button decreaseSpacingButton = null;
        private Button indentButton = null;
        private Button outdentButton = null;
        private Button formatParagraphButton = null;

        /// <summary>
        /// Preview control found by id; when it is absent DrawPreview does nothing, which also
        /// leaves setDlgStyleStatus unsynchronised.
        /// </summary>
        private StyleDlgPreview stylePreview = null;

        /// <summary>
        /// Guards Dispose so that the sets are released and the base disposal runs only once.
        /// </summary>
        private bool disposed;

        /// <summary>
        /// StylePropertiesDlg를 초기화합니다.
        /// </summary>
        /// <param name="engine">Talretec.Controls 엔진 클래스에 대한 참조</param>
        public StylePropertiesDlg(Engine engine) : base(engine, "hword_style_dlg.xml")
        {
		}

        /// <summary>
        /// Releases the three dialog-owned sets on explicit disposal, then always lets the base
        /// dispose the dialog, whether or not disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.disposed)
            {
                return;
            }

            if (disposing)
            {
                if (setOriginalStyleStatus != null)
                {
                    setOriginalStyleStatus.Dispose();
                    setOriginalStyleStatus = null;
                }
                if (setDlgStyleStatus != null)
                {
                    setDlgStyleStatus.Dispose();
                    setDlgStyleStatus = null;
                }
                if (setChangeStyleStatus != null)
                {
                    setChangeStyleStatus.Dispose();
                    setChangeStyleStatus = null;
                }
            }

            // Dispose whole Dialog object in base.
            base.Dispose(disposing);
            // mark as disposed.
            this.disposed = true;

        }

        /// <summary>
        /// Asks the active frame's UI helper for a style's name, or for its alias when isAlias is
        /// true; with no active frame it returns an empty string.
        /// </summary>
        private string GetStyleName(int styleIndex, bool isAlias)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return "";
            }
            return frame.FrameProxy.GetUIHelper().GetStyleName(styleIndex, isAlias, true);
        }

        /// <summary>
        /// 기본 스타일로 있는 문단 스타일명은 모두
        /// "바탕글(기본), 개요 1, 개요 2(개요 단계), ..." 이런 식이고,
        /// 새로 정의한 문단 스타일명은 "사용자 정의 스타일(문단 스타일)" 이런 식이다.
        /// </summary>
        /// <param name="styleIndex">화면에 표시할 스타일 번호</param>
        /// <returns>화면에 표시할 스타일명</returns>
        private string GetDisplayStyleName(int styleIndex)
        {
            // Repeats the frame check so a missing frame yields "" before either name lookup runs.
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return "";
            }
            string styleName = this.GetStyleName(styleIndex, false);
            string styleAlias = this.GetStyleName(styleIndex, true);
            if (styleAlias.Length == 0)
            {
                return styleName;
            }
            // The alias text may list several aliases separated by commas. For name "Body" and
            // alias " Text , Main", the loop trims the first entry and returns "Text (Body)" right
            // away, so later aliases are never shown.
            string[] styleAliasList = styleAlias.Split(',');
            foreach (string strAlias in styleAliasList)
            {
                string displayAlias = strAlias.TrimStart(' ');
                displayAlias = displayAlias.TrimEnd(' ');
                displayAlias = displayAlias.Insert(displayAlias.Length, " (");
                displayAlias = displayAlias.Insert(displayAlias.Length, styleName);
                displayAlias = displayAlias.Insert(displayAlias.Length, ")");
                return displayAlias;
            }
            return styleName;
        }

        /// <summary>
        /// Order matters here: the mode and index are needed by the set setup, and the sets must
        /// exist before InitComponent reads setDlgStyleStatus and writes setChangeStyleStatus.
        /// </summary>
        protected override void OnInitDialog()
        {
            base.OnInitDialog();

            {
                // 대화상자의 제목 부분으로, IDC_EditMode 항목값을 통해 스타일
                // 대화상자가 수정 모드로 실행되었는지 아닌지 판단합니다.
                editMode = Set.GetUInt((int)ItemId.IDC_EditMode) == 1;
                // Only edit mode overrides the caption and reads the style index; add mode keeps
                // the caption from the layout and uses -1, which no style index in the lists
                // equals, so no entry is excluded from the base-style list.
                if (editMode)
                {
                    Caption = HwordApp.StringManager.GetString("IDS_StyleProperties");
                    editStyleIndex = Set.GetInt((int)ItemId.ID_StyleIndex);
                }
                else
                {
                    editStyleIndex = -1;
                }
            }

            // Selected style (will be changed)
            setDlgStyleStatus = Set.GetItemSet((int)ItemId.ID_StyleStatusSet);
            // Original style
            setOriginalStyleStatus = new HncParameterSet(StyleSetId);

            // In edit mode the snapshot is a copy of the style's own status and editing starts
            // from an empty change set. In add mode the snapshot is filled from the action
            // defaults for the base style, and any change set the caller passed in is reused.
            if (editMode)
            {
                setDlgStyleStatus.Clone(setOriginalStyleStatus);
                // Empty set
                setChangeStyleStatus = new HncParameterSet(ChangeStyleSetId);

            }
            else
            {
                // The snapshot gets the base style index and a replace flag of 0 before the action
                // defaults are loaded into it.
                this.GetStyleStatus(setDlgStyleStatus.GetInt(StyleItemBase), ref setOriginalStyleStatus);
                if (Set.ItemExist((int)ItemId.ID_ChangeStyleStatusSet))
                {
                    setChangeStyleStatus = Set.GetItemSet((int)ItemId.ID_ChangeStyleStatusSet);
                }
                else
                {
                    setChangeStyleStatus = new HncParameterSet(ChangeStyleSetId);
                }
            }

            this.InitComponent();

        }

        /// <summary>
        /// OK 버튼 클릭 시 호출된다.
        /// </summary>
        protected override void OnOK()
        {
            string name = styleNameEdit.Text;
            name = StyleDlgUtil.CheckStyleName(this.editStyleIndex, name, false);

            // Rejection shows a warning and returns before base.OnOK, so the dialog stays open and
            // Set is untouched.
            if ((name == null) || (name.Length == 0))
            {
                string message = HwordApp.StringManager.GetString("IDS_StyleAddErrorName");
                HwordApp.Framework.WarningMessage(message, "", 0, null, 0, "");
                return;
            }

            // The four items are removed before being rewritten, so stale input values do not
            // survive. In add mode ID_StyleIndex stays removed.
            Set.RemoveItem((int)ItemId.ID_StyleIsAdd);
            Set.RemoveItem((int)ItemId.ID_StyleIndex);
            Set.RemoveItem((int)ItemId.ID_StyleName);
            Set.RemoveItem((int)ItemId.ID_StyleStatusSet);
            if (editMode)
            {
                Set.SetInt((int)ItemId.ID_StyleIsAdd, ItemAttrDoWork, 0);
                Set.SetInt((int)ItemId.ID_StyleIndex, ItemAttrDefault, editStyleIndex);
                Set.SetString((int)ItemId.ID_StyleName, name);
                // The name is stored both in Set and inside the change set, because the change set
                // alone is what goes back under ID_StyleStatusSet.
                setChangeStyleStatus.SetString(StyleItemName, name);
            }
            else
            {
                Set.SetInt((int)ItemId.ID_StyleIsAdd, ItemAttrDoWork, 1);
                Set.SetString((int)ItemId.ID_StyleName, name);
                setChangeStyleStatus.SetString(StyleItemName, name);
            }
            // The caller receives the change set, holding the user's edits as narrowed by
            // DrawPreview, not the full working status.
            Set.SetItemSet((int)ItemId.ID_StyleStatusSet, setChangeStyleStatus);

            base.OnOK();
        }

        /// <summary>
        /// Property controls are built first because the paragraph step reads styleTypeCombo and
        /// ends by drawing the first preview.
        /// </summary>
        private void InitComponent()
        {
            this.InitComponentProperty();
            this.InitComponentFormat();
            this.InitComponentParagraph();
        }

        /// <summary>
        /// Called after type or base changes, once DrawPreview has synchronised setDlgStyleStatus,
        /// so every control reflects the merged status.
        /// </summary>
        private void UpdateComponent()
        {
            this.UpdateComponentProperty();
            this.UpdateComponentFormat();
            this.UpdateComponentParagraph();
        }

        /// <summary>
        /// Builds the name box, type combo, base-style combo and next-style combo, and seeds the
        /// type and base items of the change set.
        /// </summary>
        private void InitComponentProperty()
        {
            // Assumes an active frame; this runs only while the dialog is initialising from the
            // active document.
            HwordMarkerProxy mkr = HwordFrameManager.Instance.ActiveFrame.Marker;

            DataSource styleTypeDS = HwordApp.DataSourceManager.GetAt("IDD_HwordStyleType");

            /* set the properties of the renewed style */
            /* 1. setting the style name */
            this.styleNameEdit = this.Find("IDC_Edit_Style_Name") as Edit;
            if (this.styleNameEdit != null)
            {
                // Edit mode shows "name,alias" when an alias exists, e.g. "Body,Text"; otherwise
                // it shows the bare name.
                if (this.editMode)
                {
                    string nameEx = this.GetStyleName(editStyleIndex, false);
                    string aliasEx = this.GetStyleName(editStyleIndex, true);

                    if (aliasEx.Length == 0)
                    {
                        this.styleNameEdit.Text = nameEx;
                    }
                    else
                    {
                        nameEx = nameEx.Insert(nameEx.Length, ",");
                        nameEx = nameEx.Insert(nameEx.Length, aliasEx);
                        this.styleNameEdit.Text = nameEx;
                    }
                    this.styleNameEdit.Text = nameEx;
                }
                else
                {
                    // Add mode prefers a name supplied by the caller and falls back to the next
                    // generated default name.
                    if (this.Set.ItemExist((int)ItemId.ID_StyleName))
                    {
                        this.styleNameEdit.Text = this.Set.GetString((int)ItemId.ID_StyleName);
                    }
                    else
                    {
                        this.styleNameEdit.Text = StyleDlgUtil.GetNextDefaultStyleName();
                    }
                }
            }

            /* 2. setting the style type */ // 문단 - hanger indent/hanger subindent 
            this.styleTypeCombo = this.Find("IDC_Combo_Style_Type") as Combo;
            if (this.styleTypeCombo != null)
            {
                DataSource tmpDS = HwordApp.DataSourceManager.GetAt("IDD_StylePropertiesType");
                foreach (Data i in tmpDS)
                {
                    this.styleTypeCombo.AddItem(new Data(i.Caption, null));
                }
                this.styleTypeCombo.Commanding += new EventHandler(this.StyleTypeCombo_Commanding);

                int styleStatusType = this.setDlgStyleStatus.GetInt(StyleItemType);
                // A paragraph-type style (0) in edit mode drops the char entry, so the combo
                // offers only paragraph and connected, and isStyleTypeTwoMenu tells the type
                // handler to map index 1 to FORMAT_CONNECT.
                if (this.editMode && styleStatusType == 0)
                {
                    this.isStyleTypeTwoMenu = true;
                    this.styleTypeCombo.RemoveItemAt((int)StylePropertiesDlg.StyleType.FORMAT_CHAR);
                }
                else
                {
                    this.isStyleTypeTwoMenu = false;
                }
                if (this.editMode && this.isStyleTypeTwoMenu && styleStatusType == 2)
                {
                    styleStatusType = (int)StylePropertiesDlg.StyleType.FORMAT_CHAR;
                }
                // The type is recorded in the change set even if the user never touches the combo,
                // so OnOK always sends a type.
                this.styleTypeCombo.SelectedIndex = styleStatusType;
                this.setChangeStyleStatus.SetInt(StyleItemType, ItemAttrDoWork, styleStatusType);

            }

            /* 3. put the style list to house list box */
            //   : combo 박스에 이미 정의된 스타일 리스트로 초기화한다.
            System.ValueType[] styleList = mkr.GetNextStyleListIndex(styleTypeCombo.SelectedIndex);

            /* 4. setting a standard style */ // 기반 스타일 설정
            this.styleStandardCombo = this.Find("IDC_Combo_Style_Standard") as Combo;
            if (this.styleStandardCombo != null)
            {
                // The base index is remembered before the list is built, so the type handler can
                // restore it later.
                int curStyleIndex = this.setDlgStyleStatus.GetInt(StyleItemBase);
                this.initStandardStyleIndex = curStyleIndex;

                this.styleStandardCombo.AddItem(new Data(base.Engine.StringManager.GetString("IDS_StyleNo"), null));

                foreach (int styleIndex in styleList)
                {
                    // The edited style is left out so that it cannot become its own base. In add
                    // mode editStyleIndex is -1, which no style index in the list equals.
                    if (this.editStyleIndex != styleIndex)
                    {
                        int styleListType = mkr.GetStyleType(styleIndex);
                        Data tmpItem = new Data(this.GetDisplayStyleName(styleIndex), styleTypeDS.GetImage(styleListType), styleIndex);
                        this.styleStandardCombo.AddItem(tmpItem);
                        // ItemsCount - 1 is the entry just added, so the matching style is
                        // selected by its position in the combo rather than by its style index.
                        if (curStyleIndex == styleIndex)
                        {
                            this.styleStandardCombo.SelectedIndex = this.styleStandardCombo.ItemsCount - 1;
                        }
                    }
                }
                this.styleStandardCombo.FixedPopupWidth = true;
                this.styleStandardCombo.Commanding += new EventHandler(this.StyleStandardCombo_Commanding);
                // When the base style was not found in the list, the "none" entry at index 0 is
                // selected.
                if (this.styleStandardCombo.SelectedIndex == -1)
                {
                    this.styleStandardCombo.SelectedIndex = 0;
                }
            }

            /* 5. setting the next style to apply */ // 다음 문단 스타일 설정
            this.nextStyleCombo = this.Find("IDC_Combo_Next_Style") as Combo;
            if (this.nextStyleCombo != null)
            {
                int curStyleIndex = this.setDlgStyleStatus.GetInt(StyleItemNext);
                // A next style of -1 on a paragraph or connected style means "itself", so the
                // style's own index is used. For a char style it stays -1 and nothing is selected.
                if (curStyleIndex == -1)
                {
                    int tmpType = this.setDlgStyleStatus.GetInt(StyleItemType);
                    if (tmpType == (int)StylePropertiesDlg.StyleType.FORMAT_PARA || tmpType == (int)StylePropertiesDlg.StyleType.FORMAT_CONNECT)
                    {
                        curStyleIndex = this.setDlgStyleStatus.GetInt(StyleItemIndex);
                    }
                }
                this.initNextStyleIndex = curStyleIndex;
                foreach (int styleIndex in styleList)
                {
                    int listType = mkr.GetStyleType(styleIndex);
                    Data tmpItem = new Data(this.GetDisplayStyleName(styleIndex), styleTypeDS.GetImage(listType), styleIndex);
                    this.nextStyleCombo.AddItem(tmpItem);
                    if (curStyleIndex == styleIndex)
                    {
                        this.nextStyleCombo.SelectedIndex = this.nextStyleCombo.ItemsCount - 1;
                    }
                }
                this.nextStyleCombo.FixedPopupWidth = true;
                this.nextStyleCombo.Commanding += new EventHandler(this.NextStyleCombo_Commanding);
                // Add mode appends an entry for the style being created, named from the name box
                // and tagged -1, and selects it, so the default next style is the new style
                // itself.
                if (!this.editMode)
                {
                    string tmpCaption = this.styleNameEdit.Text;
                    int styleType = this.setChangeStyleStatus.GetInt(StyleItemType);
                    Data tmpItem = new Data(tmpCaption, styleTypeDS.GetImage(styleType), -1);
                    this.nextStyleCombo.AddItem(tmpItem);
                    this.nextStyleCombo.SelectedIndex = this.nextStyleCombo.ItemsCount - 1;
                }

                // Char styles have no next paragraph style, so the combo is disabled and its
                // selection cleared.
                if (this.styleTypeCombo.SelectedIndex == (int)StylePropertiesDlg.StyleType.FORMAT_CHAR)
                {
                    this.nextStyleCombo.IsEnabled = false;
                    this.nextStyleCombo.SelectedIndex = -1;
                }
                else
                {
                    this.nextStyleCombo.IsEnabled = true;
                }
            }

            if (editMode)
            {
                // The body style's base and type are locked; in edit mode the type combo also ends
                // up disabled for other styles.
                if (this.editStyleIndex == (int)StyleIndex.BODY) // 바탕글은 변경 불가
                {
                    this.styleStandardCombo.IsEnabled = false;
                    this.styleTypeCombo.IsEnabled = false;
                }
                else
                {
                    this.styleStandardCombo.IsEnabled = true;
                    if (this.isStyleTypeTwoMenu)
                    {
                        this.styleTypeCombo.IsEnabled = true;
                    }
                    else
                    {
                        this.styleTypeCombo.IsEnabled = false;
                    }
                    this.styleTypeCombo.IsEnabled = false;
                }
            }
            else
            {
                // Add mode copies the base into the change set and forces the type to paragraph,
                // overriding the type chosen earlier in this method.
                this.setChangeStyleStatus.SetInt(
                    StyleItemBase,
                    ItemAttrDefault,
                    this.setDlgStyleStatus.GetInt(StyleItemBase));
                this.styleTypeCombo.SelectedIndex = (int)StylePropertiesDlg.StyleType.FORMAT_PARA;
                this.setChangeStyleStatus.SetInt(
                    StyleItemType,
                    ItemAttrDoWork,
                    (int)StylePropertiesDlg.StyleType.FORMAT_PARA);
            }
        }

        /// <summary>
        /// Rebuilds the property combos from setDlgStyleStatus after DrawPreview has synchronised
        /// it, re-reading the mode from Set first.
        /// </summary>
        private void UpdateComponentProperty()
        {
            HwordMarkerProxy mkr = HwordFrameManager.Instance.ActiveFrame.Marker;

            DataSource styleTypeDS =
                HwordApp.DataSourceManager.GetAt("IDD_HwordStyleType");

            /* 1. editMode is updated for the cases when the style is deleted or modified */
            this.editMode = this.Set.GetUInt((int)ItemId.IDC_EditMode) == 1;

            /* 2. setting the style type */ // 문단 - hanger indent/hanger subindent 
            if (this.styleTypeCombo != null)
            {
                // The type list is cleared and refilled, so the char entry can be removed again
                // according to the current type.
                this.styleTypeCombo.RemoveAll();
                DataSource tmpDS = HwordApp.DataSourceManager.GetAt("IDD_StylePropertiesType");
                foreach (Data i in tmpDS)
                {
                    this.styleTypeCombo.AddItem(new Data(i.Caption, null));
                }

                // The same two-entry rule as at initialisation applies, but it now uses the type
                // that DrawPreview copied into the working status.
                int styleStatusType =
                    this.setDlgStyleStatus.GetInt(StyleItemType);
                if (this.editMode && styleStatusType == 0)
                {
                    this.isStyleTypeTwoMenu = true;
                    this.styleTypeCombo.RemoveItemAt((int)StylePropertiesDlg.StyleType.FORMAT_CHAR);
                }
                else
                {
                    this.isStyleTypeTwoMenu = false;
                }
                if (this.editMode && this.isStyleTypeTwoMenu && styleStatusType == 2)
                {
                    styleStatusType = (int)StylePropertiesDlg.StyleType.FORMAT_CHAR;
                }
                this.styleTypeCombo.SelectedIndex = styleStatusType;
                this.setChangeStyleStatus.SetInt(
                    StyleItemType,
                    ItemAttrDoWork,
                    styleStatusType);
            }

            /* 3. setting the standard style */
            System.ValueType[] styleList = mkr.GetNextStyleListIndex(this.styleTypeCombo.SelectedIndex);

            /* 4. setting a standard style */
            if (this.styleStandardCombo != null)
            {
                // The "none" entry is re-added at index 0, keeping the convention that
                // StyleStandardCombo_Commanding relies on.
                this.styleStandardCombo.RemoveAll();
                this.styleStandardCombo.AddItem(new Data(base.Engine.StringManager.GetString("IDS_StyleNo"), null));

                int curStyleIndex = this.setDlgStyleStatus.GetInt(StyleItemBase);
                foreach (int styleIndex in styleList)
                {
                    if (this.editStyleIndex != styleIndex)
                    {
                        int styleListType = mkr.GetStyleType(styleIndex);

                        Data tmpItem = new Data(
                            this.GetDisplayStyleName(styleIndex),
                            styleTypeDS.GetImage(styleListType), styleIndex);

                        this.styleStandardCombo.AddItem(tmpItem);

                        if (curStyleIndex == styleIndex)
                        {
                            this.styleStandardCombo.SelectedIndex = this.styleStandardCombo.ItemsCount - 1;
                        }
                    }
                }
                if (this.styleStandardCombo.SelectedIndex == -1)
                {
                    this.styleStandardCombo.SelectedIndex = 0;
                }
            }

            /* 5. setting the next style to apply */
            if (this.nextStyleCombo != null)
            {
                this.nextStyleCombo.RemoveAll();
                // Unlike at initialisation, a -1 next style is not mapped to the style's own index
                // here. DrawPreview already stores that mapping into setDlgStyleStatus.
                int curStyleIndex = this.setDlgStyleStatus.GetInt(StyleItemNext);
                foreach (int styleIndex in styleList)
                {
                    int listType = mkr.GetStyleType(styleIndex);
                    Data tmpItem = new Data(
                        this.GetDisplayStyleName(styleIndex),
                        styleTypeDS.GetImage(listType),
                        styleIndex);
                    this.nextStyleCombo.AddItem(tmpItem);
                    if (curStyleIndex == styleIndex)
                    {
                        this.nextStyleCombo.SelectedIndex = this.nextStyleCombo.ItemsCount - 1;
                    }
                }

                if (this.styleTypeCombo.SelectedIndex == (int)StylePropertiesDlg.StyleType.FORMAT_CHAR)
                {
                    this.nextStyleCombo.IsEnabled = false;
                    this.nextStyleCombo.SelectedIndex = -1;
                }
                else
                {
                    this.nextStyleCombo.IsEnabled = true;
                }
                // The placeholder entry for the new style is appended after the enable check, so
                // in add mode it ends up selected even for a char type.
                if (!this.editMode)
                {
                    string tmpCaption = this.styleNameEdit.Text;
                    int styleType = this.setChangeStyleStatus.GetInt(StyleItemType);
                    Data tmpItem = new Data(tmpCaption, styleTypeDS.GetImage(styleType), -1);
                    this.nextStyleCombo.AddItem(tmpItem);
                    this.nextStyleCombo.SelectedIndex = this.nextStyleCombo.ItemsCount - 1;
                }
            }

            if (editMode)
            {
                if (this.editStyleIndex == (int)StyleIndex.BODY)    // 바탕글은 변경 불가
                {
                    this.styleStandardCombo.IsEnabled = false;
                    this.styleTypeCombo.IsEnabled = false;
                }
                else
                {
                    this.styleStandardCombo.IsEnabled = true;
                    if (this.isStyleTypeTwoMenu)
                    {
                        this.styleTypeCombo.IsEnabled = true;
                    }
                    else
                    {
                        this.styleTypeCombo.IsEnabled = false;
                    }
                    this.styleTypeCombo.IsEnabled = false;
                }
            }
        }

        /// <summary>
        /// Refreshes the character controls from the working status's character sub-set. It reads
        /// fontLanguageCombo without a null check, and it disposes the sub-set it fetched when it
        /// finishes.
        /// </summary>
        private void UpdateComponentFormat()
        {
            HncParameterSet fontSet = this.setDlgStyleStatus.GetItemSet(StyleItemCharProp);

            string engFontName = fontSet.GetString(FontItemFontList);
            string hanFontName = fontSet.GetString(FontItemFontListHangul);
            string unicodeFontName = fontSet.GetString(FontItemFontListUnicode);
            // When the plain, Hangul and Unicode font names match, the language combo shows ALL;
            // otherwise it falls back to the KOR entry.
            if (engFontName.Equals(hanFontName) && hanFontName.Equals(unicodeFontName))
            {
                this.fontLanguageCombo.SelectedIndex = (int)StylePropertiesDlg.LanguageType.STYLE_LANG_ALL;
            }
            else
            {
                this.fontLanguageCombo.SelectedIndex = (int)StylePropertiesDlg.LanguageType.STYLE_LANG_KOR;
            }

            /* 2-2.2 initialize the size of the font */
            if (this.fontSizeSpinCombo != null)
            {
                float fontSize = 0.0f;
                if (fontSet.ItemExist(FontItemSize))
                {
                    fontSize = fontSet.GetFloat(FontItemSize);
                    this.fontSizeSpinCombo.Cur = fontSize;
                }
                // An absent size leaves fontSize at 0, so both a missing size and a non-positive
                // size set the spin to 0 with don't-care.
                if (fontSize <= 0)
                {
                    this.fontSizeSpinCombo.Cur = 0;
                    this.fontSizeSpinCombo.IsDontCare = true;
                }
            }

            /* 2-2.3 initialize the type of the font */
            if (this.fontListCombo != null)
            {
                if (fontSet.ItemExist(FontItemFontList))
                {
                    string fontName = fontSet.GetString(FontItemFontList);
                    // GetItemIndex maps the font name to its position in the font list combo.
                    this.fontListCombo.SelectedIndex = this.fontListCombo.GetItemIndex(fontName);
                }
            }

            /* 2-2.4 initialize the color of the font */
            if (this.fontColorButton != null)
            {
                if (fontSet.ItemExist(FontItemColor))
                {
                    HncParameterSet colorSet = fontSet.GetItemSet(FontItemColor);
                    // The color sub-set is converted with its scheme attached, then released,
                    // because ColorInfo keeps no reference to it.
                    this.fontColorButton.ColorInfo = this.GetColorInfo(colorSet);
                    colorSet.Dispose();
                    colorSet = null;
                }
                // A null ColorInfo, either from conversion or because no UI helper was found, is
                // shown as the "auto" caption.
                if (this.fontColorButton.ColorInfo == null)
                {
                    this.fontColorButton.Caption = base.Engine.StringManager.GetString("IDS_Auto");
                }
            }

            /* 2-3 controlling buttons */
            if ((this.boldButton != null) && fontSet.ItemExist(FontItemBold))
            {
                // Flags are read as integers, and any positive value checks the button. A missing
                // item leaves the button's previous state unchanged.
                this.boldButton.IsChecked = fontSet.GetInt(FontItemBold) > 0;
            }

            if ((this.italicButton != null) && fontSet.ItemExist(FontItemItalic))
            {
                this.italicButton.IsChecked = fontSet.GetInt(FontItemItalic) > 0;
            }

            if ((this.underlineButton != null) && fontSet.ItemExist(FontItemUnderlineType))
            {
                this.underlineButton.IsChecked = fontSet.GetInt(FontItemUnderlineType) > 0;
            }
            fontSet.Dispose();
            fontSet = null;
        }

        /// <summary>
        /// Wires up the paragraph buttons and the two format-dialog buttons, checks the alignment
        /// and line-spacing buttons from the working status, and finally draws the first preview.
        /// </summary>
        private void InitComponentParagraph()
        {
            // setting the paragraph format
            HncParameterSet paraSet = this.setDlgStyleStatus.GetItemSet(StyleItemParaProp);

            this.alignButton[(int)StylePropertiesDlg.Alignment.ALIGNMENTLEFT] = this.Find("IDC_Button_ParaLeft") as Button;
            this.alignButton[(int)StylePropertiesDlg.Alignment.ALIGNMENTCENTER] = this.Find("IDC_Button_ParaCenter") as Button;
            this.alignButton[(int)StylePropertiesDlg.Alignment.ALIGNMENTRIGHT] = this.Find("IDC_Button_ParaRight") as Button;

            foreach (Button theButton in alignButton)
            {
                if (theButton != null)
                {
                    theButton.Commanding += new EventHandler(this.AlignButton_Commanding);
                }
            }

            // Only stored values 0, 1 and 2 check a button; other alignments leave all three
            // unchecked.
            if (paraSet.ItemExist(ParaItemAlignHorz))
            {
                int align = paraSet.GetInt(ParaItemAlignHorz);
                switch (align)
                {
                    case (int)StylePropertiesDlg.Alignment.ALIGNMENTLEFT:
                        alignButton[(int)StylePropertiesDlg.Alignment.ALIGNMENTLEFT].IsChecked = true;
                        break;
                    case (int)StylePropertiesDlg.Alignment.ALIGNMENTCENTER:
                        alignButton[(int)StylePropertiesDlg.Alignment.ALIGNMENTCENTER].IsChecked = true;
                        break;
                    case (int)StylePropertiesDlg.Alignment.ALIGNMENTRIGHT:
                        alignButton[(int)StylePropertiesDlg.Alignment.ALIGNMENTRIGHT].IsChecked = true;
                        break;
                    default:
                        break;
                }
            }

            this.lineButton[(int)StylePropertiesDlg.Spacing.SPACING_1] = this.Find("IDC_Button_Line1") as Button;
            this.lineButton[(int)StylePropertiesDlg.Spacing.SPACING_15] = this.Find("IDC_Button_Line2") as Button;
            this.lineButton[(int)StylePropertiesDlg.Spacing.SPACING_2] = this.Find("IDC_Button_Line3") as Button;

            foreach (Button theButton in lineButton)
            {
                if (theButton != null)
                {
                    theButton.Commanding += new EventHandler(this.LineButton_Commanding);
                }
            }

            float lineHeight = 0.0f;
            if (paraSet.ItemExist(ParaItemLineSpacing))
            {
                // Stored as an int and widened to float, so the division below is floating point.
                // For example, 300 gives 300 / 12 / 20 = 1.25, which checks no button.
                lineHeight = paraSet.GetInt(ParaItemLineSpacing);
            }
            if (lineHeight > 0)
            {
                lineHeight = (lineHeight / 12) / StylePropertiesDlg.twipsPerPoint;
            }
            {
                // At most one button matches, since the three multipliers differ. Non-positive or
                // missing spacing stays 0 and matches none.
                for (int i = (int)StylePropertiesDlg.Spacing.SPACING_1; i <= (int)StylePropertiesDlg.Spacing.SPACING_2; i++)
                {
                    if (lineHeight == StylePropertiesDlg.lineSpacing[i])
                    {
                        lineButton[i].IsChecked = true;
                    }
                }
            }

            this.increaseSpacingButton = this.Find("IDC_Button_IncreaseSpacing") as Button;
            if (this.increaseSpacingButton != null)
            {
                this.increaseSpacingButton.Commanding += new EventHandler(this.SpacingButton_Commanding);
            }

            this.decreaseSpacingButton = this.Find("IDC_Button_DecreaseSpacing") as Button;
            if (this.decreaseSpacingButton != null)
            {
                this.decreaseSpacingButton.Commanding += new EventHandler(this.SpacingButton_Commanding);
            }

            // The decrease-margin button is the outdent control and the increase-margin button is
            // the indent control; both share one handler that tells them apart by sender.
            this.outdentButton = this.Find("IDC_Button_DecreaseMargin") as Button;
            if (this.outdentButton != null)
            {
                this.outdentButton.Commanding += new EventHandler(this.IndentOutdentButton_Commanding);
            }

            this.indentButton = this.Find("IDC_Button_IncreaseMargin") as Button;
            if (this.indentButton != null)
            {
                this.indentButton.Commanding += new EventHandler(this.IndentOutdentButton_Commanding);
            }

            Button formatCharButton = this.Find("IDC_Button_FormatChar") as Button;
            if (formatCharButton != null)
            {
                formatCharButton.Commanding += new EventHandler(this.FormatChar_Commanding);
            }

            this.formatParagraphButton = this.Find("IDC_Button_FormatPara") as Button;
            if (this.formatParagraphButton != null)
            {
                this.formatParagraphButton.Commanding += new EventHandler(this.FormatParagraph_Commanding);
            }
            paraSet.Dispose();
            paraSet = null;

            // The preview is drawn last, once all the buttons exist, so DrawPreview can sync the
            // working status before any user action.
            this.stylePreview = this.Find("IDC_Preview_Style") as StyleDlgPreview;

            if (this.stylePreview != null)
            {
                this.DrawPreview();
            }
        }

        /// <summary>
        /// Resets and re-checks the alignment and line buttons from the working status, then
        /// enables paragraph controls only for paragraph or connected styles.
        /// </summary>
        private void UpdateComponentParagraph()
        {
            // setting the paragraph format
            HncParameterSet paraSet = this.setDlgStyleStatus.GetItemSet(StyleItemParaProp);

            // All alignment buttons are cleared first, so a stale check cannot survive when the
            // stored alignment is outside 0 to 2.
            foreach (Button theButton in alignButton)
            {
                if (theButton != null)
                {
                    theButton.IsChecked = false;
                }
            }

            if (paraSet.ItemExist(ParaItemAlignHorz))
            {
                int align = paraSet.GetInt(ParaItemAlignHorz);
                switch (align)
                {
                    case (int)StylePropertiesDlg.Alignment.ALIGNMENTLEFT:
                        alignButton[(int)StylePropertiesDlg.Alignment.ALIGNMENTLEFT].IsChecked = true;
                        break;
                    case (int)StylePropertiesDlg.Alignment.ALIGNMENTCENTER:
                        alignButton[(int)StylePropertiesDlg.Alignment.ALIGNMENTCENTER].IsChecked = true;
                        break;
                    case (int)StylePropertiesDlg.Alignment.ALIGNMENTRIGHT:
                        alignButton[(int)StylePropertiesDlg.Alignment.ALIGNMENTRIGHT].IsChecked = true;
                        break;
                    default:
                        break;
                }
            }

            foreach (Button theButton in lineButton)
            {
                theButton.IsChecked = false;
            }

            float lineHeight = 0.0f;
            if (paraSet.ItemExist(ParaItemLineSpacing)) //행간
            {
                lineHeight = paraSet.GetInt(ParaItemLineSpacing);
            }
            if (lineHeight > 0)
            {
                lineHeight = (lineHeight / 12) / StylePropertiesDlg.twipsPerPoint;
            }
            {
                for (int i = (int)StylePropertiesDlg.Spacing.SPACING_1; i <= (int)StylePropertiesDlg.Spacing.SPACING_2; i++)
                {
                    if (lineHeight == StylePropertiesDlg.lineSpacing[i])
                    {
                        lineButton[i].IsChecked = true;
                    }
                }

                // Char styles have no paragraph properties, so every paragraph control, including
                // the paragraph format dialog button, is disabled for them.
                bool isEnableItem = this.styleTypeCombo.SelectedIndex == (int)StyleType.FORMAT_PARA
                    || this.styleTypeCombo.SelectedIndex == (int)StyleType.FORMAT_CONNECT;
                foreach (Button btn in this.alignButton)
                {
                    if (btn != null)
                    {
                        btn.IsEnabled = isEnableItem;
                    }
                }

                foreach (Button btn in this.lineButton)
                {
                    btn.IsEnabled = isEnableItem;
                }

                this.increaseSpacingButton.IsEnabled = isEnableItem;
                this.decreaseSpacingButton.IsEnabled = isEnableItem;
                this.indentButton.IsEnabled = isEnableItem;
                this.outdentButton.IsEnabled = isEnableItem;
                this.formatParagraphButton.IsEnabled = isEnableItem;

                paraSet.Dispose();
                paraSet = null;
            }
        }

        /// <summary>
        /// Fills the given set with the defaults for a style. It first writes the index and the
        /// replace flag, then lets a frame action overwrite or extend the set through GetDefault.
        /// If the action cannot be created, the set keeps only those two items.
        /// </summary>
        private void GetStyleStatus(int styleIndex, ref HncParameterSet set, bool isModified = false)
        {
            /* 스타일 설정 초기화 */
            set.SetInt(StyleItemIndex, ItemAttrDefault, styleIndex);
            if (isModified)
            {
                set.SetInt(StyleItemReplaceFlag, ItemAttrDefault, 1);
            }
            else
            {
                set.SetInt(StyleItemReplaceFlag, ItemAttrDefault, 0);
            }

            HwordApp.CommandManager.GetCommand("StyleStatus");
            // Numeric action id used as it stands; the action is created on the active frame and
            // disposed after filling the set.
            int hwcBaseAction = 54757;

            HncAction action = HwordFrameManager.Instance.ActiveFrame.CreateAction(hwcBaseAction);
            if (action == null)
            {
                return;
            }
            action.GetDefault(set);
            action.Dispose();
        }

        /// <summary>
        /// Converts a color sub-set and attaches the document's color scheme. It returns null when
        /// no UI helper is found, even if the conversion produced a color, and returns the color
        /// without a scheme when the helper returns no colors.
        /// </summary>
        private ColorInfo GetColorInfo(HncParameterSet colorSet)
        {
            ColorInfo color = HwordParameterSetUtil.ToColorInfo(colorSet);

            if (color != null)
            {
                HwordUIHelper ui = HwordFrame.GetUIHelper();

                if (ui == null)
                {
                    return null;
                }

                if (ui != null)
                {
                    HncParameterSet colors = ui.GetParameterSet(ParameterType.COLORS, -1, -1);
                    if (colors != null)
                    {
                        ColorScheme scheme = ParameterSetUtil.ToColorScheme(colors);
                        color.ColorSchemeRef = scheme;
                    }
                }
            }

            return color;
        }

        /// <summary>
        /// Merges the user's edits with style defaults, sends the result to the preview control,
        /// and copies it into setDlgStyleStatus so that later reads see the edited style. Every
        /// handler that changes the style calls this.
        /// </summary>
        private void DrawPreview()
        {
            if (this.stylePreview == null)
            {
                return;
            }

            // Each sub-set of the change set goes through GetDifference against the same sub-set
            // of the snapshot and is stored back, so the change set is always measured against the
            // starting style.
            if (setChangeStyleStatus.ItemExist(StyleItemCharProp))
            {
                HncParameterSet changedCharProp = setChangeStyleStatus.GetItemSet(StyleItemCharProp);
                HncParameterSet originalCharProp = setOriginalStyleStatus.GetItemSet(StyleItemCharProp);
                changedCharProp.GetDifference(originalCharProp);
                setChangeStyleStatus.SetItemSet(StyleItemCharProp, changedCharProp);
                originalCharProp.Dispose();
                originalCharProp = null;
                changedCharProp.Dispose();
                changedCharProp = null;
            }

            if (setChangeStyleStatus.ItemExist(StyleItemParaProp))
            {
                HncParameterSet changedCharProp = setChangeStyleStatus.GetItemSet(StyleItemParaProp);
                HncParameterSet originalCharProp = setOriginalStyleStatus.GetItemSet(StyleItemParaProp);
                changedCharProp.GetDifference(originalCharProp);
                setChangeStyleStatus.SetItemSet(StyleItemParaProp, changedCharProp);
                originalCharProp.Dispose();
                originalCharProp = null;
                changedCharProp.Dispose();
                changedCharProp = null;
            }

            // Generate a preview of the changed style.
            HncParameterSet style_set = new HncParameterSet(StyleSetId);
            setChangeStyleStatus.Clone(style_set);
            if (editMode)
            {
                this.GetStyleStatus(setDlgStyleStatus.GetInt(StyleItemIndex), ref style_set, true);
            }
            else
            {
                this.GetStyleStatus(setDlgStyleStatus.GetInt(StyleItemBase), ref style_set, true);
            }

            // The preview control's existing set is reused when present, so items this method does
            // not write are kept between redraws.
            HncParameterSet previewDlgSet = this.stylePreview.Set;
            if (previewDlgSet == null)
            {
                previewDlgSet = new HncParameterSet(PreviewSetId);
            }
            HncParameterSet previewStyleSet;
            if (previewDlgSet.ItemExist(PreviewItemChangeInfo))
            {
                previewStyleSet = previewDlgSet.GetItemSet(PreviewItemChangeInfo);
            }
            else
            {
                previewStyleSet = new HncParameterSet(StyleSetId);
            }

            if (editMode)
            {
                previewDlgSet.SetInt(PreviewItemIsAdd, ItemAttrDoWork, 0);
            }
            else
            {
                previewDlgSet.SetInt(PreviewItemIsAdd, ItemAttrDoWork, 1);
            }
            previewDlgSet.SetInt(
                PreviewItemStyleIndex,
                ItemAttrDefault,
                this.setDlgStyleStatus.GetInt(StyleItemIndex));

            // Only items present in style_set are copied, so an item absent from style_set keeps
            // whatever value the preview's change info already held.
            if (style_set.ItemExist(StyleItemIndex))
            {
                previewStyleSet.SetInt(
                    StyleItemIndex, ItemAttrDefault,
                    style_set.GetInt(StyleItemIndex));
            }

            if (style_set.ItemExist(StyleItemType))
            {
                previewStyleSet.SetInt(
                    StyleItemType, ItemAttrDoWork,
                    style_set.GetInt(StyleItemType));
            }

            if (style_set.ItemExist(StyleItemBase))
            {
                previewStyleSet.SetInt(
                    StyleItemBase, ItemAttrDefault,
                    style_set.GetInt(StyleItemBase));
            }

            if (style_set.ItemExist(StyleItemNext))
            {
                previewStyleSet.SetInt(
                    StyleItemNext, ItemAttrDefault,
                    style_set.GetInt(StyleItemNext));
            }

            if (style_set.ItemExist(StyleItemCharProp))
            {
                HncParameterSet charProp = style_set.GetItemSet(StyleItemCharProp);
                previewStyleSet.SetItemSet(StyleItemCharProp, charProp);
                charProp.Dispose();
                charProp = null;
            }

            if (style_set.ItemExist(StyleItemParaProp))
            {
                HncParameterSet paraProp = style_set.GetItemSet(StyleItemParaProp);
                previewStyleSet.SetItemSet(StyleItemParaProp, paraProp);
                paraProp.Dispose();
                paraProp = null;
            }

            if (style_set.ItemExist(StyleItemEnableCharProp))
            {
                previewStyleSet.SetInt(
                    StyleItemEnableCharProp, ItemAttrDefault,
                    style_set.GetInt(StyleItemEnableCharProp));
            }

            if (style_set.ItemExist(StyleItemEnableParaProp))
            {
                previewStyleSet.SetInt(
                    StyleItemEnableParaProp, ItemAttrDefault,
                    style_set.GetInt(StyleItemEnableParaProp));
            }

            if (style_set.ItemExist(StyleItemKerning))
            {
                previewStyleSet.SetInt(
                    StyleItemKerning, ItemAttrDefault,
                    style_set.GetInt(StyleItemKerning));
            }

            if (style_set.ItemExist(StyleItemApplyNextStyle))
            {
                previewStyleSet.SetInt(
                    StyleItemApplyNextStyle, ItemAttrDefault,
                    style_set.GetInt(StyleItemApplyNextStyle));
            }

            previewDlgSet.SetItemSet(PreviewItemChangeInfo, previewStyleSet);
            previewStyleSet.Dispose();
            previewStyleSet = null;

            // The set is assigned back so the control holds the new or updated set, and
            // InvalidateVisual forces a redraw with it.
            this.stylePreview.Set = previewDlgSet;
            this.stylePreview.InvalidateVisual();

            // Synchronize the changed style for OK button.
            this.setDlgStyleStatus.SetInt(
                StyleItemIndex, ItemAttrDefault,
                style_set.GetInt(StyleItemIndex));
            this.setDlgStyleStatus.SetInt(
                StyleItemType, ItemAttrDoWork,
                style_set.GetInt(StyleItemType));
            this.setDlgStyleStatus.SetInt(
                StyleItemBase, ItemAttrDefault,
                style_set.GetInt(StyleItemBase));

            int nextStyleNum = style_set.GetInt(StyleItemNext);
            int curType = style_set.GetInt(StyleItemType);
            // As at initialisation, a -1 next style on a paragraph or connected style is stored as
            // the style's own index; char styles keep -1.
            if (nextStyleNum == -1 && (curType == (int)StyleType.FORMAT_PARA || curType == (int)StyleType.FORMAT_CONNECT))
            {
                this.setDlgStyleStatus.SetInt(StyleItemNext,
                    ItemAttrDefault,
                    style_set.GetInt(StyleItemIndex));
            }
            else
            {
                this.setDlgStyleStatus.SetInt(StyleItemNext,
                    ItemAttrDefault,
                    style_set.GetInt(StyleItemNext));
            }

            // These sub-sets are read without an existence check; they are assumed to exist after
            // GetStyleStatus.
            HncParameterSet charProp2 = style_set.GetItemSet(StyleItemCharProp);
            HncParameterSet paraProp2 = style_set.GetItemSet(StyleItemParaProp);

            this.setDlgStyleStatus.SetItemSet(StyleItemCharProp, charProp2);
            this.setDlgStyleStatus.SetItemSet(StyleItemParaProp, paraProp2);

            this.setDlgStyleStatus.SetInt(StyleItemEnableCharProp,
                ItemAttrDefault,
                style_set.GetInt(StyleItemEnableCharProp));
            this.setDlgStyleStatus.SetInt(StyleItemEnableParaProp,
                ItemAttrDefault,
                style_set.GetInt(StyleItemEnableParaProp));
            this.setDlgStyleStatus.SetInt(StyleItemKerning,
                ItemAttrDefault,
                style_set.GetInt(StyleItemKerning));
            this.setDlgStyleStatus.SetInt(StyleItemApplyNextStyle,
                ItemAttrDefault,
                style_set.GetInt(StyleItemApplyNextStyle));

            paraProp2.Dispose();
            paraProp2 = null;
            charProp2.Dispose();
            charProp2 = null;

            style_set.Dispose();
            style_set = null;

        }

        /***** start of event handlers *****/

        private void StyleTypeCombo_Commanding(object sender, EventArgs e)
        {
            // In add mode, choosing char clears and disables the next-style combo right away,
            // before the change set is updated.
            if (!this.editMode && this.styleTypeCombo.SelectedIndex == (int)StyleType.FORMAT_CHAR)
            {
                this.nextStyleCombo.SelectedIndex = -1;
                this.nextStyleCombo.IsEnabled = false;
            }
            int tmpSelectedType = this.styleTypeCombo.SelectedIndex;
            // With the char entry removed from the combo, index 1 means connected, so it is stored
            // as FORMAT_CONNECT (2).
            if (this.isStyleTypeTwoMenu && tmpSelectedType == (int)StyleType.FORMAT_CHAR)
            {
                tmpSelectedType = (int)StyleType.FORMAT_CONNECT;
            }
            this.setChangeStyleStatus.SetInt(StyleItemType, ItemAttrDoWork, tmpSelectedType);

            if (tmpSelectedType == (int)StylePropertiesDlg.StyleType.FORMAT_CHAR)
            {
                // For a new char style whose base is not itself a char style, the base is replaced
                // by the marker's default run style, so a char style is never based on a paragraph
                // style.
                int stlIndex = this.setChangeStyleStatus.GetInt(StyleItemBase);//선택한 스타일 인덱스
                int curStlType = HwordApp.Marker.GetStyleType(stlIndex); //해당 스타일의 타입

                if(tmpSelectedType != curStlType) //부여된 스타일의 타입과 선택한 스타일의 타입이 다를 경우
                    this.setChangeStyleStatus.SetInt(StyleItemBase, ItemAttrDefault, HwordApp.Marker.GetDefaultRunStyleIndex());

                // Paragraph-only items are removed from the change set so that the char style does
                // not carry them.
                this.setChangeStyleStatus.RemoveItem(StyleItemNext);
                this.setChangeStyleStatus.RemoveItem(StyleItemParaProp);
                this.setChangeStyleStatus.RemoveItem(StyleItemEnableParaProp);
                this.setChangeStyleStatus.RemoveItem(StyleItemApplyNextStyle);
            }
            else
            {
                // Moving to a paragraph or connected type restores the base and next styles
                // captured at initialisation, undoing the changes made for a char type. Values of
                // -1 are skipped.
                if (this.initStandardStyleIndex > -1)
                {
                    this.setChangeStyleStatus.SetInt(StyleItemBase, ItemAttrDefault, this.initStandardStyleIndex);
                }
                if (this.initNextStyleIndex > -1)
                {
                    this.setChangeStyleStatus.SetInt(StyleItemNext, ItemAttrDefault, this.initNextStyleIndex);
                }
            }
            // In two-entry mode the preview and controls are left as they are; otherwise the
            // preview is merged first and the controls are rebuilt from the synced status.
            if (!this.isStyleTypeTwoMenu) // 글자/문단 형식, 문단 형식 -> 문단 모양 바뀜
            {
                this.DrawPreview();
                this.UpdateComponent();
            }
        }

        private void StyleStandardCombo_Commanding(object sender, EventArgs e)
        {
            int indexSet;
            // Index 0 is the "none" entry and is stored as base -1; any other entry stores the
            // style index kept in its Tag.
            if (this.styleStandardCombo.SelectedIndex != 0) // 없음
            {
                indexSet = (int)this.styleStandardCombo.GetItemAt(this.styleStandardCombo.SelectedIndex).Tag;
            }
            else
            {
                indexSet = -1;
            }
            this.setChangeStyleStatus.SetInt(
                StyleItemBase, ItemAttrDefault, indexSet);
            // The base change alters the defaults merged in DrawPreview, so the preview is redrawn
            // and then the controls are rebuilt from the synced status.
            this.DrawPreview();
            this.UpdateComponent();
        }

        private void NextStyleCombo_Commanding(object sender, EventArgs e)
        {
            // Stores the Tag of the chosen entry, which is -1 for the new-style placeholder in add
            // mode; the preview is not redrawn for this change.
            int indexSet = (int)this.nextStyleCombo.GetItemAt(this.nextStyleCombo.SelectedIndex).Tag;
            this.setChangeStyleStatus.SetInt(
                StyleItemNext, ItemAttrDefault, indexSet);
        }

        /// <summary>
        /// Moves the font list combo to the font currently stored for the chosen language, reading
        /// from the working status. ALL selects a font only when all three names agree; otherwise
        /// the list is cleared to -1.
        /// </summary>
        private void FormatLanguageCombo_Commanding(object sender, EventArgs e)
        {
            HncParameterSet fontSet =
                this.setDlgStyleStatus.GetItemSet(StyleItemCharProp);

            int curIdx = -1;
            switch (this.fontLanguageCombo.SelectedIndex)
            {
                case (int)StylePropertiesDlg.LanguageType.STYLE_LANG_ALL:
                    string engFontName = fontSet.GetString(FontItemFontList);
                    string hanFontName = fontSet.GetString(FontItemFontListHangul);
                    string unicodeFontName = fontSet.GetString(FontItemFontListUnicode);
                    if (engFontName.Equals(hanFontName) && hanFontName.Equals(unicodeFontName))
                    {
                        curIdx = this.fontListCombo.GetItemIndex(engFontName);
                    }
                    break;
                case (int)StylePropertiesDlg.LanguageType.STYLE_LANG_KOR:
                    string korFontName = fontSet.GetString(FontItemFontList);
                    curIdx = this.fontListCombo.GetItemIndex(korFontName);
                    break;
                case (int)StylePropertiesDlg.LanguageType.STYLE_LANG_ENG:
                    string engAllFontName = fontSet.GetString(FontItemFontListHangul);
                    curIdx = this.fontListCombo.GetItemIndex(engAllFontName);
                    break;
                case (int)StylePropertiesDlg.LanguageType.STYLE_LANG_DUAL:
                    string dualFontName = fontSet.GetString(FontItemFontListUnicode);
                    curIdx = this.fontListCombo.GetItemIndex(dualFontName);
                    break;
            }

            this.fontListCombo.SelectedIndex = curIdx;

            fontSet.Dispose();
            fontSet = null;
        }

        /// <summary>
        /// Writes the chosen font name into the change set's character sub-set, creating that
        /// sub-set when absent. Which font items receive the name depends on the language combo,
        /// and ALL writes to all three.
        /// </summary>
        private void FontListCombo_Commanding(object sender, EventArgs e)
        {
            // Get the name of the currently selected font
            string fontName =
                this.fontListCombo.GetItemAt(
                this.fontListCombo.SelectedIndex).Caption;
            HncParameterSet changedFontSet;
            // This create-or-fetch step is repeated by each character handler, so edits accumulate
            // in one sub-set inside the change set.
            if (!setChangeStyleStatus.ItemExist(StyleItemCharProp))
            {
                changedFontSet = new HncParameterSet(FontSetId);
            }
            else
            {
                changedFontSet = setChangeStyleStatus.GetItemSet(StyleItemCharProp);
            }

            // Set changed font name with parameter set
            switch (this.fontLanguageCombo.SelectedIndex)
            {
                case (int)StylePropertiesDlg.LanguageType.STYLE_LANG_ALL:
                    {
                        string fontCaption = fontName;
                        changedFontSet.SetString(FontItemFontList, fontCaption);
                        changedFontSet.SetString(FontItemFontListHangul, fontCaption);
                        changedFontSet.SetString(FontItemFontListUnicode, fontCaption);
                    }
                    break;
                case (int)StylePropertiesDlg.LanguageType.STYLE_LANG_KOR:
                    {
                        string engFontName = fontName;
                        changedFontSet.SetString(FontItemFontList, engFontName);
                    }
                    break;
                case (int)StylePropertiesDlg.LanguageType.STYLE_LANG_ENG:
                    {
                        string hanFontName = fontName;
                        changedFontSet.SetString(FontItemFontListHangul, hanFontName);
                    }
                    break;
                case (int)StylePropertiesDlg.LanguageType.STYLE_LANG_DUAL:
                    {
                        string unicodeFontName = fontName;
                        changedFontSet.SetString(FontItemFontListUnicode, unicodeFontName);
                    }
                    break;
            }

            this.setChangeStyleStatus.SetItemSet(StyleItemCharProp, changedFontSet);

            changedFontSet.Dispose();
            changedFontSet = null;

            this.DrawPreview();
        }

        private void FontSizeSpinCombo_Commanding(object sender, EventArgs e)
        {
            SpinCombo fSpinCombo = sender as SpinCombo;

            // No size is written while the spin combo is in the don't-care state, so an unknown
            // size is not replaced by 0.
            if (fSpinCombo.IsDontCare == false)
            {
                HncParameterSet changedFontSet;

                if (!setChangeStyleStatus.ItemExist(StyleItemCharProp))
                {
                    changedFontSet = new HncParameterSet(FontSetId);
                }
                else
                {
                    changedFontSet = setChangeStyleStatus.GetItemSet(StyleItemCharProp);
                }

                changedFontSet.SetFloat(FontItemSize, ItemAttrRecalc, (float)fSpinCombo.Cur);

                setChangeStyleStatus.SetItemSet(StyleItemCharProp, changedFontSet);

                changedFontSet.Dispose();
                changedFontSet = null;

                this.DrawPreview();
            }
        }

        /// <summary>
        /// Writes a color into the character edits; a null ColorInfo is stored as the
        /// automatic-color set rather than being left out.
        /// </summary>
        private void FontColorChanged(ColorInfo colorInfo)
        {
            HncParameterSet changedFontSet;

            if (!setChangeStyleStatus.ItemExist(StyleItemCharProp))
            {
                changedFontSet = new HncParameterSet(FontSetId);
            }
            else
            {
                changedFontSet = setChangeStyleStatus.GetItemSet(StyleItemCharProp);
            }

            HncParameterSet colorSet;
            if (colorInfo == null)
            {
                colorSet = HwordParameterSetUtil.ToAutoColorParameterSet();
            }
            else
            {
                colorSet = HwordParameterSetUtil.ToColorParameterSet(colorInfo);
            }

            changedFontSet.SetItemSet(FontItemColor, colorSet);
            setChangeStyleStatus.SetItemSet(StyleItemCharProp, changedFontSet);

            colorSet.Dispose();
            colorSet = null;

            changedFontSet.Dispose();
            changedFontSet = null;

            this.DrawPreview();
        }

        /// <summary>
        /// Handles the "auto" choice: it checks the auto button, clears the color button so it
        /// shows no specific color, and stores automatic color.
        /// </summary>
        private void AutoColor_Commanding(object sender, EventArgs e)
        {
            Button autoBtn = sender as Button;
            if (autoBtn != null)
            {
                autoBtn.IsChecked = true;
                ColorButton fontColorBtn = this.Find("IDC_ColorButton_FontColor") as ColorButton;
                if (fontColorBtn != null)
                {
                    fontColorBtn.ColorInfo = null;
                }
            }
            this.FontColorChanged(null);
        }

        /// <summary>
        /// Ignores senders that are not a ColorPicker; otherwise applies the picker's current
        /// color.
        /// </summary>
        private void ColorPicker_CurrentColorChanged(object sender, EventArgs e)
        {
            ColorPicker picker = sender as ColorPicker;

            if (picker == null)
            {
                return;
            }

            this.FontColorChanged(picker.CurrentColor);
        }

        private void BoldButton_Commanding(object sender, EventArgs e)
        {
            // The handler flips the check itself, then stores 1 or 0 to match the new state and
            // redraws.
            this.boldButton.IsChecked = !this.boldButton.IsChecked;
            bool isBoldValue = this.boldButton.IsChecked == true ? true : false;
            HncParameterSet changedFontSet;
            if (!setChangeStyleStatus.ItemExist(StyleItemCharProp))
            {
                changedFontSet = new HncParameterSet(FontSetId);
            }
            else
            {
                changedFontSet = setChangeStyleStatus.GetItemSet(StyleItemCharProp);
            }
            if (isBoldValue)
            {
                changedFontSet.SetInt(FontItemBold, ItemAttrDefault, 1);
            }
            else
            {
                changedFontSet.SetInt(FontItemBold, ItemAttrDefault, 0);
            }
            setChangeStyleStatus.SetItemSet(StyleItemCharProp, changedFontSet);

            changedFontSet.Dispose();
            changedFontSet = null;

            this.DrawPreview();
        }

        private void ItalicButton_Commanding(object sender, EventArgs e)
        {
            this.italicButton.IsChecked = !this.italicButton.IsChecked;

            bool isItalicValue = this.italicButton.IsChecked == true ? true : false;
            HncParameterSet changedFontSet;

            if (!setChangeStyleStatus.ItemExist(StyleItemCharProp))
            {
                changedFontSet = new HncParameterSet(FontSetId);
            }
            else
            {
                changedFontSet = setChangeStyleStatus.GetItemSet(StyleItemCharProp);
            }
            if (isItalicValue)
            {
                changedFontSet.SetInt(FontItemItalic, ItemAttrDefault, 1);
            }
            else
            {
                changedFontSet.SetInt(FontItemItalic, ItemAttrDefault, 0);
            }
            setChangeStyleStatus.SetItemSet(StyleItemCharProp, changedFontSet);

            changedFontSet.Dispose();
            changedFontSet = null;

            this.DrawPreview();
        }

        private void UnderlineButton_Commanding(object sender, EventArgs e)
        {
            this.underlineButton.IsChecked = !this.underlineButton.IsChecked;

            bool isUnderlineValue = this.underlineButton.IsChecked == true ? true : false;
            HncParameterSet changedFontSet;

            if (!setChangeStyleStatus.ItemExist(StyleItemCharProp))
            {
                changedFontSet = new HncParameterSet(FontSetId);
            }
            else
            {
                changedFontSet = setChangeStyleStatus.GetItemSet(StyleItemCharProp);
            }
            // Turning underline on uses the last underline type, which starts at 1 and is updated
            // whenever the font dialog returns one; turning it off stores 0.
            if (isUnderlineValue)
            {
                changedFontSet.SetInt(FontItemUnderlineType, ItemAttrDefault, this.underlineType);
            }
            else
            {
                changedFontSet.SetInt(FontItemUnderlineType, ItemAttrDefault, 0);
            }
            setChangeStyleStatus.SetItemSet(StyleItemCharProp, changedFontSet);

            changedFontSet.Dispose();
            changedFontSet = null;

            this.DrawPreview();
        }

        private void AlignButton_Commanding(object sender, EventArgs e)
        {
            HncParameterSet changedParaSet;
            int align = 0;
            // Unchecks every button and re-checks only the sender, giving radio behaviour. If the
            // sender matches none, align stays 0.
            for (int index = (int)StylePropertiesDlg.Alignment.ALIGNMENTLEFT; index < alignButton.Length; index++)
            {
                alignButton[index].IsChecked = false;
                if (alignButton[index] == (sender as Button))
                {
                    align = index;
                    alignButton[index].IsChecked = true;
                }
            }

            if (!setChangeStyleStatus.ItemExist(StyleItemParaProp))
            {
                changedParaSet = new HncParameterSet(ParaSetId);
            }
            else
            {
                changedParaSet = setChangeStyleStatus.GetItemSet(StyleItemParaProp);
            }

            changedParaSet.SetInt(ParaItemAlignHorz, ItemAttrDefault, align);
            setChangeStyleStatus.SetItemSet(StyleItemParaProp, changedParaSet);

            changedParaSet.Dispose();
            changedParaSet = null;

            this.DrawPreview();

        }

        private void LineButton_Commanding(object sender, EventArgs e)
        {
            // Stays 0 if the sender is not one of the three line buttons, which would store a
            // spacing of 0.
            float lineSpace = 0.0f;
            HncParameterSet changedParaSet;

            for (
                int index = (int)StylePropertiesDlg.Spacing.SPACING_1;
                index <= (int)StylePropertiesDlg.Spacing.SPACING_2;
                index++)
            {
                lineButton[index].IsChecked = false;
                if (lineButton[index] == (sender as Button))
                {
                    lineSpace = StylePropertiesDlg.lineSpacing[index];
                    lineButton[index].IsChecked = true;
                }
            }
            // A multiplier becomes twips times 12. At 20 twips per point, 2.0 gives 40 * 12 = 480,
            // which InitComponentParagraph reads back as 480 / 12 / 20 = 2.
            lineSpace = HwordUnitConverter.ConvertPointToTwip(lineSpace) * 12;  //12pt == 240twips

            if (!setChangeStyleStatus.ItemExist(StyleItemParaProp))
            {
                changedParaSet = new HncParameterSet(ParaSetId);
            }
            else
            {
                changedParaSet = setChangeStyleStatus.GetItemSet(StyleItemParaProp);
            }
            // Spacing is marked as not fixed whenever a multiplier button is used.
            changedParaSet.SetInt(ParaItemLineSpacingFixed, ItemAttrDefault, 0);
            changedParaSet.SetInt(ParaItemLineSpacing, ItemAttrDefault, (int)lineSpace);

            setChangeStyleStatus.SetItemSet(StyleItemParaProp, changedParaSet);

            changedParaSet.Dispose();
            changedParaSet = null;

            this.DrawPreview();
        }

        private void SpacingButton_Commanding(object sender, EventArgs e)
        {
            // The sender decides the direction; anything other than the increase button decreases.
            bool isIncreaseValue = this.increaseSpacingButton == (sender as Button);
            float preAfterSpacing, nextBeforeSpacing;
            {
                // The current values come from the working status, so repeated clicks build on the
                // merged result of the previous DrawPreview.
                HncParameterSet paraSet = this.setDlgStyleStatus.GetItemSet(StyleItemParaProp);
                preAfterSpacing = paraSet.GetInt(ParaItemSpacingAfter);
                nextBeforeSpacing = paraSet.GetInt(ParaItemSpacingBefore);
                paraSet.Dispose();
                paraSet = null;
            }

            if (isIncreaseValue)
            {
                // Both spacings change by 6 points. At 20 twips per point, 120 twips becomes 6 + 6
                // = 12 points and then 240 twips.
                preAfterSpacing = HwordUnitConverter.ConvertTwipToPoint(preAfterSpacing) + 6;
                nextBeforeSpacing = HwordUnitConverter.ConvertTwipToPoint(nextBeforeSpacing) + 6;
            }
            else
            {
                preAfterSpacing = HwordUnitConverter.ConvertTwipToPoint(preAfterSpacing) - 6;
                nextBeforeSpacing = HwordUnitConverter.ConvertTwipToPoint(nextBeforeSpacing) - 6;
                // Decreasing is clamped at 0 points, so negative spacing is never stored.
                preAfterSpacing = preAfterSpacing < 0 ? 0 : preAfterSpacing;
                nextBeforeSpacing = nextBeforeSpacing < 0 ? 0 : nextBeforeSpacing;
            }

            preAfterSpacing = HwordUnitConverter.ConvertPointToTwip(preAfterSpacing);
            nextBeforeSpacing = HwordUnitConverter.ConvertPointToTwip(nextBeforeSpacing);

            HncParameterSet changedParaSet;
            if (!setChangeStyleStatus.ItemExist(StyleItemParaProp))
            {
                changedParaSet = new HncParameterSet(ParaSetId);
            }
            else
            {
                changedParaSet = setChangeStyleStatus.GetItemSet(StyleItemParaProp);
            }
            changedParaSet.SetInt(
                ParaItemSpacingAfter,
                ItemAttrDefault,
                (int)preAfterSpacing);

            changedParaSet.SetInt(
                ParaItemSpacingBefore,
                ItemAttrDefault,
                (int)nextBeforeSpacing);
            setChangeStyleStatus.SetItemSet(StyleItemParaProp, changedParaSet);

            changedParaSet.Dispose();
            changedParaSet = null;

            this.DrawPreview();
        }

        private void IndentOutdentButton_Commanding(object sender, EventArgs e)
        {
            bool isIndentValue = this.indentButton == (sender as Button);
            int leftIndent;
            {
                HncParameterSet paraSet = this.setDlgStyleStatus.GetItemSet(StyleItemParaProp);
                leftIndent = paraSet.GetInt(ParaItemLeftIndent);
                paraSet.Dispose();
                paraSet = null;
            }

            // The left indent moves by 50 units per click. Outdent clamps at 0, e.g. 30 becomes 0
            // rather than -20.
            if (isIndentValue)
            {
                leftIndent = leftIndent + 50;
            }
            else
            {
                leftIndent = (leftIndent - 50) > 0 ? leftIndent - 50 : 0;
            }

            HncParameterSet changedParaSet;

            if (!setChangeStyleStatus.ItemExist(StyleItemParaProp))
            {
                changedParaSet = new HncParameterSet(ParaSetId);
            }
            else
            {
                changedParaSet = setChangeStyleStatus.GetItemSet(StyleItemParaProp);
            }
            changedParaSet.SetInt(
                ParaItemLeftIndent,
                ItemAttrDoWork,
                leftIndent);

            // Once the left indent reaches 0, the first-line indent is cleared as well.
            if (leftIndent == 0)
            {
                changedParaSet.SetInt(
                    ParaItemFirstLineIndent,
                    ItemAttrDoWork,
                    0);
            }
            setChangeStyleStatus.SetItemSet(StyleItemParaProp, changedParaSet);

            changedParaSet.Dispose();
            changedParaSet = null;

            this.DrawPreview();
        }

        /// <summary>
        /// Opens the font dialog on a copy of the working character properties. If the dialog is
        /// cancelled it only releases its sets. On OK it merges the differences into the change
        /// set, records the underline type, redraws the preview and refreshes the character
        /// controls.
        /// </summary>
        private void FormatChar_Commanding(object sender, EventArgs e)
        {

            HncParameterSet oldFontSet;
            HncParameterSet newFontSet = new HncParameterSet(FontSetId);

            oldFontSet = setDlgStyleStatus.GetItemSet(StyleItemCharProp);
            // The dialog edits a clone, so cancelling leaves the working status as it was.
            oldFontSet.Clone(newFontSet);

            HwordCommand command = (HwordCommand)HwordApp.CommandManager.GetCommand("FontDlg");
            HncParameterSet resultParaSet = HwordParameterSetUtil.ShowDialog(command, newFontSet);

            // Cannel the dialog
            if (resultParaSet == null)
            {
                newFontSet.Dispose();
                newFontSet = null;

                oldFontSet.Dispose();
                oldFontSet = null;

                return;
            }

            // GetDifference is applied to the dialog result against the values it started from,
            // before merging into the accumulated character edits.
            resultParaSet.GetDifference(oldFontSet);

            HncParameterSet changedFontSet;
            if (!setChangeStyleStatus.ItemExist(StyleItemCharProp))
            {
                changedFontSet = new HncParameterSet(FontSetId);
            }
            else
            {
                changedFontSet = setChangeStyleStatus.GetItemSet(StyleItemCharProp);
            }
            changedFontSet.Merge(resultParaSet);
            setChangeStyleStatus.SetItemSet(StyleItemCharProp, changedFontSet);

            // Keeps the underline button in step with the dialog: later toggles reapply the type
            // chosen there.
            if (changedFontSet.ItemExist(FontItemUnderlineType))
            {
                this.underlineType = changedFontSet.GetInt(FontItemUnderlineType);
            }

            resultParaSet.Dispose();
            resultParaSet = null;

            changedFontSet.Dispose();
            changedFontSet = null;

            newFontSet.Dispose();
            newFontSet = null;

            oldFontSet.Dispose();
            oldFontSet = null;

            this.DrawPreview();
            this.UpdateComponentFormat();
        }

        /// <summary>
        /// Opens the paragraph dialog in the same way as the font dialog. It works on a clone of
        /// the working paragraph properties, applies GetDifference to the result against the
        /// starting values, merges that into the change set, then redraws the preview and refreshes
        /// the paragraph controls.
        /// </summary>
        private void FormatParagraph_Commanding(object sender, EventArgs e)
        {
            HncParameterSet oldParaSet;
            HncParameterSet newParaSet = new HncParameterSet(ParaSetId);

            oldParaSet = setDlgStyleStatus.GetItemSet(StyleItemParaProp);
            oldParaSet.Clone(newParaSet);

            HwordCommand command = (HwordCommand)HwordApp.CommandManager.GetCommand("ParaDlg");
            HncParameterSet resultParaSet = HwordParameterSetUtil.ShowDialog(command, newParaSet);

            // A null result means the dialog was cancelled; only the local sets are released and
            // nothing is changed.
            if (resultParaSet == null)
            {
                newParaSet.Dispose();
                newParaSet = null;

                oldParaSet.Dispose();
                oldParaSet = null;

                return;
            }

            resultParaSet.GetDifference(oldParaSet);

            HncParameterSet changedParaSet;

            if (!setChangeStyleStatus.ItemExist(StyleItemParaProp))
            {
                changedParaSet = new HncParameterSet(ParaSetId);
            }
            else
            {
                changedParaSet = setChangeStyleStatus.GetItemSet(StyleItemParaProp);
            }

            changedParaSet.Merge(resultParaSet);
            setChangeStyleStatus.SetItemSet(StyleItemParaProp, changedParaSet);

            resultParaSet.Dispose();
            resultParaSet = null;

            changedParaSet.Dispose();
            changedParaSet = null;

            newParaSet.Dispose();
            newParaSet = null;

            oldParaSet.Dispose();
            oldParaSet = null;

            this.DrawPreview();
            this.UpdateComponentParagraph();
        }
        /***** end of event handlers *****/
    }
}
