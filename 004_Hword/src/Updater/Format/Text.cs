/*
 * Drives the character and paragraph formatting widgets from the active frame: text color and its
 * automatic state, text fill, shading, highlight marker, text effects, the bullet, numbering and
 * outline galleries, level controls and writing direction. The color buttons derive from
 * HwordColorButtonUpdater and only decide how a parameter set becomes a ColorInfo. Checkable
 * updaters answer OnIsChecked and OnIsEnabled, and list updaters report item counts and selected
 * indices. NumberingListOwnerDrawUpdater is a template. Its OnInit reads the history and library
 * sizes and the current numbering from the marker, and its subclasses supply the library types,
 * the seed values and the rule that turns the current numbering into a gallery index.
 */
using System;
using System.Collections.Generic;

using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Native;
using HncParameterSetModule;

using Hword;
using Hword.Util;
using HwordAppModule;

namespace Hword.Updater.Format
{
    class TextColorUpdater : HwordColorButtonUpdater
    {
        /// <summary>
        /// Binds the base color-button logic to the text color frame property.
        /// </summary>
        public TextColorUpdater()
            : base (HwordDefine.Default.FrameProperty.PROPERTY_TEXT_COLOR)
        {
        }

        /// <summary>
        /// Never returns null: a missing set or a failed conversion yields ToColorInfo(0u). As a
        /// result the base always gives the button a color and never takes its null-clearing
        /// branch.
        /// </summary>
        protected override ColorInfo OnGetColorInfo(HncParameterSet set)
        {
            if (set == null)
            {
                return HwordParameterSetUtil.ToColorInfo(0u);                
            }

            ColorInfo ColorInfo = HwordParameterSetUtil.ToColorInfo(set);
            if (ColorInfo == null)
            {
                ColorInfo = HwordParameterSetUtil.ToColorInfo(0u);
            }
            return ColorInfo;
        }
    }

    class TextColorAutoUpdater : HwordCheckableUpdater
    {
        #region Functions
        protected override bool OnIsChecked()
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return false;
            }

            HwordUIHelper UIHelper = frame.FrameProxy.GetUIHelper();
            if (UIHelper == null)
            {
                return false;
            }

            // 查询是否处于自动模式
            HncParameterSet pSet = UIHelper.GetParameterSet(ParameterType.FontGlow, -1, -1);
            // Reads Colors.Fill directly when present, otherwise from the FontGlow.Inherit subset.
            // The result is true only when the value equals Hwp.Automatic, and false when neither
            // holds a fill.
            bool IsAuto = false;
            if (pSet != null)
            {
                if (!pSet.ItemExist(Colors.Fill))
                {
                    if (pSet.ItemExist(FontGlow.Inherit))
                    {
                        HncParameterSet InheritSet = pSet.GetItemSet(FontGlow.Inherit);
                        IsAuto = InheritSet.GetUInt(Colors.Fill) == (uint)Hwp.Automatic;
                        // Disposes the inherited subset once its fill value has been read.
                        InheritSet.Dispose();
                        InheritSet = null;
                    }
                }
                else
                {
                    IsAuto = pSet.GetUInt(Colors.Fill) == (uint)Hwp.Automatic;
                }
            }

            if (!IsAuto)
            {
                return false;
            }

            return true;
        }

        protected override bool OnIsEnabled()
        {
            // Always enabled, even when there is no active frame.
            return true;
        }
        #endregion
    }

    class TextFillEmptyUpdater : HwordUpdater
    {
        #region Functions
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (widget == null)
            {
                return;
            }

            HwordUIHelper UIHelper = HwordFrame.GetUIHelper();
            if (UIHelper == null)
            {
                return;
            }

            Hnc.Controls.Widgets.Button btn = widget as Hnc.Controls.Widgets.Button;
            if (btn == null)
            {
                return;
            }

            // Checked only when the fill type index equals Hwp.TextFillType.NoneFill; any other
            // index unchecks the button.
            int Index = UIHelper.GetTextFillTypeIndex();
            if (Index == (int)Hwp.TextFillType.NoneFill)
            {
                btn.IsChecked = true;
                return;
            }

            btn.IsChecked = false;
        }
        #endregion
    }

    class TextColorListUpdater : HwordColorPickerUpdater
    {
        /// <summary>
        /// All behavior comes from HwordColorPickerUpdater, with ParameterType.FontGlow, the same
        /// parameter type that TextColorAutoUpdater queries.
        /// </summary>
        public TextColorListUpdater() : base(ParameterType.FontGlow)
        {
        }
    }

    class TextShadingUpdater : HwordColorButtonUpdater
    {
        #region Functions
        public TextShadingUpdater()
            : base(HwordDefine.Default.FrameProperty.PROPERTY_SHADE_COLOR)
        { 
        }
        #endregion

        /// <summary>
        /// Unlike TextColorUpdater, a missing set gives null here. The base then assigns null to
        /// the button whether or not a color scheme exists.
        /// </summary>
        protected override ColorInfo OnGetColorInfo(HncParameterSet set)
        {
            if (set == null)
            {
                return null;
            }

            return HwordParameterSetUtil.ToColorInfo(set);
        }
    }

    class TextShadingEmptyUpdater : HwordCheckableUpdater
    {
        #region HwordCheckableUpdater Functions
        /// <summary>
        /// Checked (no shading) when the shade property is missing, is not a parameter set, or does
        /// not convert to a ColorInfo. This matches the cases where TextShadingUpdater shows no
        /// color.
        /// </summary>
        protected override bool OnIsChecked()
        {
            object prop = HwordApp.Instance.AppProperty.GetProperty(
                HwordDefine.Default.FrameProperty.PROPERTY_SHADE_COLOR);

            if (prop == null)
            {
                return true;
            }

            HncParameterSet set = prop as HncParameterSet;
            if (set == null)
            {
                return true;
            }

            ColorInfo ColorInfo = HwordParameterSetUtil.ToColorInfo(set);
            if (ColorInfo == null)
            {
                return true;
            }
            return false;
        }

        protected override bool OnIsEnabled()
        {
            return true;
        }
        #endregion
    }

    class TextShadingColorListUpdater : HwordUpdater
    {
        #region Functions
        /// <summary>
        /// Recent colors are keyed by the picker's Id, falling back to its command name when the Id
        /// is empty. If both are empty, the picker keeps the recent colors it already has.
        /// </summary>
        protected virtual void UpdateRecentColor(Hnc.Controls.Widgets.ColorPicker colorPicker)
        {
            string id = colorPicker.Id;

            if (id.Length == 0)
            {
                id = colorPicker.CommandRef.Name;
            }

            if (id.Length != 0)
            {
                colorPicker.RecentColors = HwordApp.RecentManager.GetColors(HwordApp.PathManager.AppName, id);
            }
        }
        #endregion

        #region HwordUpdater Functions
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (widget == null)
            {
                return;
            }

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return;
            }

            Hnc.Controls.Widgets.ColorPicker picker = widget as Hnc.Controls.Widgets.ColorPicker;
            if (picker == null)
            {
                return;
            }

            object prop = HwordApp.Instance.AppProperty.GetProperty(
                HwordDefine.Default.FrameProperty.PROPERTY_SHADE_COLOR);

            HncParameterSet CharBack = prop as HncParameterSet;

             
            // CharBack is null when the property is missing or is not a parameter set, and it is
            // passed on as is.
            picker.CurrentColor = HwordParameterSetUtil.ToColorInfo(CharBack);
            UpdateRecentColor(picker);
        }
        #endregion
 
    }

    class TextMarkerColorUpdater : HwordFrameUpdater
    {
        #region Functions
        /// <summary>
        /// Maps a highlight colour index to a 0x00BBGGRR value (red in the low byte); unknown
        /// indices fall back to the yellow value 0xFFFF, the same as hctYellow.
        /// </summary>
        static private uint IndexToColorInt(int colorIndex)
        {
            uint ColorInt = 0xFFFF;
            
            switch (colorIndex)
            {
                case (int)Hwp.HighlightColorType.hctYellow:
                    ColorInt = 0xFFFF;
                    break;
                case (int)Hwp.HighlightColorType.hctGreen:
                    ColorInt = 0xFF00;
                    break;
                case (int)Hwp.HighlightColorType.hctCyan:
                    ColorInt = 0xFFFF00;
                    break;
                case (int)Hwp.HighlightColorType.hctMagenta:
                    ColorInt = 0xFF00FF;
                    break;
                case (int)Hwp.HighlightColorType.hctRed:
                    ColorInt = 0x0000FF;
                    break;
                case (int)Hwp.HighlightColorType.hctBlue:
                    ColorInt = 0xFF0000;
                    break;
                case (int)Hwp.HighlightColorType.hctDarkRed:
                    ColorInt = 0x000080;
                    break;
                case (int)Hwp.HighlightColorType.hctDarkYellow:
                    // Example of the BBGGRR layout: hctDarkYellow 0x008080 is red 0x80, green 0x80
                    // and blue 0.
                    ColorInt = 0x008080;
                    break;
                case (int)Hwp.HighlightColorType.hctDarkGreen:
                    ColorInt = 0x008000;
                    break;
                case (int)Hwp.HighlightColorType.hctDarkMagenta:
                    ColorInt = 0x800080;
                    break;
                case (int)Hwp.HighlightColorType.hctDarkBlue:
                    ColorInt = 0x800000;
                    break;
                case (int)Hwp.HighlightColorType.hctDarkCyan:
                    ColorInt = 0x808000;
                    break;
                case (int)Hwp.HighlightColorType.hctGray50:
                    ColorInt = 0x808080;
                    break;
                case (int)Hwp.HighlightColorType.hctGray25:
                    ColorInt = 0xC0C0C0;
                    break;
                case (int)Hwp.HighlightColorType.hctBlack:
                    ColorInt = 0x000000;
                    break;
                default:
                    break;
            }
            return ColorInt;
        }
        #endregion       

        #region
        protected override bool OnIsEnabled()
        {
            // Disabled when there is no marker, when the document is protected, or when it is in
            // read-only mode, with protection tested first.
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;
            if (marker == null)
            {
                return false;
            }

            // 文档保护状态下，不允许修改高亮状态的标记
            if (marker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState())
            {
                return false;
            }

            // 文档修订状态，只读模式
            bool ReadOnlyMode = frame.Document.GetReadOnlyMode();
            if (ReadOnlyMode)
            {
                return false;
            } 

            return true;
        }

        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {            
            ICheckable Checkable = widget as ICheckable;
            if (Checkable == null)
            {
                return;
            }

            HwordMarkerProxy Marker = HwordFrameManager.Instance.ActiveFrame.Marker;
            // Only text, table or inline-shape selections enable the control. Any other selection
            // disables it, and neither its check state nor its color is refreshed.
            if (Marker.GetSelectionType() != Hwp.TextSel &&
                Marker.GetSelectionType() != Hwp.TableSel &&
                Marker.IsInlineShape() == false)
            {
                Checkable.IsEnabled = false;
                return; 
            }
            else
            {
                Checkable.IsEnabled = true;
            }
            // 互斥
            Checkable.IsChecked = HwordFrameManager.Instance.ActiveFrame.Marker.IsHightLightMouseMode();

            // Only ColorButton widgets get a color; other checkables stop after their check state
            // is set.
            ColorButton colorButton = widget as ColorButton;
            if (colorButton == null)
            {
                return;
            }

            // Starts at -1, so if the engine leaves it unchanged no color is shown. A non-negative
            // index is mapped through IndexToColorInt, for example hctGreen to 0xFF00.
            int ColorIndex = -1;
            HwordApp.Instance.EngineSiteProxy.GetProperty((uint)DocProp.TEP_CHARHLCOLOR, ref ColorIndex);

            ColorInfo ColorInfo = null;
            if (ColorIndex >= 0)
            {
                ColorInfo = HwordParameterSetUtil.ToColorInfo(IndexToColorInt(ColorIndex));
            }
            // A null ColorInfo clears the button's color.
            colorButton.ColorInfo = ColorInfo;
        }        
         #endregion
    }

    
    class TextMarkerColorListUpdater : HwordSelectEditableUpdater
    {
        #region
        protected override bool OnIsEnabled()
        {
            return true;
        }

        protected override int OnGetSelectedIndex(string id)
        {
            // Without a marker, no item is selected. Otherwise the marker's highlight index is the
            // list's selection as is.
            if (HwordApp.Marker == null)
            {
                return Hwp.NoneIdx;
            }

            int ColorIndex = HwordApp.Marker.GetCharShapeHighlightIndex();
            return ColorIndex;
        }
        #endregion
    }

    class TextMarkerColorNoneUpdater : HwordFrameUpdater
    {
        #region
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {           
            Hnc.Controls.Widgets.Button btn = widget as Hnc.Controls.Widgets.Button;
            if (btn == null)
            {
                return;
            }

            if (HwordApp.Marker == null)
            {
                return;
            }
            
            // Checked exactly when the same highlight index that TextMarkerColorListUpdater
            // selects equals Hwp.NoneIdx. Without a marker, the checked state is left untouched.
            int Index = HwordApp.Marker.GetCharShapeHighlightIndex();
            if (Index == Hwp.NoneIdx)
            {   
                btn.IsChecked = true;
                return;
            }
            
            btn.IsChecked = false;
        }
        #endregion
    }

    class TextEffectUIUpdater : HwordListOwnerDrawUpdater
    {
        #region Functions
        public TextEffectUIUpdater()
        {
            ImageWidth = 50;
            ImageHeight = 50;
        }

        protected override int OnGetItemCount(string id)
        {
            // Fixed gallery of 20 items at 50 by 50, with no selection override in this class.
            return 20;
        }

        #endregion
    }


    class NumberingListOwnerDrawUpdater : HwordListOwnerDrawUpdater
    {
        #region Functions
        public NumberingListOwnerDrawUpdater()
        {
        }

        protected override void OnInit(Hnc.Controls.Widgets.Widget widget)
        {
            // Runs only after a subclass has set the image size and supplied both a history type
            // and a library type. With the base hooks returning -1 it stops here, and all three
            // fields stay -1.
            if (ImageWidth == 0 || ImageHeight == 0)
            {
                return;
            }

            int historyType = GetNumberingHistoryType();
            if(historyType == -1)
            {
                return;
            }

           int LibraryType = GetNumberingLibraryType();
            if(LibraryType == -1)
            {
                return;
            }

           // Reset before reading. A null or empty array leaves its count at 0 rather than -1.
           currentIndex = -1;
           currentCount = 0;
           libraryCount = 0;

           Array parameters;
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            // Only the array lengths are kept: the history array sizes the IDC_Recent list and the
            // library array sizes every other list.
            parameters = frame.Marker.GetNumberingLibrary(historyType);
            if (parameters != null && parameters.Length > 0)
            {
                currentCount = parameters.Length;
            }

            parameters = frame.Marker.GetNumberingLibrary(LibraryType);
            if (parameters != null && parameters.Length > 0)
            {
                libraryCount = parameters.Length;
            }

            // The subclass seed values go into the ref arguments. GetCurrentNumberingLibraryIndex
            // may overwrite them and returns whether the selection has numbering.
            int NumType = GetDefaultBulletValue();
            int SelectIndex = GetDefaultSelectValue();

            bool IsNumbering = frame.Marker.GetCurrentNumberingLibraryIndex(ref NumType, ref SelectIndex);

            // The recent list gets no selection. It and its group title, found under the widget's
            // grandparent by GetGroupTitleId, are shown only when the history has at least one
            // entry, and nothing changes if the widget has no grandparent.
            if (widget.Id == "IDC_Recent")
            {
                //最近使用的编号
                if (widget.Parent != null && widget.Parent.Parent != null)
                {
                    Hnc.Controls.Views.IView variable = widget.Parent.Parent.Find(GetGroupTitleId(), true);

                    AttrType.Visibility visible = currentCount > 0 ? AttrType.VISIBILITY_ENABLED : AttrType.VISIBILITY_DISABLED;
                    if (variable != null)
                    {
                        variable.Visibility = visible;
                    }

                    widget.Visibility = visible;
                }
            }
            else
            {       
                // Example: BulletUIUpdater maps no numbering to 0, a bullet to its SelectIndex,
                // and any other numbering to -1.
                currentIndex = SetLibraryIndex(IsNumbering, NumType, SelectIndex);                
            }

        }

        protected virtual int GetNumberingHistoryType()
        {
            // Base hooks: a -1 library type makes OnInit return early, -1 seeds the ref arguments,
            // and a null title id means no group title is found.
            return -1;
        }

        protected virtual int GetNumberingLibraryType()
        {
            return -1;
        }

        protected virtual int GetDefaultBulletValue()
        {
            return -1;
        }

        protected virtual int GetDefaultSelectValue()
        {
            return -1;
        }

        protected virtual int SetLibraryIndex(bool isNumbering,int bullet,
        int curSel)
        {
            return -1;
        }

        protected virtual string GetGroupTitleId()
        {
            return null;
        }

        #endregion

        #region Override
        protected override int OnGetGroupIndex(string id)
        {
            // IDC_Recent is group 0; every other list id is group 1.
            if (id != "IDC_Recent")
            {
                return 1;
            }
            return 0;
        }

        protected override int OnGetItemCount(string id)
        {
            // A count still at -1 (OnInit never reached the reset) reports 0 items.
            if (id == "IDC_Recent")
            {
                if (currentCount != -1)
                {
                    return currentCount;
                }
            }
            else
            {
                if (libraryCount != -1)
                {
                    return libraryCount;
                }
            }

            return 0;
        }

        protected override int OnGetSelectedIndex(string id)
        {
            // The recent list never reports a selection; other lists report currentIndex, or -1
            // when none was found.
            if (id != "IDC_Recent")
            {
                if (currentIndex != -1)
                {
                    return currentIndex;
                }
            }
            return -1;
        }
        #endregion

        /// <summary>
        /// -1 marks a value OnInit has not filled. OnInit resets them to -1, 0 and 0 before
        /// reading.
        /// </summary>
        protected int currentIndex = -1;
        protected int currentCount = -1;
        protected int libraryCount = -1;
    }

    class BulletUIUpdater : NumberingListOwnerDrawUpdater
    {
        #region Functions
        public BulletUIUpdater()
        {
            ImageWidth = BULLET_LIBRARY_WIDTH;
            ImageHeight = BULLET_LIBRARY_HEIGHT;
        }

        protected override int GetNumberingHistoryType()
        {
            return Hwp.BulletHistory;
        }

        protected override int GetNumberingLibraryType()
        {
            return Hwp.BulletLibrary;
        }

        protected override int SetLibraryIndex(bool isNumbering, int bullet, int curSel)
        {
            // No numbering selects the first library item, a bullet keeps curSel, and numbering of
            // any other kind selects nothing (-1).
            if(!isNumbering)
            {
                return 0;
            }

            if(bullet != Hwp.Bullet)
            {
                return -1;
            }
            else
            {
                return curSel;
            }
        }

        protected override string GetGroupTitleId()
        {
            return "IDC_BulletHistory";
        }
        #endregion
    }

    class ParaNumberUIUpdater : NumberingListOwnerDrawUpdater
    {
        #region Functions
        public ParaNumberUIUpdater()
        {
            ImageWidth = NUMBERING_LIBRARY_WIDTH;
            ImageHeight = NUMBERING_LIBRARY_HEIGHT;
        }

        protected override int GetNumberingHistoryType()
        {
            return Hwp.NumberingHistory;
        }

        protected override int GetNumberingLibraryType()
        {
            return Hwp.BasicNumberingLibrary;
        }

        protected override int SetLibraryIndex(bool isNumbering, int bullet, int curSel)
        {
            // Inverse of the bullet rule: no numbering selects item 0, a bullet gives -1, and any
            // other numbering keeps curSel.
            if (!isNumbering)
            {
                return 0;
            }

            if (bullet == Hwp.Bullet)
            {
                return -1;
            }
            else
            {
                return curSel;
            }
        }

        protected override string GetGroupTitleId()
        {
            return "IDC_NumberingHistory";
        }
        #endregion
    }

    class OutLineNumberUIUpdater : NumberingListOwnerDrawUpdater
    {
        #region Functions
        protected override void OnInit(Hnc.Controls.Widgets.Widget widget)
        {
            // Needs a grandparent, whose id decides ctrlID before the base init runs. Any
            // grandparent id other than the two below leaves ctrlID unchanged.
            if (widget.Parent == null)
            {
                return;
            }

            if (widget.Parent.Parent == null)
            {
                return;
            }

            // 判断是在项目符号列表中的显示区域,还是在菜单列表中的显示区域
            // 前者控件id值"IDC_OutlineToolBox",后者控件id值"IDC_OutlineMenu"
            // 用ctrlID用来保存这两个不同位置,以求分清使用者来区分不同情况的处理
            if (widget.Parent.Parent.Id == "IDC_OutlineToolBox")
            {
                ctrlID = Hwp.DoBulletSelectUI;
            }
            else if (widget.Parent.Parent.Id == "IDC_OutlineMenu" )
            {
                ctrlID = Hwp.DoOutlineNumberingSelectUI;
            }
            
            base.OnInit(widget);
        }

        public OutLineNumberUIUpdater()
        {
            ImageWidth = NUMBERING_LIBRARY_WIDTH;
            ImageHeight = NUMBERING_LIBRARY_HEIGHT;
        }

        protected override int GetNumberingHistoryType()
        {
            return Hwp.OutlineBulletingHistory;
        }

        protected override int GetNumberingLibraryType()
        {
            return Hwp.OutlinebulletingLibrary;
        }

        protected override int GetDefaultBulletValue()
        {
            // Seeds the ref arguments with 0 instead of the base -1.
            return 0;
        }

        protected override int GetDefaultSelectValue()
        {
            return 0;
        }

        protected override int SetLibraryIndex(bool isNumbering, int bullet, int curSel)
        {
            // The bullet kind is ignored: any numbering keeps curSel, and no numbering selects
            // item 0.
            if (!isNumbering)
            {
                return 0;
            }

            return curSel;
        }

        protected override string GetGroupTitleId()
        {
            return "IDC_NumberingOutlineCurrent";
        }
        #endregion

        #region Overrides
        protected override int OnGetItemCount(string id)
        {
            // Unlike the base, any recent count of 0 or less reports 0, not only the -1 sentinel.
            if (id == "IDC_Recent")
            {
                if (currentCount <= 0)
                {
                    return 0;
                }
                return currentCount;
            }
            else
            {
                if (libraryCount != -1)
                {
                    return libraryCount;
                }
            }

            return 0;
        }

        protected override int OnGetSelectedIndex(string id)
        {
            // Applies to every list id, IDC_Recent included, and returns Hwp.NoneIdx instead of -1
            // when nothing is selected. For IDC_Recent currentIndex stays at the -1 set by OnInit,
            // so that list reports Hwp.NoneIdx.
            if (currentIndex != -1)
            {
                return currentIndex;
            }
            return Hwp.NoneIdx;
        }

        protected override bool IsOwnerDrawItemClear()
        {
            // Returns false here instead of the base's answer.
            return false;
        }
        #endregion
    }

    class BulletChangeLevelButtonUIUpdater : HwordUpdater
    {
        #region Functions
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (HwordApp.Marker == null)
            {
                return;
            }

            if (widget != null)
            {
                // Enabled only when the selection contains numbering. Without a marker the
                // widget's state is left as it was. The paragraph and outline variants below reuse
                // this rule unchanged.
                widget.IsEnabled = HwordApp.Marker.IsNumberingInSelection();
            }
        }
        #endregion
    }

    class ParaNumberChangeLevelButtonUIUpdater : BulletChangeLevelButtonUIUpdater
    {
    }

    class OutlineNumberChangeLevelButtonUIUpdater : BulletChangeLevelButtonUIUpdater
    {
    }

    class BulletLevelChangeUIUpdater : HwordListOwnerDrawUpdater
    {
        #region Functions
        public BulletLevelChangeUIUpdater()
        {
            ImageWidth = NUMBERING_LEVELCHANGE_WIDTH;
            ImageHeight = NUMBERING_LEVELCHANGE_HEIGH;
        }

        protected override void OnInit(Hnc.Controls.Widgets.Widget widget)
        {
            // Without a marker both fields keep their previous values. The item count is the List
            // widget's RowCount captured here, and the selected row is the marker's numbering
            // level used as is.
            if (HwordApp.Marker == null)
            {
                return;
            }

            List list = widget as List;
            if (list != null)
            {
                rowCount = list.RowCount;
            }

            currentIndex = HwordApp.Marker.GetNumberingLevel();
        }

        protected override int OnGetItemCount(string id)
        {
            if (rowCount == null)
            {
                return 0;
            }

            return rowCount.Value;
        }

        protected override int OnGetSelectedIndex(string id)
        {
            return currentIndex;
        }
        #endregion

        /// <summary>
        /// Null when the widget was not a List, in which case the list reports 0 items.
        /// </summary>
        int? rowCount;
        int currentIndex;
    }

    class ParaNumberLevelChangeUIUpdater : BulletLevelChangeUIUpdater
    {
    }

    class OutlineNumberLevelChangeUIUpdater : BulletLevelChangeUIUpdater
    {
    }

    class TextLeftToRightUpdater : HwordUpdater
    {
        #region
        protected override bool OnIsEnabled()
        {
            // Enabled unless there is no marker or the document is protected. Read-only mode is
            // not checked here, unlike in the highlight marker updater.
            HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;
            if (marker == null)
            {
                return false;
            }

            // 文档保护状态下，不允许修改文字书写方向
            if (marker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState())
            {
                return false;
            }

            return true;
        }
        #endregion
    }

    class TextRightToLeftUpdater : HwordUpdater
    {
        #region
        protected override bool OnIsEnabled()
        {
            // Same rule as the left-to-right command: no marker or a protected document disables
            // it.
            HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;
            if (marker == null)
            {
                return false;
            }

            // 文档保护状态下，不允许修改文字书写方向
            if (marker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState())
            {
                return false;
            }

            return true;
        }
        #endregion
    }
}
