/*
 * Updaters that refresh the table commands in menus, toolbars and popups from the current engine
 * state. Each OnUpdate reads a value, either through HwordApp.Instance.EngineSiteProxy.GetProperty
 * or GetColorProperty or from the marker of HwordFrameManager.Instance.ActiveFrame, and writes it
 * back as a checked state, an image, an enabled flag, a list selection or a color. The OnIsEnabled
 * overrides return false when there is no active frame or no marker, and most of them also return
 * false for a protected or read-only document or a caret outside a table. Classes with empty
 * bodies take all their behavior from their base updater.
 */
using System;
using System.Collections.Generic;
using Hnc.Controls.Manager;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using HwordAppModule;
using HncParameterSetModule;
using Hword.Util;
using Hnc.Controls;
using Hnc.Office.Util;

namespace Hword.Updater.Table
{
    #region [ 표 테두리 선 ]

    // 표 테두리 선 버튼
    class CellBorderButtonUpdater : HwordUpdater
    {
        /// <summary>
        /// Engine property id for the border kind shown on the split button; the value read back is
        /// compared with the PROPERTY_CELLBORDER* constants below.
        /// </summary>
        private const uint PROPERTY_CELLBORDER = 68;

        /// <summary>
        /// These twelve ids are both the switch labels in OnUpdate and the argument passed to the
        /// marker's CheckBorderStatusSet, so an id added here needs a case and image pair in the
        /// switch.
        /// </summary>
        private const int PROPERTY_CELLBORDERBOTTOM = 517;
        private const int PROPERTY_CELLBORDERTOP = 518;
        private const int PROPERTY_CELLBORDERLEFT = 519;
        private const int PROPERTY_CELLBORDERRIGHT = 520;
        private const int PROPERTY_CELLBORDERNONE = 521;
        private const int PROPERTY_CELLBORDERALL = 522;
        private const int PROPERTY_CELLBORDEROUTER = 523;
        private const int PROPERTY_CELLBORDERINNER = 524;
        private const int PROPERTY_CELLBORDERHINSIDE = 525;
        private const int PROPERTY_CELLBORDERVINSIDE = 526;
        private const int PROPERTY_CELLBORDERDIAGONALFALLING = 527;
        private const int PROPERTY_CELLBORDERDIAGONALRISING = 528;

        /// <summary>
        /// Calls the base update, reads the current border kind, marks the button checked when the
        /// marker reports that border set at the caret, and then swaps the icon to the sm_ or lg_
        /// image for that kind.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            base.OnUpdate(widget, flag);
            // The widget must be a Button, because button is used below with no null test.
            Button button = widget as Button;

            int frameProperty = 0;
            bool isLarge = false;
            // The engine writes the current border kind into frameProperty by reference; a result
            // of 0 is treated below as bottom.
            HwordApp.Instance.EngineSiteProxy.GetProperty(PROPERTY_CELLBORDER, ref frameProperty);

            //크기가 MenuItemButton보다 크면 iSizeSmall 설정 변경
            if (button.ContainerType == ContainerType.SubPanel)
            {
                // Buttons inside a SubPanel container use the lg_ images and all other containers
                // use the sm_ images.
                isLarge = true;
            }
            
            // Zero is mapped to bottom before the checked-state query, so with no stored kind the
            // button shows the bottom image and is checked only if the bottom border is set.
            if (frameProperty == 0)
            {
                //기본 상태로 하단 버튼으로
                frameProperty = PROPERTY_CELLBORDERBOTTOM;
            }

            // Without an active frame the method returns before the marker is touched, and the
            // button keeps its previous checked state and image.
            if (HwordFrameManager.Instance.ActiveFrame == null) return;

            HwordAppModule.HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;
            // The checked state always refers to the same id that selects the image below, so the
            // icon and the highlight describe the same border kind.
            button.IsChecked = marker.CheckBorderStatusSet(frameProperty);

            // Each case picks one image pair by border kind and size; an id outside the twelve
            // constants reaches default and leaves the image unchanged.
            switch (frameProperty)
            {
                case PROPERTY_CELLBORDERBOTTOM:
                    if (isLarge == false)
                    {
                        button.Image = widget.Engine.ImageManager.GetImage("sm_cellborderbottom.png", Hnc.Controls.Manager.ImageCategory.MenuItem);
                    }
                    else
                    {
                        button.Image = widget.Engine.ImageManager.GetImage("lg_cellborderbottom.png", Hnc.Controls.Manager.ImageCategory.MenuItem);
                    }
                    break;
                case PROPERTY_CELLBORDERTOP:
                    if (isLarge == false)
                    {
                        button.Image = widget.Engine.ImageManager.GetImage("sm_cellbordertop.png", Hnc.Controls.Manager.ImageCategory.MenuItem);
                    }
                    else
                    {
                        button.Image = widget.Engine.ImageManager.GetImage("lg_cellbordertop.png", Hnc.Controls.Manager.ImageCategory.MenuItem);
                    }
                    break;
                case PROPERTY_CELLBORDERLEFT:
                    if (isLarge == false)
                    {
                        button.Image = widget.Engine.ImageManager.GetImage("sm_cellborderleft.png", Hnc.Controls.Manager.ImageCategory.MenuItem);
                    }
                    else
                    {
                        button.Image = widget.Engine.ImageManager.GetImage("lg_cellborderleft.png", Hnc.Controls.Manager.ImageCategory.MenuItem);
                    }
                    break;
                case PROPERTY_CELLBORDERRIGHT:
                    if (isLarge == false)
                    {
                        button.Image = widget.Engine.ImageManager.GetImage("sm_cellborderright.png", Hnc.Controls.Manager.ImageCategory.MenuItem);
                    }
                    else
                    {
                        button.Image = widget.Engine.ImageManager.GetImage("lg_cellborderright.png", Hnc.Controls.Manager.ImageCategory.MenuItem);
                    }
                    break;
                case PROPERTY_CELLBORDERNONE:
                    if (isLarge == false)
                    {
                        button.Image = widget.Engine.ImageManager.GetImage("sm_cellbordernone.png", Hnc.Controls.Manager.ImageCategory.MenuItem);
                    }
                    else
                    {
                        button.Image = widget.Engine.ImageManager.GetImage("lg_cellbordernone.png", Hnc.Controls.Manager.ImageCategory.MenuItem);
                    }
                    break;
                case PROPERTY_CELLBORDERALL:
                    if (isLarge == false)
                    {
                        button.Image = widget.Engine.ImageManager.GetImage("sm_cellborderall.png", Hnc.Controls.Manager.ImageCategory.MenuItem);
                    }
                    else
                    {
                        button.Image = widget.Engine.ImageManager.GetImage("lg_cellborderall.png", Hnc.Controls.Manager.ImageCategory.MenuItem);
                    }
                    break;
                // The outer-border case uses the file names sm_cellborders.png and
                // lg_cellborders.png, which differ in pattern from the other cases.
                case PROPERTY_CELLBORDEROUTER:
                    if (isLarge == false)
                    {
                        button.Image = widget.Engine.ImageManager.GetImage("sm_cellborders.png", Hnc.Controls.Manager.ImageCategory.MenuItem);
                    }
                    else
                    {
                        button.Image = widget.Engine.ImageManager.GetImage("lg_cellborders.png", Hnc.Controls.Manager.ImageCategory.MenuItem);
                    }
                    break;
                case PROPERTY_CELLBORDERINNER:
                    if (isLarge == false)
                    {
                        button.Image = widget.Engine.ImageManager.GetImage("sm_cellborderinner.png", Hnc.Controls.Manager.ImageCategory.MenuItem);
                    }
                    else
                    {
                        button.Image = widget.Engine.ImageManager.GetImage("lg_cellborderinner.png", Hnc.Controls.Manager.ImageCategory.MenuItem);
                    }
                    break;
                case PROPERTY_CELLBORDERHINSIDE:
                    if (isLarge == false)
                    {
                        button.Image = widget.Engine.ImageManager.GetImage("sm_cellborderhinside.png", Hnc.Controls.Manager.ImageCategory.MenuItem);
                    }
                    else
                    {
                        button.Image = widget.Engine.ImageManager.GetImage("lg_cellborderhinside.png", Hnc.Controls.Manager.ImageCategory.MenuItem);
                    }
                    break;
                case PROPERTY_CELLBORDERVINSIDE:
                    if (isLarge == false)
                    {
                        button.Image = widget.Engine.ImageManager.GetImage("sm_cellbordervinside.png", Hnc.Controls.Manager.ImageCategory.MenuItem);
                    }
                    else
                    {
                        button.Image = widget.Engine.ImageManager.GetImage("lg_cellbordervinside.png", Hnc.Controls.Manager.ImageCategory.MenuItem);
                    }
                    break;
                case PROPERTY_CELLBORDERDIAGONALFALLING:
                    if (isLarge == false)
                    {
                        button.Image = widget.Engine.ImageManager.GetImage("sm_cellborderdiagonalfalling.png", Hnc.Controls.Manager.ImageCategory.MenuItem);
                    }
                    else
                    {
                        button.Image = widget.Engine.ImageManager.GetImage("lg_cellborderdiagonalfalling.png", Hnc.Controls.Manager.ImageCategory.MenuItem);
                    }
                    break;
                case PROPERTY_CELLBORDERDIAGONALRISING:
                    if (isLarge == false)
                    {
                        button.Image = widget.Engine.ImageManager.GetImage("sm_cellborderdiagonalrising.png", Hnc.Controls.Manager.ImageCategory.MenuItem);
                    }
                    else
                    {
                        button.Image = widget.Engine.ImageManager.GetImage("lg_cellborderdiagonalrising.png", Hnc.Controls.Manager.ImageCategory.MenuItem);
                    }
                    break;
                default:
                    break;
            }
        }
    }

    // 셀 아래쪽(tn_구역_1)
    class CellBorderBottomUpdater : HwordUpdater { }

    // 셀 위쪽(tn_구역_2)
    class CellBorderTopUpdater : HwordUpdater { }

    // 셀 왼쪽(tn_구역_3)
    class CellBorderLeftUpdater : HwordUpdater { }

    // 셀 오른쪽(tn_구역_4)
    class CellBorderRightUpdater : HwordUpdater { }

    // 셀 테두리 없음(tn_구역_5)
    class CellBorderNoneUpdater : HwordUpdater { }

    // 셀 모든 테두리(tn_구역_6)
    class CellBorderAllUpdater : HwordUpdater { }

    // 셀 바깥쪽 테두리(tn_구역_7)
    class CellBorderOuterUpdater : HwordUpdater { }

    // 셀 안쪽 테두리(tn_구역_8)
    class CellBorderInnerUpdater : HwordUpdater { }

    // 셀 안쪽 가로선(tn_구역_9)
    class CellBorderHInsideUpdater : HwordUpdater { }

    // 셀 안족 세로선(tn_구역_10)
    class CellBorderVInsideUpdater : HwordUpdater { }

    // 셀 대각선(↘)(tn_구역_11)
    class CellBorderDiagonalFallingUpdater : HwordUpdater { }

    // 셀 대각선(↗)(tn_구역_12)
    class CellBorderDiagonalRisingUpdater : HwordUpdater { }
    #endregion

    #region [ 삽입 ]

    /// <summary>
    /// These updaters add no members, so their update and enable behavior is exactly that of
    /// HwordUpdater.
    /// </summary>
    class InsertRowPrevUpdater : HwordUpdater { }

    class InsertColPrevUpdater : HwordUpdater { }

    class InsertColNextUpdater : HwordUpdater { }

    class InsertRowNextUpdater : HwordUpdater { }

    class AddCellDlgUpdater : HwordUpdater { }

    class RemoveTableUpdater : HwordUpdater { }

    class EqualCellWidthUpdater : HwordUpdater { }

    //행/열 삽입, 표 그리기, 표 삽입
    class InsertTableRowColUpdater : HwordUpdater
    {
        /// <summary>
        /// Enables the row/column insert item only while the marker has no selection; with an
        /// active selection it is disabled.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return;
            }

            // The widget must be a RowCol, since item is used without a null test.
            RowCol item = widget as RowCol;

            // Both branches assign IsEnabled, so every call with an active frame overwrites the
            // previous state.
            if (frame.Marker.HasSelection() == false)
            {
                item.IsEnabled = true;
            }
            else
            {
                item.IsEnabled = false;
            }
        }
    }


    //표 그리기, 조각표 표만들기 dialog
    class InsertTableDlgUpdater : HwordUpdater
    {
        /// <summary>
        /// Disables the widget when the caret is in a footnote story and otherwise forces only the
        /// widget with id InsertTableButton2Part on; other widgets keep whatever enabled state they
        /// already had.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return;
            }

            HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;
            HwordAppModule.StoryType storyType = marker.GetStoryType();
            // Only eScriptFootnote is handled; every other story type falls through to the id test
            // below.
            switch (storyType)
            {
                case StoryType.eScriptFootnote:
                    //debug모드에서 보니 item에도 widget=item이 온다.
                    widget.IsEnabled = false;
                    return;
            }

            //표그리기 2단계 대화상자에서는 무조건 활성화.
            if (widget.Id == "InsertTableButton2Part")
            {
                // This runs only when the story type is not eScriptFootnote, because that case
                // returns first.
                widget.IsEnabled = true;
            }
        }
    }

    // 표를 일반 문자열로 변환
    class ConvertTableToTextUpdater : HwordUpdater
    {
        /// <summary>
        /// The enabled state follows the marker's CanEditTable result directly; without an active
        /// frame the widget is left as it was.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null) return;

            if (frame.Marker.CanEditTable())
                widget.IsEnabled = true;
            else
                widget.IsEnabled = false;
        }
    }

    // 표삽입 버튼 비활성화 오류 검사 - MenuItemButton
    class InsertTableButtonUpdater : HwordUpdater
    {
        /// <summary>
        /// Selection-type value, compared as int with GetSelectionType, for which the insert-table
        /// button is disabled.
        /// </summary>
        private const int mk_SelectionTable = 210;

        /// <summary>
        /// Returns false with no active frame, no marker, or a selection type equal to
        /// mk_SelectionTable, and true otherwise.
        /// </summary>
        protected override bool OnIsEnabled()
        {
            // ActiveFrame is checked for null before the marker test.
            if (HwordFrameManager.Instance.ActiveFrame == null) return false;
            HwordMarkerProxy markerProxy = HwordFrameManager.Instance.ActiveFrame.Marker;
            if (markerProxy == null) return false;

            if ((int)markerProxy.GetSelectionType() == mk_SelectionTable) return false; //표에서 사용못하도록

            return true;
        }
    }

    /// <summary>
    /// Uses exactly the enable rule of InsertTableButtonUpdater.
    /// </summary>
    class InsertTableButtonMakeUpdater : InsertTableButtonUpdater { }
    #endregion

    #region [ 표, 셀 속성 ]
    //표 속성 - 표 테두리 선 버튼
    //플랫팝업의 개요 보기 컨테이너에서 표 속성-표 테두리 선 버튼을 누르는 경우 처리
    internal class TableBorderColorListUpdater : HwordColorPickerUpdater
    {
        /// <summary>
        /// Engine color-property id; in OnUpdate below only whether GetColorProperty returns null
        /// for it matters.
        /// </summary>
        private const uint PROPERTY_CELL_ALPHA = 13;

        /// <summary>
        /// The base constructor and GetParameterType both name ePARAMETER_BORDER_COLOR, so the
        /// helper query in OnUpdate reads the border color.
        /// </summary>
        public TableBorderColorListUpdater() : base(ParameterType.ePARAMETER_BORDER_COLOR) { }
        protected override ParameterType GetParameterType() { return ParameterType.ePARAMETER_BORDER_COLOR; }

        /// <summary>
        /// Rebuilds the picker palette when the document color scheme differs from the picker's,
        /// and then sets the current color from the border-color parameter set or clears it.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null) return;

            HwordUIHelper helper = HwordFrame.GetUIHelper();
            if (helper == null) return;

            ColorPicker colorPicker = widget as Hnc.Controls.Widgets.ColorPicker;
            if (colorPicker == null) return;

            // 전체 팔레트 색에 대한 색상 재조정
            // colorPicker->ColorSchemeRef 가 달라지는 경우(즉, 템플릿에 의한 색상 변경)에는
            // 기본색, 최근에 사용한 색, 기타 지정색 색상값 전체를 다시 계산해야 한다.
            if (HwordFrame.GetMarker().IsChangedColorScheme(
                ParameterSetUtil.ToColorSchemeParameterSet(colorPicker.ColorScheme)))
            {
                // The scheme is read again from the UI helper only when the marker reports a
                // change; a null result leaves the picker's scheme and palette as they were.
                HncParameterSet colorSchemeSpace = helper.GetParameterSet(ParameterType.ePARAMETER_COLOR_SCHEME, -1, -1);

                if (colorSchemeSpace != null)
                {
                    ColorScheme colorScheme = ParameterSetUtil.ToColorScheme(colorSchemeSpace);

                    colorPicker.ColorScheme = colorScheme;

                    // Ten default palette entries: scheme slots 5, 4, 7, 6 and then 8 through 13,
                    // each built from the scheme style alone with the other three ColorInfo
                    // arguments null.
                    ColorInfo[] standardColors = new ColorInfo[] {
				        new ColorInfo((ColorSchemeStyle)ColorSchemeStyle.Scheme5, null, null, null),
				        new ColorInfo((ColorSchemeStyle)ColorSchemeStyle.Scheme4, null, null, null),
				        new ColorInfo((ColorSchemeStyle)ColorSchemeStyle.Scheme7, null, null, null),
				        new ColorInfo((ColorSchemeStyle)ColorSchemeStyle.Scheme6, null, null, null),
				        new ColorInfo((ColorSchemeStyle)ColorSchemeStyle.Scheme8, null, null, null),
				        new ColorInfo((ColorSchemeStyle)ColorSchemeStyle.Scheme9, null, null, null),
				        new ColorInfo((ColorSchemeStyle)ColorSchemeStyle.Scheme10, null, null, null),
				        new ColorInfo((ColorSchemeStyle)ColorSchemeStyle.Scheme11, null, null, null),
				        new ColorInfo((ColorSchemeStyle)ColorSchemeStyle.Scheme12, null, null, null),
                        new ColorInfo((ColorSchemeStyle)ColorSchemeStyle.Scheme13, null, null, null)
				    };

                    // The palette is replaced after ColorScheme is assigned, so the new entries
                    // are paired with the new scheme.
                    colorPicker.SetDefaultPaletteColors(standardColors, null);
                }
            }


            // The border-color parameter set may be null, and the conversion on the next line may
            // also yield null.
            HncParameterSet parameter = helper.GetParameterSet(GetParameterType(), -1, -1);

            ColorInfo colorInfo = ParameterSetUtil.ToColorInfo(parameter);

            // A null alpha property set means the engine reports no color for the cell border.
            HncParameterSet arg = HwordApp.Instance.EngineSiteProxy.GetColorProperty(PROPERTY_CELL_ALPHA);

            bool nocolor = false;

            // No color is shown when the parameter set or its conversion is missing, or when the
            // color is not an ApplicationColor and the alpha property set is null; an
            // ApplicationColor is shown even when that set is null.
            if (parameter == null || colorInfo == null)
            {
                nocolor = true;
            }
            else if (colorInfo.Type != ColorInfoType.ApplicationColor && arg == null)
            {
                nocolor = true;
            }

            if (nocolor == false)
            {
                // The parameter set is converted again here instead of reusing colorInfo, so the
                // picker gets a separate object.
                colorPicker.CurrentColor = ParameterSetUtil.ToColorInfo(parameter);
            }
            else
            {
                // Setting null leaves no current color in the picker.
                colorPicker.CurrentColor = null;
            }
        }

    }

    //배경색 더보기
    class TableFillColorListUpdater : HwordColorPickerUpdater
    {
        /// <summary>
        /// Fill-color picker that only supplies ePARAMETER_FILL_COLOR to the shared picker logic of
        /// its base.
        /// </summary>
        public TableFillColorListUpdater() : base(ParameterType.ePARAMETER_FILL_COLOR) { }
        protected override ParameterType GetParameterType() { return ParameterType.ePARAMETER_FILL_COLOR; }
    }

    //배경색 테마색없음
    class TableFillEmptyUpdater : HwordNoneColorUpdater
    {
        /// <summary>
        /// The "no color" item for the fill, bound to the same ePARAMETER_FILL_COLOR parameter as
        /// the fill picker.
        /// </summary>
        public TableFillEmptyUpdater() : base(ParameterType.ePARAMETER_FILL_COLOR) { }
    }

    //배경색 buttonpanel color button
    class TableFillColorUpdater : HwordColorButtonUpdater
    {
        /// <summary>
        /// The fill color button reads PROPERTY_TABLE_FILL_COLOR through its base class.
        /// </summary>
        public TableFillColorUpdater() : base(HwordDefine.Default.FrameProperty.PROPERTY_TABLE_FILL_COLOR) { }
    }

    // 셀 테두리선 모양 목록
    class TableDashStyleListUpdater : HwordUpdater
    {
        /// <summary>
        /// Engine property id for the current border line style.
        /// </summary>
        private const uint PROPERTY_CELLBORDERSTYLE = 11;

        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null) return;

            List list = widget as List;
            if (list == null) return;

            int dash = 0;
            HwordApp.Instance.EngineSiteProxy.GetProperty(PROPERTY_CELLBORDERSTYLE, ref dash);

            // The style number is used directly as the list position, so the list items must be in
            // the same order as the engine's style numbers.
            list.SelectedIndex = dash;
        }
    }

    //표 테두리
    class TablePenWidthStyleListUpdater : HwordUpdater
    {
        /// <summary>
        /// Same style property as in TableDashStyleListUpdater; it decides which widths are
        /// offered.
        /// </summary>
        private const uint PROPERTY_CELLBORDERSTYLE = 11;
        /// <summary>
        /// Engine property holding the selected position within the width list built below.
        /// </summary>
        private const uint PROPERTY_CELLBORDER_SHOWWIDTH = 14;

        /// <summary>
        /// Copies the caption and image of entry index from the IDD_PenWidthStyle data source into
        /// a new Data and tags it with the matching point width, e.g. index 4 gives Tag 1.5f; index
        /// must stay within both that source and the nine-entry penWidths array.
        /// </summary>
        private Data CreateBorderWidthData(int index)
        {
            float[] penWidths = new float[] { 0.25f, 0.5f, 0.75f, 1, 1.5f, 2.25f, 3, 4.5f, 6 };

            // The data source is looked up again on every call, so each entry reflects the current
            // contents of IDD_PenWidthStyle.
            DataSource borderWidthSource = HwordApp.DataSourceManager.GetAt("IDD_PenWidthStyle");

            Data borderWidthData = borderWidthSource.GetAt(index);
            Data data = new Data(borderWidthData.Caption, borderWidthData.Image, null);
            data.Tag = penWidths[index];
            return data;
        }

        /// <summary>
        /// Builds a new width list for the current line style, assigns it to the list, and selects
        /// the stored position when it lies inside the list or a per-style fallback position
        /// otherwise.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (widget == null) return;

            List list = widget as List;
            if (list == null) return;

            DataSource borderWidth = HwordApp.DataSourceManager.GetAt("IDD_PenWidthStyle");
            // A new source is created on every update, so the width list is rebuilt from scratch
            // each time.
            DataSource dataSource = new DataSource(HwordApp.ControlEngine);

            int dash = 0;
            HwordApp.Instance.EngineSiteProxy.GetProperty(PROPERTY_CELLBORDERSTYLE, ref dash);

            int showWidth = 0;
            HwordApp.Instance.EngineSiteProxy.GetProperty(PROPERTY_CELLBORDER_SHOWWIDTH, ref showWidth);

            // Each style group offers its own subset of widths and its own fallback; a style above
            // 23 reaches default, which leaves the list's items and selection unchanged.
            switch (dash)
            {
                case 0: // 실선
                case 1: // 파선
                case 2: // 파선(큰)
                case 3: // 파선(중간)
                case 4: // 파나-1
                case 5: // 파나-2
                    // The full loop walks every entry of IDD_PenWidthStyle, which has to hold no
                    // more than nine entries to stay inside penWidths.
                    for (int i = 0; i < borderWidth.Count; i++)
                    {
                        dataSource.Add(CreateBorderWidthData(i));
                    }
                    list.ItemsSource = dataSource;
                    // showWidth is a position in the list just built, not a penWidths index; for
                    // solid lines showWidth 2 selects 0.75, and a value at or beyond the item
                    // count selects position 1, which is 0.5.
                    if (list.ItemsCount > showWidth)
                    {
                        list.SelectedIndex = showWidth;
                    }
                    else
                    {
                        list.SelectedIndex = 1;
                    }
                    break;
                // Dotted styles offer six widths and skip indices 3, 7 and 8; with showWidth 3 the
                // selection is penWidths[4], which is 1.5, and with showWidth 6 the count test
                // fails and position 1, which is 0.5, is chosen.
                case 6: // 점선
                case 7: // 점선(촘촘)
                    dataSource.Add(CreateBorderWidthData(0));
                    dataSource.Add(CreateBorderWidthData(1));
                    dataSource.Add(CreateBorderWidthData(2));
                    dataSource.Add(CreateBorderWidthData(4));
                    dataSource.Add(CreateBorderWidthData(5));
                    dataSource.Add(CreateBorderWidthData(6));
                    list.ItemsSource = dataSource;
                    if (list.ItemsCount > showWidth)
                    {
                        list.SelectedIndex = showWidth;
                    }
                    else
                    {
                        list.SelectedIndex = 1;
                    }
                    break;
                // Multi-line styles offer only the widths 1.5 to 6; the fallback position 2
                // selects penWidths[6], which is 3.
                case 8: // 이중 실선
                case 9: // 삼중 실선
                case 10: // 사중 실선
                    dataSource.Add(CreateBorderWidthData(4));
                    dataSource.Add(CreateBorderWidthData(5));
                    dataSource.Add(CreateBorderWidthData(6));
                    dataSource.Add(CreateBorderWidthData(7));
                    dataSource.Add(CreateBorderWidthData(8));
                    list.ItemsSource = dataSource;
                    if (list.ItemsCount > showWidth)
                    {
                        list.SelectedIndex = showWidth;
                    }
                    else
                    {
                        list.SelectedIndex = 2;
                    }
                    break;
                // Wave styles offer every width; the fallback position 6 selects 3 when the source
                // has all nine entries.
                case 11: // 물결선
                case 12: // 물결 이중선
                    for (int i = 0; i < borderWidth.Count; i++)
                    {
                        dataSource.Add(CreateBorderWidthData(i));
                    }
                    list.ItemsSource = dataSource;
                    if (list.ItemsCount > showWidth)
                    {
                        list.SelectedIndex = showWidth;
                    }
                    else
                    {
                        list.SelectedIndex = 6;
                    }
                    break;
                // The loop stops one short of the source count, so the last width is not offered
                // for this style.
                case 13: // 원형파선-작은원
                    for (int i = 0; i < borderWidth.Count - 1; i++)
                    {
                        dataSource.Add(CreateBorderWidthData(i));
                    }
                    list.ItemsSource = dataSource;
                    if (list.ItemsCount > showWidth)
                    {
                        list.SelectedIndex = showWidth;
                    }
                    else
                    {
                        list.SelectedIndex = 6;
                    }
                    break;
                case 14: // 아가일1
                case 15: // 아가일2
                case 16: // 다이아몬드라인
                    for (int i = 0; i < borderWidth.Count; i++)
                    {
                        dataSource.Add(CreateBorderWidthData(i));
                    }
                    list.ItemsSource = dataSource;
                    if (list.ItemsCount > showWidth)
                    {
                        list.SelectedIndex = showWidth;
                    }
                    else
                    {
                        list.SelectedIndex = 1;
                    }
                    break;
                // Only 0.75 and 1.5 are offered, so any showWidth above 1 falls back to position
                // 0, which is 0.75.
                case 17: // 벽돌무늬1
                    dataSource.Add(CreateBorderWidthData(2));
                    dataSource.Add(CreateBorderWidthData(4));
                    list.ItemsSource = dataSource;
                    if (list.ItemsCount > showWidth)
                    {
                        list.SelectedIndex = showWidth;
                    }
                    else
                    {
                        list.SelectedIndex = 0;
                    }
                    break;
                // A single width of 0.75 is offered, so only showWidth 0 passes the count test.
                case 18: // 논슬립
                    dataSource.Add(CreateBorderWidthData(2));
                    list.ItemsSource = dataSource;
                    if (list.ItemsCount > showWidth)
                    {
                        list.SelectedIndex = showWidth;
                    }
                    else
                    {
                        list.SelectedIndex = 0;
                    }
                    break;
                // A single width of 3 is offered, and every other showWidth falls back to it.
                case 19: // x모양파선
                    dataSource.Add(CreateBorderWidthData(6));
                    list.ItemsSource = dataSource;
                    if (list.ItemsCount > showWidth)
                    {
                        list.SelectedIndex = showWidth;
                    }
                    else
                    {
                        list.SelectedIndex = 0;
                    }
                    break;
                // Six widths from 0.75 up are offered; the fallback position 3 selects
                // penWidths[6], which is 3.
                case 20: // 올드이탈리안
                case 21: // 나무모양
                    dataSource.Add(CreateBorderWidthData(2));
                    dataSource.Add(CreateBorderWidthData(4));
                    dataSource.Add(CreateBorderWidthData(5));
                    dataSource.Add(CreateBorderWidthData(6));
                    dataSource.Add(CreateBorderWidthData(7));
                    dataSource.Add(CreateBorderWidthData(8));
                    list.ItemsSource = dataSource;
                    if (list.ItemsCount > showWidth)
                    {
                        list.SelectedIndex = showWidth;
                    }
                    else
                    {
                        list.SelectedIndex = 3;
                    }
                    break;
                // Every width is offered, with the same fallback position 1 as the solid-line
                // group.
                case 22: // 물방울
                case 23: // 별모양
                    for (int i = 0; i < borderWidth.Count; i++)
                    {
                        dataSource.Add(CreateBorderWidthData(i));
                    }
                    list.ItemsSource = dataSource;
                    if (list.ItemsCount > showWidth)
                    {
                        list.SelectedIndex = showWidth;
                    }
                    else
                    {
                        list.SelectedIndex = 1;
                    }
                    break;
                default:
                    break;
            }
        }
    }
    #endregion

    #region [ 셀 서식 ]

    //셀 속성 - 가로 세로 맞춤 버튼
    //플랫팝업 슬롯, 수직 아래쪽(tn_개체빈공간_5)
    class CellAlignmentBottomCenterUpdater : HwordUpdater { }

    //수직 아래쪽(tn_개체빈공간_7)
    class CellAlignmentBottomLeftUpdater : HwordUpdater { }

    //수직 아래쪽(tn_개체빈공간_6)
    class CellAlignmentBottomUpdater : HwordUpdater { }

    //수직 가운데(tn_개체빈공간_8)
    class CellAlignmentCenterUpdater : HwordUpdater { }

    //수직 가운데 왼쪽(tn_개체빈공간_10)
    class CellAlignmentCenterLeftUpdater : HwordUpdater { }

    //수직 가운데 오른쪽(tn_개체빈공간_11)
    class CellAlignmentCenterRightUpdater : HwordUpdater { }

    //수직 위쪽 가운데(tn_개체빈공간_2)
    class CellAlignmentTopCenterUpdater : HwordUpdater { }

    //수직 위쪽 왼쪽(tn_개체빈공간_1)
    class CellAlignmentTopLeftUpdater : HwordUpdater { }

    //수직 위쪽 오른쪽(tn_개체빈공간_3)
    class CellAlignmentTopRightUpdater : HwordUpdater { }

    //자동 제목 행 반복 
    class AutoRepeatHeaderUpdater : HwordUpdater { }

    //열 너비 고정
    class FixedColumnWidthUpdater : HwordUpdater { }

    //창에 맞추어 자동크기조정
    class AutoFitToWindowUpdater : HwordUpdater { }


    //수식 쉬운 제목
    class FormulaEasyTitleUpdater : HwordUpdater
    {
        /// <summary>
        /// Returns false with no active frame, no marker, a protected document or a read-only
        /// document, and true in every other case.
        /// </summary>
        protected override bool OnIsEnabled()
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null) return false;
            // Both frame.Document and the marker are reached through the active frame checked
            // above.
            HwordMarkerProxy markerProxy = frame.Marker;

            if (markerProxy == null) return false;

            // Protection is tested before read-only mode; either one disables the item.
            if (markerProxy.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState()) return false;

            bool docReadOnly = frame.Document.GetReadOnlyMode();
            if (docReadOnly)
            {
                return false;
            }

            return true;
        }
    }
    #endregion

    //셀 속성 - 테두리 선 모양 목록
    //플랫팝업 슬롯, 표 속성-표 테두리 선 버튼-테두리 선 모양 슬롯
    class TableDashStyleUpdater : HwordUpdater
    {
        /// <summary>
        /// The same rule as FormulaEasyTitleUpdater with one extra gate: the item is also disabled
        /// while the caret is outside a table.
        /// </summary>
        protected override bool OnIsEnabled()
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null) return false;
            HwordMarkerProxy markerProxy = frame.Marker;

            if (markerProxy == null) return false;

            // The caret test comes before the protection and read-only tests, so outside a table
            // the document state is never queried.
            if (markerProxy.IsCaretInTable() == false) return false;

            if (markerProxy.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState()) return false;

            bool docReadOnly = frame.Document.GetReadOnlyMode();
            if (docReadOnly)
            {
                return false;
            }

            return true;
        }
    }

    //셀속성-테두리선 두께 목록
    //셀 속성 - 표 테두리 선-테두리 선 두께 목록
    class TablePenWidthStyleUpdater : HwordUpdater
    {
        /// <summary>
        /// Enable rule identical to TableDashStyleUpdater: active frame, marker, caret in a table,
        /// no protection and not read-only.
        /// </summary>
        protected override bool OnIsEnabled()
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null) return false;
            HwordMarkerProxy markerProxy = frame.Marker;

            if (markerProxy == null) return false;

            if (markerProxy.IsCaretInTable() == false) return false;

            if (markerProxy.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState()) return false;

            bool docReadOnly = frame.Document.GetReadOnlyMode();
            if (docReadOnly)
            {
                return false;
            }

            return true;
        }
    }

    //셀속성-선 색상 더보기
    //셀속성-선 색 더보기
    //표속성-표 테두리 선-선 색
    class TableBorderColorUpdater : HwordColorButtonUpdater
    {
        /// <summary>
        /// The same color-property id as in TableBorderColorListUpdater; here the set it returns
        /// becomes the button color.
        /// </summary>
        private const uint PROPERTY_CELL_ALPHA = 13;

        /// <summary>
        /// The base class is bound to PROPERTY_TABLE_OUTLINE_COLOR, while OnUpdate below replaces
        /// its result with the color read through PROPERTY_CELL_ALPHA.
        /// </summary>
        public TableBorderColorUpdater() : base(HwordDefine.Default.FrameProperty.PROPERTY_TABLE_OUTLINE_COLOR) { }


        /// <summary>
        /// Turns the engine set into a ColorInfo and falls back to the color built from 0u when the
        /// set is null or cannot be converted.
        /// </summary>
        protected override ColorInfo OnGetColorInfo(HncParameterSet set)
        {
            if (set == null)
                return HwordParameterSetUtil.ToColorInfo(0u);

            // 지정 되지 않은 글자 표시 색 반환
            ColorInfo result = ParameterSetUtil.ToColorInfo(set);
            if (result == null)
                result = HwordParameterSetUtil.ToColorInfo(0u);

            return result;
        }


        /// <summary>
        /// Enable rule identical to TableDashStyleUpdater, so the border style, width and color
        /// controls switch on and off together.
        /// </summary>
        protected override bool OnIsEnabled()
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null) return false;
            HwordMarkerProxy markerProxy = frame.Marker;

            if (markerProxy == null) return false;

            if (markerProxy.IsCaretInTable() == false) return false;

            if (markerProxy.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState()) return false;

            bool docReadOnly = frame.Document.GetReadOnlyMode();
            if (docReadOnly)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs the base update first and then overwrites the button color with the color from the
        /// PROPERTY_CELL_ALPHA property, attached to the current color scheme when one is
        /// available.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            base.OnUpdate(widget, flag);

            ColorButton colorButton = widget as ColorButton;
            if (colorButton == null)
                return;

            // The set may be null; OnGetColorInfo handles that case through its fallback.
            HncParameterSet paramSet = HwordApp.Instance.EngineSiteProxy.GetColorProperty(PROPERTY_CELL_ALPHA);

            HwordUIHelper helper = HwordFrame.GetUIHelper();
            if (helper == null)
                return;

            ColorInfo colorInfo = OnGetColorInfo(paramSet);
            HncParameterSet colorSchemeSpace = helper.GetParameterSet(ParameterType.ePARAMETER_COLOR_SCHEME, -1, -1);

            // Without a scheme parameter set, the color is assigned as it is, with no scheme
            // reference attached.
            if (colorSchemeSpace != null)
            {
                ColorScheme colorScheme = ParameterSetUtil.ToColorScheme(colorSchemeSpace);

                if (colorInfo == null)
                {
                    colorButton.ColorInfo = null;
                    // The null color is handled only in this branch, where the button is cleared
                    // and the method returns before the final assignment.
                    return;
                }
                else
                {
                    // Attaching the scheme lets the ColorInfo be resolved against the document's
                    // current color scheme instead of the one it was created with.
                    colorInfo.ColorSchemeRef = colorScheme;
                }
            }

            colorButton.ColorInfo = colorInfo;
        }

    }


    //tabel의 cell속성탭에서 목록 색상 panel을 눌러서 들어오는 경우의 동작
    class TableBorderColorButtonUpdater : HwordUpdater { }

}
