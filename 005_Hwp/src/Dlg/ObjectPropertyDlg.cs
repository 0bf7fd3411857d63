/*
 * Builds the object property dialog from an XML layout and configures its controls. The
 * constructor fills two lists of control ids, numbers radio-style buttons into fourteen groups,
 * and registers forbidden methods and collapse controls with the base dialog. During
 * initialization the base setup runs first, then two border/fill views are collapsed and, for one
 * caption, help pages are set on three tabs. For compatibility checks, IsProcessCompatChecking
 * uses the two id lists and a parameter-set string to decide whether a widget is checked for a
 * given dialog id. IsCompat sends seven position-related widgets to helpers that reject certain
 * selections under the "word" option.
 */
using System;
using System.Collections.Generic;

using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hwp.Dlg
{
    // 개체 속성
    internal sealed class ObjectPropertyDlg : Hwp.XControl.Dialog
    {
        /// <summary>
        /// InitCompatItems runs first, so both id lists are filled as soon as the object is built;
        /// every later call only registers control ids with the base dialog.
        /// </summary>
        public ObjectPropertyDlg(Hnc.Controls.Engine engine) :
            base(engine, "hwp_object_property_dlg.xml", "ObjectPropertyDlg")
        {
            InitCompatItems();

            // Group counter: each block of AddGroupButton calls shares one value of m, and the m++
            // before a block starts the next group. The caption positions get 1, rectangle edges
            // 2, arc shapes 3, and so on up to 14 for the shadow offsets.
            int m = 1;
            // The basic tab's combo boxes each pass "AddString" to AddForbiddenMethod; the fill,
            // table, border and effect pages below do the same with "AddItem", "InsertItem" or
            // "SpinInit".
            AddForbiddenMethod("FrameBasicDlg::IDC_COMBO_WIDTH_REL", "AddString");
            AddForbiddenMethod("FrameBasicDlg::IDC_COMBO_HEIGHT_REL", "AddString");
            AddForbiddenMethod("FrameBasicDlg::IDC_COMBO_TEXT_FLOW", "AddString");
            AddForbiddenMethod("FrameBasicDlg::IDC_COMBO_HORZ_REL_TO", "AddString");
            AddForbiddenMethod("FrameBasicDlg::IDC_COMBO_HORZ_ALIGN", "AddString");
            AddForbiddenMethod("FrameBasicDlg::IDC_COMBO_VERT_REL_TO", "AddString");
            AddForbiddenMethod("FrameBasicDlg::IDC_COMBO_KIND_OF_LABLE", "AddString");
            // Group 1: all nine caption position buttons are passed the same number.
            AddGroupButton("FrameExtendDlg::IDC_CAPTION_POS1", m);   // 캡션의 표사기준
            AddGroupButton("FrameExtendDlg::IDC_CAPTION_POS_UP", m);   // 캡션의 표사기준
            AddGroupButton("FrameExtendDlg::IDC_CAPTION_POS4", m);   // 캡션의 표사기준
            AddGroupButton("FrameExtendDlg::IDC_CAPTION_POS2", m);   // 캡션의 표사기준
            AddGroupButton("FrameExtendDlg::IDC_CAPTION_POS_NONE", m);   // 캡션의 표사기준
            AddGroupButton("FrameExtendDlg::IDC_CAPTION_POS5", m);   // 캡션의 표사기준
            AddGroupButton("FrameExtendDlg::IDC_CAPTION_POS3", m);   // 캡션의 표사기준
            AddGroupButton("FrameExtendDlg::IDC_CAPTION_POS_BT", m);   // 캡션의 표사기준
            AddGroupButton("FrameExtendDlg::IDC_CAPTION_POS6", m);   // 캡션의 표사기준

            m++;
            // Group 2: the three rectangle edge styles.
            AddGroupButton("DrawObjLineDlg::IDC_RADIO_RECTEDGE_RIGHT", m);   // 사각형 라운드
            AddGroupButton("DrawObjLineDlg::IDC_RADIO_RECTEDGE_ROUND", m);   // 사각형 라운드
            AddGroupButton("DrawObjLineDlg::IDC_RADIO_RECTEDGE_HALFCIRCLE", m);   // 사각형 라운드

            m++;
            // Group 3: the three arc forms.
            AddGroupButton("DrawObjLineDlg::IDC_RADIO_ARC_NORMAL", m);   // 호 형태 : 보통
            AddGroupButton("DrawObjLineDlg::IDC_RADIO_ARC_PIE", m);   // 호 형태 : 호, 부채꼴
            AddGroupButton("DrawObjLineDlg::IDC_RADIO_ARC_CHORD", m);   // 호 형태 : 호, 활꼴


            // The hatch style combo is given both AddItem and InsertItem, while the gradient list
            // and the fill area combo get only AddString.
            AddForbiddenMethod("DrawObjFillDlg::IDC_COMBO_HATCHSTYLE", "AddItem");
            AddForbiddenMethod("DrawObjFillDlg::IDC_COMBO_HATCHSTYLE", "InsertItem");
            AddForbiddenMethod("DrawObjFillDlg::IDC_LIST_GRADTYPE", "AddString");
            AddForbiddenMethod("DrawObjFillDlg::IDC_COMBO_FILLAREA", "AddString");
            m++;
            // Group 4: the four gradient type buttons, whose ids also appear in fill_CompatItems.
            AddGroupButton("DrawObjFillDlg::IDC_BUTTON_GRAD1", m);   // 그레이디언트 종류
            AddGroupButton("DrawObjFillDlg::IDC_BUTTON_GRAD2", m);   // 그레이디언트 종류
            AddGroupButton("DrawObjFillDlg::IDC_BUTTON_GRAD3", m);   // 그레이디언트 종류
            AddGroupButton("DrawObjFillDlg::IDC_BUTTON_GRAD4", m);   // 그레이디언트 종류
            // The picture-fill and include-in-document checks are not put in a group. Each one is
            // registered twice, once as a normal button and once as a visibility collapse control.
            AddNormalButton("DrawObjFillDlg::IDC_CHECK_FILLWITH_PICTURE");
            AddVisibilityCollapseControl("DrawObjFillDlg::IDC_CHECK_FILLWITH_PICTURE");
            AddNormalButton("DrawObjFillDlg::IDC_CHECK_INCLUDE_IN_DOC");
            AddVisibilityCollapseControl("DrawObjFillDlg::IDC_CHECK_INCLUDE_IN_DOC");

            m++;
            // Group 5: the three vertical text alignments of the text box page.
            AddGroupButton("TextBoxDlg::IDC_RADIO_TEXT_ALIGN_TOP", m);
            AddGroupButton("TextBoxDlg::IDC_RADIO_TEXT_ALIGN_CENTER", m);
            AddGroupButton("TextBoxDlg::IDC_RADIO_TEXT_ALIGN_BOTTOM", m);

            m++;
            // Group 6. The CellDlg buttons with the same suffix form group 9 below and are kept
            // apart by their id prefix.
            AddGroupButton("TextBoxDlg::IDC_RADIO_LATIN_LIE_DOWN", m);
            AddGroupButton("TextBoxDlg::IDC_RADIO_LATIN_STAND", m);

            m++;
            // Group 7: the three table page break modes, followed by the two forbidden methods for
            // the table's line width combo.
            AddGroupButton("TableDlg::IDC_RADIO_PAGE_BREAK_CELL", m);
            AddGroupButton("TableDlg::IDC_RADIO_PAGE_BREAK_TABLE", m);
            AddGroupButton("TableDlg::IDC_RADIO_PAGE_BREAK_NONE", m);
            AddForbiddenMethod("TableDlg::IDC_COMBO_BREAK_CELL_SEPARATE_LINE_WIDTH", "AddItem");
            AddForbiddenMethod("TableDlg::IDC_COMBO_BREAK_CELL_SEPARATE_LINE_WIDTH", "InsertItem");

            m++;
            // Group 8: the three cell alignments.
            AddGroupButton("CellDlg::IDC_RADIO_CELL_ALIGN_TOP", m);
            AddGroupButton("CellDlg::IDC_RADIO_CELL_ALIGN_CENTER", m);
            AddGroupButton("CellDlg::IDC_RADIO_CELL_ALIGN_BOTTOM", m);

            m++;
            // Group 9: the cell page's latin orientation pair.
            AddGroupButton("CellDlg::IDC_RADIO_LATIN_LIE_DOWN", m);
            AddGroupButton("CellDlg::IDC_RADIO_LATIN_STAND", m);
            
            m++;
            // Group 10: the four picture effect buttons.
            AddGroupButton("PictureDlg::IDC_RADIO_EFFECT_NONE", m);
            AddGroupButton("PictureDlg::IDC_RADIO_EFFECT_GRAY", m);
            AddGroupButton("PictureDlg::IDC_RADIO_EFFECT_BLACKWHITE", m);
            AddGroupButton("PictureDlg::IDC_RADIO_EFFECT_ORIGINAL", m);
            // The reverse check sits outside group 10 and is registered as a normal button.
            AddNormalButton("PictureDlg::IDC_CHECK_REVERSE");

            m++;
            // Group 11: the five text art paragraph alignments.
            AddGroupButton("TextArtDlg::IDC_RADIO_PARA_ALIGN_LEFT", m);
            AddGroupButton("TextArtDlg::IDC_RADIO_PARA_ALIGN_RIGHT", m);
            AddGroupButton("TextArtDlg::IDC_RADIO_PARA_ALIGN_CENTER", m);
            AddGroupButton("TextArtDlg::IDC_RADIO_PARA_ALIGN_FULL", m);
            AddGroupButton("TextArtDlg::IDC_RADIO_PARA_ALIGN_TBL", m);

            m++;
            // Group 12: the nine text art direction buttons.
            AddGroupButton("TextArtDlg::IDC_BUTTON_TASO_UPPERLEFT", m);
            AddGroupButton("TextArtDlg::IDC_BUTTON_TASO_UP", m);
            AddGroupButton("TextArtDlg::IDC_BUTTON_TASO_UPPERRIGHT", m);
            AddGroupButton("TextArtDlg::IDC_BUTTON_TASO_LEFT", m);
            AddGroupButton("TextArtDlg::IDC_BUTTON_TASO_DEFAULT", m);
            AddGroupButton("TextArtDlg::IDC_BUTTON_TASO_RIGHT", m);
            AddGroupButton("TextArtDlg::IDC_BUTTON_TASO_LOWERLEFT", m);
            AddGroupButton("TextArtDlg::IDC_BUTTON_TASO_DOWN", m);
            AddGroupButton("TextArtDlg::IDC_BUTTON_TASO_LOWERRIGHT", m);
            // This belongs to the table border page and is registered here between groups 12 and
            // 13 without using m.
            AddForbiddenMethod("TableBorderDlg::IDC_COMBO_TBF_LINE_WIDTH", "InsertItem");

            m++;
            // Group 13: the eleven shadow types.
            AddGroupButton("DrawShadowDlg::IDC_RADIO_DOSHADOW_TYPE_NONE", m);
            AddGroupButton("DrawShadowDlg::IDC_RADIO_DOSHADOW_TYPE_NARROW", m);
            AddGroupButton("DrawShadowDlg::IDC_RADIO_DOSHADOW_TYPE_PARELLEL_LEFTTOP", m);
            AddGroupButton("DrawShadowDlg::IDC_RADIO_DOSHADOW_TYPE_PARELLEL_RIGHTTOP", m);
            AddGroupButton("DrawShadowDlg::IDC_RADIO_DOSHADOW_TYPE_SHEAR_LEFTTOP", m);
            AddGroupButton("DrawShadowDlg::IDC_RADIO_DOSHADOW_TYPE_SHEAR_RIGHTTOP", m);
            AddGroupButton("DrawShadowDlg::IDC_RADIO_DOSHADOW_TYPE_ENLARGE", m);
            AddGroupButton("DrawShadowDlg::IDC_RADIO_DOSHADOW_TYPE_PARELLEL_LEFTBOTTOM", m);
            AddGroupButton("DrawShadowDlg::IDC_RADIO_DOSHADOW_TYPE_PARELLEL_RIGHTBOTTOM", m);
            AddGroupButton("DrawShadowDlg::IDC_RADIO_DOSHADOW_TYPE_SHEAR_LEFTBOTTOM", m);
            AddGroupButton("DrawShadowDlg::IDC_RADIO_DOSHADOW_TYPE_SHEAR_RIGHTBOTTOM", m);

            m++;
            // Group 14: the nine shadow offset directions.
            AddGroupButton("DrawShadowDlg::IDC_SHADOW_OFFSET_UPPERLEFT", m);
            AddGroupButton("DrawShadowDlg::IDC_SHADOW_OFFSET_UP", m);
            AddGroupButton("DrawShadowDlg::IDC_SHADOW_OFFSET_UPPERRIGHT", m);
            AddGroupButton("DrawShadowDlg::IDC_SHADOW_OFFSET_LEFT", m);
            AddGroupButton("DrawShadowDlg::IDC_SHADOW_OFFSET_DEFAULT", m);
            AddGroupButton("DrawShadowDlg::IDC_SHADOW_OFFSET_RIGHT", m);
            AddGroupButton("DrawShadowDlg::IDC_SHADOW_OFFSET_LOWERLEFT", m);
            AddGroupButton("DrawShadowDlg::IDC_SHADOW_OFFSET_DOWN", m);
            AddGroupButton("DrawShadowDlg::IDC_SHADOW_OFFSET_LOWERRIGHT", m);

            // For the shadow, reflection, neon and soft edge pages, image pick lists are given
            // InsertItem and spin combos are given SpinInit.
            AddForbiddenMethod("PageShadowDlg::IDC_IMAGEPICK_SHADOW_EFFECT_OUTERLIST", "InsertItem");
            AddForbiddenMethod("PageShadowDlg::IDC_IMAGEPICK_SHADOW_EFFECT_INNERLIST", "InsertItem");
            AddForbiddenMethod("PageShadowDlg::IDC_IMAGEPICK_SHADOW_EFFECT_PERSPECTIVELIST", "InsertItem");
            AddForbiddenMethod("PageShadowDlg::IDC_COMBOSPIN_SHADOW_SETTING_ALPHA", "SpinInit");
            AddForbiddenMethod("PageShadowDlg::IDC_COMBOSPIN_SHADOW_SETTING_BLUR", "SpinInit");
            AddForbiddenMethod("PageShadowDlg::IDC_COMBOSPIN_SHADOW_SETTING_SIZE", "SpinInit");
            AddForbiddenMethod("PageShadowDlg::IDC_COMBOSPIN_SHADOW_SETTING_SLOPE", "SpinInit");
            AddForbiddenMethod("PageShadowDlg::IDC_COMBOSPIN_SHADOW_SETTING_DISTANCE", "SpinInit");
            AddForbiddenMethod("PageShadowDlg::IDC_COMBOSPIN_SHADOW_SETTING_ANGLE", "SpinInit");
            AddForbiddenMethod("PageReflectionDlg::IDC_IMAGEPICK_REFLECTION_EFFECT_LIST", "InsertItem");
            AddForbiddenMethod("PageReflectionDlg::IDC_COMBOSPIN_REFLECTION_SETTING_SIZE", "SpinInit");
            AddForbiddenMethod("PageReflectionDlg::IDC_COMBOSPIN_REFLECTION_SETTING_DISTANCE", "SpinInit");
            AddForbiddenMethod("PageNeonDlg::IDC_IMAGEPICK_NEON_EFFECT_LIST", "InsertItem");
            AddForbiddenMethod("PageNeonDlg::IDC_COMBOSPIN_NEON_SETTING_ALPHA", "SpinInit");
            AddForbiddenMethod("PageNeonDlg::IDC_COMBOSPIN_NEON_SETTING_SIZE", "SpinInit");
            AddForbiddenMethod("PageSoftEdgeDlg::IDC_IMAGEPICK_SOFTEDGE_EFFECT_LIST", "InsertItem");
            AddForbiddenMethod("PageSoftEdgeDlg::IDC_COMBOSPIN_SOFTEDGE_SETTING_SIZE", "SpinInit");

            // The base class's AllControls value is passed only after every per-control
            // registration above.
            AddVisibilityCollapseControl(Hwp.XControl.Dialog.AllControls);
        }

        /// <summary>
        /// The base initialization runs before the two helpers search for views by id.
        /// </summary>
        protected override void OnInitDialog()
        {
            base.OnInitDialog();

            HideBorderControlForStyle();
            HideHelp();
        }

        // 표/셀 테두리/배경을 안 써서 숨긴다.
        private void HideBorderControlForStyle()
        {
            // Each view is looked up with Find(id, true) and collapsed only when found, so a
            // layout without these ids is left unchanged.
            Hnc.Controls.Views.IView view;
            if ((view = Find("IDC_BorderFillSeparator", true)) != null)
            {
                view.Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
            }

            if ((view = Find("IDC_CellBorderFillGroup", true)) != null)
            {
                view.Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Acts only when the dialog caption equals the localized string IDS_TableCellPropertyDlg.
        /// In that case the basic, extend and fill tabs get help page paths, and any other caption
        /// leaves every tab unchanged.
        /// </summary>
        private void HideHelp()
        {
            if (Caption == Engine.StringManager.GetString("IDS_TableCellPropertyDlg", false))
            {
                Hnc.Controls.Widgets.TabItem tabItem;
                // basic
                tabItem = Find("FrameBasicDlg", true) as Hnc.Controls.Widgets.TabItem;
                // A missing tab, or a view that is not a TabItem, yields null from the as-cast and
                // is skipped; the same holds for the two tabs below.
                if (tabItem != null)
                {
                    tabItem.Help = "/table/tableattribute/table(general).htm";
                }

                // sep
                tabItem = Find("FrameExtendDlg", true) as Hnc.Controls.Widgets.TabItem;
                if (tabItem != null)
                {
                    tabItem.Help = "/table/tableattribute/table(outblank).htm";
                }

                // 배경
                tabItem = Find("DrawObjFillDlg", true) as Hnc.Controls.Widgets.TabItem;
                if (tabItem != null)
                {
                    tabItem.Help = "/table/tableattribute/table(background).htm";
                }
            }
        }

        /// <summary>
        /// Only the text art font combo gets a data source here: the dlg_font_type.png image with
        /// items 15 wide and 14 high. Every other view passes through without change.
        /// </summary>
        protected override void OnInitControl(Hnc.Controls.Views.View view)
        {
            if (view.Id == "TextArtDlg::IDC_COMBO_FONT")
            {
                // A new DataSource is created on each call for this id and then attached by the
                // view's id.
                Hnc.Controls.DataSource source = new Hnc.Controls.DataSource(Engine);
                source.ImageSource = "dlg_font_type.png";
                source.ItemHeight = 14;
                source.ItemWidth = 15;

                SetControlDataSource(view.Id, source);
            }
        }

        /// <summary>
        /// The disposed flag makes a second call return at once. The two lists are cleared and
        /// released only when disposing is true, and base.Dispose runs before the flag is set.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposed)
            {
                return;
            }

            if (disposing)
            {
                // After disposal both lists are null. IsProcessCompatChecking then skips both list
                // tests and returns true for any non-empty dialog id.
                if (basicTab_CompatItems != null)
                {
                    basicTab_CompatItems.Clear();
                    basicTab_CompatItems = null;
                }

                if (fill_CompatItems != null)
                {
                    fill_CompatItems.Clear();
                    fill_CompatItems = null;
                }
            }

            base.Dispose(disposing);
            // Set only after base.Dispose returns, so if the base call throws, a later Dispose
            // call runs the cleanup again.
            disposed = true;
        }

        /// <summary>
        /// True once Dispose has completed, including the base call.
        /// </summary>
        private bool disposed;

        #region IDialogCompatible

        /// <summary>
        /// Ids of basic-tab controls whose compat checking IsProcessCompatChecking limits to the
        /// dialog id stored under parameter key 28928; filled by InitCompatItems.
        /// </summary>
        private List<string> basicTab_CompatItems
        {
            get;
            set;
        }

        /// <summary>
        /// Ids of fill-tab controls whose compat checking is limited to the dialog id stored under
        /// parameter key 28929.
        /// </summary>
        private List<string> fill_CompatItems
        {
            get;
            set;
        }

        /// <summary>
        /// Each list is filled only while it is null, so a second call keeps the existing contents
        /// and adds no duplicate ids.
        /// </summary>
        private void InitCompatItems()
        {
            if(basicTab_CompatItems == null)
            {
                basicTab_CompatItems = new List<string>();
                // The list includes all seven ids that IsCompat sends to a helper, plus other
                // basic-tab controls that face only the dialog id test. IDC_BUTTON_TEXT_WRAP2,
                // which the helpers read, is not listed.
                basicTab_CompatItems.Add("FrameBasicDlg::IDC_COMBO_WIDTH_REL");
                basicTab_CompatItems.Add("FrameBasicDlg::IDC_CHECK_TREAT_AS_CHAR");
                basicTab_CompatItems.Add("FrameBasicDlg::IDC_CHECK_PROTECT_SIZE");
                basicTab_CompatItems.Add("FrameBasicDlg::IDC_COMBO_HORZ_REL_TO");
                basicTab_CompatItems.Add("FrameBasicDlg::IDC_COMBO_HORZ_ALIGN");
                basicTab_CompatItems.Add("FrameBasicDlg::IDC_SPIN_HORZ_OFFSET");
                basicTab_CompatItems.Add("FrameBasicDlg::IDC_SPIN_VERT_OFFSET");
                basicTab_CompatItems.Add("FrameBasicDlg::IDC_CHECK_FLOW_WITH_TEXT");
                basicTab_CompatItems.Add("FrameBasicDlg::IDC_CHECK_HOLD_ANCHOR_OBJ");
                basicTab_CompatItems.Add("FrameBasicDlg::IDC_SPIN_SHEAR_WIDTH");
                basicTab_CompatItems.Add("FrameBasicDlg::IDC_SPIN_SHEAR_HEIGHT");
                basicTab_CompatItems.Add("FrameBasicDlg::IDC_FRAME_BASIC_CHECK_PROTECTION");
                basicTab_CompatItems.Add("FrameBasicDlg::IDC_BUTTON_CHANGE_COMMENT");
                basicTab_CompatItems.Add("FrameBasicDlg::IDC_BUTTON_TEXT_WRAP3");
                basicTab_CompatItems.Add("FrameBasicDlg::IDC_BUTTON_TEXT_WRAP4");
                basicTab_CompatItems.Add("FrameBasicDlg::IDC_COMBO_TEXT_FLOW");
                basicTab_CompatItems.Add("FrameBasicDlg::IDC_COMBO_VERT_REL_TO");
                basicTab_CompatItems.Add("FrameBasicDlg::IDC_COMBO_VERT_ALIGN");
                basicTab_CompatItems.Add("FrameBasicDlg::IDC_CHECK_ALLOW_OVERLAP");
            }

            if(fill_CompatItems == null)
            {
                fill_CompatItems = new List<string>();
                // Covers the fill page's brush, hatch, gradient, picture and page-background
                // controls, including the four group-4 gradient buttons.
                fill_CompatItems.Add("DrawObjFillDlg::IDC_RADIO_WINDOW_BRUSH");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_BUTTON_FILL_FACECOLOR");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_BUTTON_FILL_HATCHCOLOR");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_COMBO_HATCHSTYLE");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_RADIO_GRADATION");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_BUTTON_FIRSTCOLOR");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_BUTTON_LASTCOLOR");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_LIST_GRADTYPE");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_BUTTON_GRAD1");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_BUTTON_GRAD2");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_BUTTON_GRAD3");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_BUTTON_GRAD4");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_SPIN_WIDTH_CENTER");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_SPIN_HEIGHT_CENTER");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_SPIN_SLOPE");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_SPIN_STEP");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_SPIN_STEP_CENTER");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_CHECK_FILLWITH_PICTURE");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_COMBO_PICTURE_FILE");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_BUTTON_OPEN_IMAGE");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_CHECK_INCLUDE_IN_DOC");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_COMBO_PICTURE_FILLTYPE");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_COMBO_PICTURE_EFFECT");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_SPIN_BRIGHTNESS");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_SPIN_CONTRAST");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_RADIO_PAGEBF_APPLYPAGE_ODD");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_RADIO_PAGEBF_APPLYPAGE_EVEN");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_RADIO_PAGEBG_EXCLUDE_1STPAGE");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_RADIO_PAGEBG_ONLY1STPAGE");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_COMBO_FILLAREA");
                fill_CompatItems.Add("DrawObjFillDlg::IDC_CHECK_WATERMARK");
            }
        }

        /// <summary>
        /// A null or empty dlgId always allows checking. A widget in a list is allowed only when
        /// dlgId equals the string stored under that list's key. Widgets in neither list return
        /// true. Example: a fill-list widget with dlgId "A", where key 28929 holds "B", gives
        /// false; the same widget with key 28929 holding "A" gives true.
        /// </summary>
        public override bool IsProcessCompatChecking(string dlgId, Hnc.Controls.Widgets.Widget widget)
        {
            if (dlgId == null || dlgId.Length == 0)
            {
                return true;
            }

            // basicTab
            if (basicTab_CompatItems != null && basicTab_CompatItems.Contains(widget.Id))
            {
                // Read again on every call, so a change to Set between calls takes effect at once;
                // with no Set, string.Empty is compared.
                string _dlgid = (Set != null) ? Set.GetString(28928) : string.Empty;
                if (dlgId != _dlgid)
                {
                    return false;
                }
            }

            // Fill
            if (fill_CompatItems != null && fill_CompatItems.Contains(widget.Id))
            {
                // Same test with key 28929. No id appears in both lists, so at most one of the two
                // tests applies to any widget.
                string _dlgid = (Set != null) ? Set.GetString(28929) : string.Empty;
                if (dlgId != _dlgid)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Matches the exact widget id against seven ids and calls the helper for that control; any
        /// other widget counts as compatible. Each helper returns true for every option other than
        /// "word", so only that option can produce false.
        /// </summary>
        public override bool IsCompat(string compatOption, Hnc.Controls.Widgets.Widget widget)
        {
            // 위치정보 관련 설정
            if (widget.Id == "FrameBasicDlg::IDC_SPIN_HORZ_OFFSET")
            {
                return IsCompat_HorzOffset(compatOption, widget);
            }

            if (widget.Id == "FrameBasicDlg::IDC_SPIN_VERT_OFFSET")
            {
                return IsCompat_VertOffset(compatOption, widget);
            }

            if (widget.Id == "FrameBasicDlg::IDC_COMBO_HORZ_REL_TO")
            {
                return IsCompat_HorzRelTo(compatOption, widget);
            }

            if (widget.Id == "FrameBasicDlg::IDC_COMBO_HORZ_ALIGN")
            {
                return IsCompat_HorzAlign(compatOption, widget);
            }

            if (widget.Id == "FrameBasicDlg::IDC_COMBO_VERT_REL_TO")
            {
                return IsCompat_VertRelTo(compatOption, widget);
            }

            if (widget.Id == "FrameBasicDlg::IDC_COMBO_VERT_ALIGN")
            {
                return IsCompat_VertAlign(compatOption, widget);
            }

            if (widget.Id == "FrameBasicDlg::IDC_CHECK_ALLOW_OVERLAP")
            {
                return IsCompat_AllowOverlap(compatOption, widget);
            }

            return true;
        }

        /// <summary>
        /// Under "word", a non-zero horizontal offset is rejected when the horizontal align combo
        /// exists and its selected index is not 0. Unlike the four table helpers, this check does
        /// not look at the dialog id. Example: align index 2 with offset 5 gives false, while
        /// offset 0 or align index 0 gives true. A widget that is not a Spin is accepted.
        /// </summary>
        private bool IsCompat_HorzOffset(string compatOption, Hnc.Controls.Widgets.Widget widget)
        {
            if (compatOption == "word")
            {
                Hnc.Controls.Widgets.Combo combo_HorzAlign = Find("FrameBasicDlg::IDC_COMBO_HORZ_ALIGN", true) as Hnc.Controls.Widgets.Combo;
                // A missing align combo skips the check, so the offset is accepted.
                if (combo_HorzAlign != null && combo_HorzAlign.SelectedIndex != 0)
                {
                    Hnc.Controls.Widgets.Spin spin = widget as Hnc.Controls.Widgets.Spin;
                    if (spin != null && spin.CurValue != 0)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Same rule as the horizontal offset, paired with the vertical align combo. Example: align
        /// index 1 with offset 3 gives false.
        /// </summary>
        private bool IsCompat_VertOffset(string compatOption, Hnc.Controls.Widgets.Widget widget)
        {
            if (compatOption == "word")
            {
                Hnc.Controls.Widgets.Combo combo_VertAlign = Find("FrameBasicDlg::IDC_COMBO_VERT_ALIGN", true) as Hnc.Controls.Widgets.Combo;
                if (combo_VertAlign != null && combo_VertAlign.SelectedIndex != 0)
                {
                    Hnc.Controls.Widgets.Spin spin = widget as Hnc.Controls.Widgets.Spin;
                    if (spin != null && spin.CurValue != 0)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Applies only under "word" and when the string under key 28928 equals
        /// "CLSID_DIALOG_TABLE_BASIC". If the text wrap button is found and checked, only index 2
        /// passes. Otherwise index 3 is the only one rejected. Example: button checked with index 0
        /// gives false; button unchecked with index 0 gives true.
        /// </summary>
        private bool IsCompat_HorzRelTo(string compatOption, Hnc.Controls.Widgets.Widget widget)
        {
            if (compatOption == "word")
            {
                // Looked up on each call. With no Set, string.Empty is compared, and the table
                // rule below is skipped.
                string _dlgid = (Set != null) ? Set.GetString(28928) : string.Empty;
                if (_dlgid == "CLSID_DIALOG_TABLE_BASIC")
                {
                    Hnc.Controls.Widgets.Button btn_TW = Find("FrameBasicDlg::IDC_BUTTON_TEXT_WRAP2", true) as Hnc.Controls.Widgets.Button;
                    Hnc.Controls.Widgets.Combo combo_VertRelTo = widget as Hnc.Controls.Widgets.Combo;
                    // A missing wrap button falls into the else branch, the same as an unchecked
                    // one.
                    if (btn_TW != null && btn_TW.IsChecked == true)
                    {
                        if (combo_VertRelTo.SelectedIndex != 2)
                        {
                            return false;
                        }
                    }
                    else
                    {
                        if (combo_VertRelTo.SelectedIndex == 3)
                        {
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Uses the same table gate. With the wrap button checked, only indices 0, 1 and 2 pass,
        /// and any other, such as 3, gives false. With the button unchecked or missing, every index
        /// passes.
        /// </summary>
        private bool IsCompat_HorzAlign(string compatOption, Hnc.Controls.Widgets.Widget widget)
        {
            if (compatOption == "word")
            {
                string _dlgid = (Set != null) ? Set.GetString(28928) : string.Empty;
                if (_dlgid == "CLSID_DIALOG_TABLE_BASIC")
                {
                    Hnc.Controls.Widgets.Button btn_TW = Find("FrameBasicDlg::IDC_BUTTON_TEXT_WRAP2", true) as Hnc.Controls.Widgets.Button;
                    Hnc.Controls.Widgets.Combo combo_HorzAlign = widget as Hnc.Controls.Widgets.Combo;
                    if (btn_TW != null && btn_TW.IsChecked == true)
                    {
                        if (combo_HorzAlign.SelectedIndex != 0 && combo_HorzAlign.SelectedIndex != 1 && combo_HorzAlign.SelectedIndex != 2)
                        {
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Uses the same table gate. With the wrap button checked, only index 2 passes. With it
        /// unchecked or missing, any index passes, unlike the horizontal version, which still
        /// rejects index 3.
        /// </summary>
        private bool IsCompat_VertRelTo(string compatOption, Hnc.Controls.Widgets.Widget widget)
        {
            if (compatOption == "word")
            {
                string _dlgid = (Set != null) ? Set.GetString(28928) : string.Empty;
                if (_dlgid == "CLSID_DIALOG_TABLE_BASIC")
                {
                    Hnc.Controls.Widgets.Button btn_TW = Find("FrameBasicDlg::IDC_BUTTON_TEXT_WRAP2", true) as Hnc.Controls.Widgets.Button;
                    Hnc.Controls.Widgets.Combo combo_VertRelTo = widget as Hnc.Controls.Widgets.Combo;
                    if (btn_TW != null && btn_TW.IsChecked == true)
                    {
                        if (combo_VertRelTo.SelectedIndex != 2)
                        {
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Uses the same table gate. With the wrap button checked, only index 0 passes; for
        /// example, index 1 gives false.
        /// </summary>
        private bool IsCompat_VertAlign(string compatOption, Hnc.Controls.Widgets.Widget widget)
        {
            if (compatOption == "word")
            {
                string _dlgid = (Set != null) ? Set.GetString(28928) : string.Empty;
                if (_dlgid == "CLSID_DIALOG_TABLE_BASIC")
                {
                    Hnc.Controls.Widgets.Button btn_TW = Find("FrameBasicDlg::IDC_BUTTON_TEXT_WRAP2", true) as Hnc.Controls.Widgets.Button;
                    Hnc.Controls.Widgets.Combo combo_VertAlign = widget as Hnc.Controls.Widgets.Combo;
                    if (btn_TW != null && btn_TW.IsChecked == true)
                    {
                        if (combo_VertAlign.SelectedIndex != 0)
                        {
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Uses the same table gate. When the wrap button is checked, a checked allow-overlap box
        /// is rejected: both checked gives false, while wrap checked and overlap unchecked gives
        /// true.
        /// </summary>
        private bool IsCompat_AllowOverlap(string compatOption, Hnc.Controls.Widgets.Widget widget)
        {
            if (compatOption == "word")
            {
                string _dlgid = (Set != null) ? Set.GetString(28928) : string.Empty;
                if (_dlgid == "CLSID_DIALOG_TABLE_BASIC")
                {
                    Hnc.Controls.Widgets.Button btn_TW = Find("FrameBasicDlg::IDC_BUTTON_TEXT_WRAP2", true) as Hnc.Controls.Widgets.Button;
                    Hnc.Controls.Widgets.Check check_AllowOverlap = widget as Hnc.Controls.Widgets.Check;
                    if (btn_TW != null && btn_TW.IsChecked == true)
                    {
                        if (check_AllowOverlap.IsChecked == true)
                        {
                            return false;
                        }
                    }
                }
            }

            return true;
        }
        #endregion
    }
}
