/*
 * Sets the state of the page-layout commands: galleries for page numbers, covers, watermarks,
 * headers and footers; the text-direction and hyphenation items; the page-background fill
 * controls; and the break, header/footer, margin and paper-size buttons. The galleries derive from
 * HwordListOwnerDrawUpdater with a fixed preview size and a hard-coded item count, and report no
 * selected item. The hyphenation items read one shared value from the document properties, and the
 * fill tab and header colors read parameter sets from the UI helper. The fill color classes only
 * bind a base updater to one of three page-background parameter types, and the button updaters
 * return false on the first failed marker check.
 */
using Hnc.Controls.Widgets;
using HncOfficeModule;
using HncParameterSetModule;
using HwordAppModule;


namespace Hword.Updater.Page
{
	class PageUpdater : HwordUpdater
	{
	}

    class InsertPageNumTopUpdater : HwordListOwnerDrawUpdater 
    {
        /// <summary>
        /// Wide previews of 398 by 118, the same size as the bottom page-number, header and footer
        /// galleries; the margin, page, cover and watermark galleries use a tall 128 by 168
        /// instead.
        /// </summary>
        public InsertPageNumTopUpdater()
        {
            ImageWidth = 398;
            ImageHeight = 118;
        }

        /// <summary>
        /// The count is a constant that does not depend on the id or the document, unlike the
        /// equation gallery, which asks the core.
        /// </summary>
        protected override int OnGetItemCount(string id)
        {
            return 22;
        }

        /// <summary>
        /// Returns -1, so no page-number layout is shown as selected; the other galleries below do
        /// the same.
        /// </summary>
        protected override int OnGetSelectedIndex(string id)
        {
            return -1;
        }
    }

    class InsertPageNumBottomUpdater : HwordListOwnerDrawUpdater
    {
        public InsertPageNumBottomUpdater()
        {
            ImageWidth = 398;
            ImageHeight = 118;
        }

        protected override int OnGetItemCount(string id)
        {
            return 22;
        }

        protected override int OnGetSelectedIndex(string id)
        {
            return -1;
        }
    }

    class InsertPageNumMarginUpdater : HwordListOwnerDrawUpdater
    {
        public InsertPageNumMarginUpdater()
        {
            ImageWidth = 128;
            ImageHeight = 168;
        }

        /// <summary>
        /// Margin page-number gallery with 8 fixed entries.
        /// </summary>
        protected override int OnGetItemCount(string id)
        {
            return 8;
        }

        protected override int OnGetSelectedIndex(string id)
        {
            return -1;
        }
    }

    class InsertPageNumPageUpdater : HwordListOwnerDrawUpdater
    {
        public InsertPageNumPageUpdater()
        {
            ImageWidth = 128;
            ImageHeight = 168;
        }

        /// <summary>
        /// Page page-number gallery with 7 fixed entries.
        /// </summary>
        protected override int OnGetItemCount(string id)
        {
            return 7;
        }

        protected override int OnGetSelectedIndex(string id)
        {
            return -1;
        }
    }

    class PageCoverListUpdater : HwordListOwnerDrawUpdater
    {
        public PageCoverListUpdater()
        {
            ImageWidth = 128;
            ImageHeight = 168;
        }

        /// <summary>
        /// Cover gallery with 4 fixed entries.
        /// </summary>
        protected override int OnGetItemCount(string id)
        {
            return 4;
        }

        protected override int OnGetSelectedIndex(string id)
        {
            return -1;
        }
    }

    class WaterMarkListUpdater : HwordListOwnerDrawUpdater
    {
        public WaterMarkListUpdater()
        {
            ImageWidth = 128;
            ImageHeight = 168;
        }

        /// <summary>
        /// Watermark gallery with 6 fixed entries.
        /// </summary>
        protected override int OnGetItemCount(string id)
        {
            return 6;
        }

        protected override int OnGetSelectedIndex(string id)
        {
            return -1;
        }
    }

    class HeaderListUpdater : HwordListOwnerDrawUpdater
	{
		public HeaderListUpdater()
		{
			ImageWidth = 398;
			ImageHeight = 118;
        }

        protected override int OnGetItemCount(string id)
        {
            return 8;
        }

        protected override int OnGetSelectedIndex(string id)
        {
            return -1;
        }

		/// <summary>
		/// A forced refresh goes through OnUpdate with flag -1, and only when the active frame has
		/// an active view; without one the widget is left untouched.
		/// </summary>
		protected override void ForcedUpdate(Widget widget)
		{
			if (HwordFrameManager.Instance.ActiveFrame.ActiveView != null)
				OnUpdate(widget, -1);
		}
	}

	class FooterListUpdater : HwordListOwnerDrawUpdater 
	{
		public FooterListUpdater()
		{
			ImageWidth = 398;
			ImageHeight = 118;
        }

        protected override int OnGetItemCount(string id)
        {
            return 8;
        }

		protected override int OnGetSelectedIndex(string id)
		{
			return -1;
		}

		/// <summary>
		/// Same view guard as the header gallery, so header and footer galleries refresh under the
		/// same condition.
		/// </summary>
		protected override void ForcedUpdate(Widget widget)
		{
			if (HwordFrameManager.Instance.ActiveFrame.ActiveView != null)
				OnUpdate(widget, -1);
		}
	}

	class TextDirectionUpdater : HwordUpdater
	{
		/// <summary>
		/// Passes the protection and read-only checks, then lets the action manager decide.
		/// </summary>
		protected override bool OnIsEnabled()
		{
			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			HwordAppModule.HwordMarkerProxy marker = frame.Marker;
			if (marker == null) return false;

			if (marker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState())
				return false;

			bool isReadOnly = frame.Document.GetReadOnlyMode();
			if (isReadOnly) return false;

			// Both flags start true and are passed by ref, so if UpdateAction leaves isExecutable
			// unchanged the command stays enabled.
			bool isExecutable = true;
			bool isEnabled = true;

 			HwordAppModule.HwordActionManager actionManager = HwordAppModule.HwordActionManager.GetInstance();
			// The action id is passed as is, and the marker, view proxy and document all come from
			// the same active frame.
			actionManager.UpdateAction(frame.Marker, frame.ActiveView.GetViewProxy(),
				frame.Document, 55649, ref isExecutable, ref isEnabled);

			// Only isExecutable decides the result; the isEnabled value written by UpdateAction is
			// not used.
			return isExecutable;
		}
	}

	/// <summary>
	/// Check mark for the "none" hyphenation choice, read from item 512 of the document properties.
	/// </summary>
	class HyphenationNoneUpdater : HwordUpdater
	{
		protected override void OnUpdate(Widget widget, int flag)
		{
            ICheckable menuItem = widget as ICheckable;
			if (menuItem == null) return;
			// A null UI helper ends the update before the check state is touched.
			HwordAppModule.HwordUIHelper helper = HwordFrame.GetUIHelper();
			if (helper == null) return;
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            HwordAppModule.HwordMarkerProxy marker = frame.Marker;
            HncParameterSetModule.HncParameterSet parameterSet = marker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().GetDocPropertiesSet();
            int typeNone = 0;
            // A missing item counts as 0, so a document without the value shows "none" as checked.
            if (parameterSet.ItemExist(512))
                typeNone = (int)parameterSet.GetUInt(512);
            // Checked exactly when the value is 0; for example, a value of 1 clears this item and
            // checks the auto item instead.
            menuItem.IsChecked = (typeNone == 0 ? 1 : 0) != 0;  
		}
	}

	class HyphenationAutoUpdater : HwordUpdater
	{
		protected override void OnUpdate(Widget widget, int flag)
		{
            ICheckable menuItem = widget as ICheckable;
			if (menuItem == null) return;
			HwordAppModule.HwordUIHelper helper = HwordFrame.GetUIHelper();
			if (helper == null) return;
			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			HwordAppModule.HwordMarkerProxy marker = frame.Marker;
			HncParameterSetModule.HncParameterSet parameterSet = marker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().GetDocPropertiesSet();
			int typeAuto = 0;
			if (parameterSet.ItemExist(512))
				typeAuto = (int)parameterSet.GetUInt(512);
            // Checked only when the value is 1, so 0 or a missing item checks "none", and any
            // other value, such as 2, leaves both items unchecked.
            menuItem.IsChecked = ((typeAuto == 1 ? 1 : 0) != 0);
		}
	}


    #region Fill

    /// <summary>
    /// Fills one header color swatch from the colleague-format parameter set, picking the item by
    /// the button's id.
    /// </summary>
    class BackgroundFillZoneHeaderColorUpdater : HwordUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            HwordAppModule.HwordUIHelper helper = HwordFrame.GetUIHelper();
            if (helper == null)
                return;

            if (widget == null)
                return;

            ColorButton colorButton = widget as ColorButton;
            if (colorButton == null || colorButton.Id == null)
                return;

            int nSysThemecolor = -1;
            // Each of the seven known ids selects one item number; any other id keeps -1.
            switch (colorButton.Id)
            {
                case "IDC_Bright"   :   nSysThemecolor = 40963;     break;
                case "IDC_Dark"     :   nSysThemecolor = 40962;     break;
                case "IDC_Effect1"  :   nSysThemecolor = 40966;     break;
                case "IDC_Effect2"  :   nSysThemecolor = 40967;     break;
                case "IDC_Effect3"  :   nSysThemecolor = 40968;     break;
                case "IDC_Effect4"  :   nSysThemecolor = 40969;     break;
                case "IDC_Effect5"  :   nSysThemecolor = 40970;     break;  
            }

            HncParameterSetModule.HncParameterSet parameterSet = helper.GetParameterSet(HwordAppModule.ParameterType.hwdParameterColleagueFormat, -1, -1);
            // The update stops when no set is returned, so ToColorScheme and the GetItemSet call
            // after it both see a non-null parameterSet.
            if (parameterSet == null)
                return;
            Hnc.Office.Util.ParameterSetUtil.ToColorScheme(parameterSet);

            HncParameterSetModule.HncParameterSet paramSet = parameterSet.GetItemSet(nSysThemecolor);

            // The ColorInfo is built before the item set is disposed, so the color survives the
            // dispose.
            ColorInfo tempColorInfo = Hnc.Office.Util.ParameterSetUtil.ToColorInfo(paramSet);
            paramSet.Dispose();
            paramSet = null;

            // The color is assigned only while IsEventLock is set and the lock is cleared right
            // after, the same bracket the fill tab uses.
            colorButton.IsEventLock = true;
            {
                colorButton.ColorInfo = tempColorInfo;
            }
            colorButton.IsEventLock = false;
        }
    }

    /// <summary>
    /// Selects the fill tab that matches the page background's current fill type.
    /// </summary>
    class BackgroundFillTabUpdater : HwordUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
		{
			if (widget == null)
				return;

			Tab tab = widget as Tab;
			if (tab == null)
				return;

			HwordAppModule.HwordUIHelper helper = HwordFrame.GetUIHelper();
			if (helper == null)
				return;

			HncParameterSetModule.HncParameterSet parameterSet = helper.GetParameterSet(HwordAppModule.ParameterType.hwdParameterPageBackground, -1, -1);
			if (parameterSet == null)
				return;

			// Mapping: none 0, solid 1, shade 2, pattern 3, and texture or picture both 4; a
			// missing item or any other type keeps tab 0.
			int fillType = 0;
			if (parameterSet.ItemExist(512))
			{
                HwordDefine.HwordCoreDef.FillType type = (HwordDefine.HwordCoreDef.FillType)parameterSet.GetInt(512);
				switch (type)
				{
                    case HwordDefine.HwordCoreDef.FillType.FILL_NONE:			fillType = 0;		break;
                    case HwordDefine.HwordCoreDef.FillType.FILL_SOLID:			fillType = 1;		break;
                    case HwordDefine.HwordCoreDef.FillType.FILL_SHADE:			fillType = 2;		break;
                    case HwordDefine.HwordCoreDef.FillType.FILL_PATTERN:		fillType = 3;		break;
                    case HwordDefine.HwordCoreDef.FillType.FILL_TEXTURE:
                    case HwordDefine.HwordCoreDef.FillType.FILL_PICTURE:		fillType = 4;		break;
				}
			}

			// The tab index is set inside the event lock, like the header color swatch.
			tab.IsEventLock = true;
			{	
				tab.SelectedIndex = fillType;
			}
			tab.IsEventLock = false;
        }
    }

    /// <summary>
    /// Binds the no-color updater to the first page-background parameter type, shared with the
    /// solid fill color button and picker below.
    /// </summary>
    class BackgroundFillEmptyUpdater : HwordNoneColorUpdater
    {
        public BackgroundFillEmptyUpdater() : base(HwordAppModule.ParameterType.hwdParameterPageBackground1)
        {

        }
    }
    
    class BackgroundFillColorUpdater : HwordColorButtonWSUpdater
    {
        public BackgroundFillColorUpdater() : base(HwordAppModule.ParameterType.hwdParameterPageBackground1)
        {

        }
    }

    class BackgroundFillColorListUpdater : HwordColorPickerUpdater
    {
        public BackgroundFillColorListUpdater() : base(HwordAppModule.ParameterType.hwdParameterPageBackground1)
        {

        }
    }
    
    /// <summary>
    /// The pattern foreground button and picker use the second page-background type, and the
    /// background pair uses the third, so each color pair edits its own parameter set.
    /// </summary>
    class BackgroundFillPatternForegroundColorUpdater : HwordColorButtonWSUpdater
    {
        public BackgroundFillPatternForegroundColorUpdater() : base(HwordAppModule.ParameterType.hwdParameterPageBackground2)
        {

        }
    }

    class BackgroundFillPatternForegroundColorListUpdater : HwordColorPickerUpdater
    {
        public BackgroundFillPatternForegroundColorListUpdater() : base(HwordAppModule.ParameterType.hwdParameterPageBackground2)
        {

        }
    }

    class BackgroundFillPatternBackgroundColorUpdater : HwordColorButtonWSUpdater
    {
        public BackgroundFillPatternBackgroundColorUpdater() : base(HwordAppModule.ParameterType.hwdParameterPageBackground3)
        {

        }
    }

    class BackgroundFillPatternBackgroundColorListUpdater : HwordColorPickerUpdater
    {
        public BackgroundFillPatternBackgroundColorListUpdater() : base(HwordAppModule.ParameterType.hwdParameterPageBackground3)
        {

        }
    }
    #endregion


    class BreakSectionButtonUpdater : HwordUpdater
	{
		/// <summary>
		/// Disabled for a whole-table selection, for footnote and endnote stories, inside a text
		/// box, inside a frame, or when a frame is selected.
		/// </summary>
		protected override bool OnIsEnabled()
		{
			HwordAppModule.HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;
			if (marker == null) return false;

			if (marker.GetSelectionType() == HwordAppModule.SelectionType.hwdSelectionOnTable)
				return false;

			HwordAppModule.StoryType storyType = marker.GetStoryType();
			switch (storyType)
			{
			case HwordAppModule.StoryType.hwdSTFootnote:
			case HwordAppModule.StoryType.hwdSTEndnote:
				return false;
			}

			if (marker.IsInTextBox())
				return false;

			if (marker.IsInFrame() || marker.GetSelectionType() == HwordAppModule.SelectionType.hwdSelectionOnFrame)
				return false;

			return true;
		}
	}

	class BreakButtonUpdater : HwordUpdater
	{
		/// <summary>
		/// Checks run in order: marker, protection, read-only, math, content-control editing, story
		/// type, selection type, text box, then header/footer mode.
		/// </summary>
		protected override bool OnIsEnabled()
		{
			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			HwordAppModule.HwordMarkerProxy marker = frame.Marker;
			if (marker == null) return false;

			if (marker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState())
				return false;

			bool isReadOnly = frame.Document.GetReadOnlyMode();
			if (isReadOnly) return false;

			if (marker.IsInMathContainer() || marker.IsOnlyMathSelection())
				return false;

			if (marker.CanEditContentControl() == false)
				return false;
			
			// The main story returns false here, so this button can be enabled only in another
			// story that also passes the checks below.
			HwordAppModule.StoryType storyType = marker.GetStoryType();
			switch (storyType)
			{
				case StoryType.hwdSTMain:
					return false;
			}
			// Seven table, callout and equation selections disable the button.
			switch (marker.GetSelectionType())
			{
				case SelectionType.hwdSelectionOnTable:
				case SelectionType.hwdSelectionOnColumnGroup:
				case SelectionType.hwdSelectionOnRow:
				case SelectionType.hwdSelectionOnNotPuttingEquation:
				case SelectionType.hwdSelectionOnTableCallOutText:
				case SelectionType.hwdSelectionOnTableCallOut:
				case SelectionType.hwdSelectionOnCells:
					return false;
			}

			if (marker.IsInTextBox())
				return false;

			// Header/footer mode disables it even when every earlier check passed.
			if (marker.IsHeaderFooterMode())
				return false;

			return true;
		}
	}
    class EditHeaderUpdater : HwordUpdater
    {
        /// <summary>
        /// Requires a marker, an unprotected and writable document, and a selection other than a
        /// whole table.
        /// </summary>
        protected override bool OnIsEnabled()
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            HwordAppModule.HwordMarkerProxy marker = frame.Marker;
            if (marker == null) return false;

            if (marker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState())
                return false;

			if (marker.GetSelectionType() == SelectionType.hwdSelectionOnTable)
                return false;

            bool isReadOnly = frame.Document.GetReadOnlyMode();
            if (isReadOnly) return false;

			return true;
        }
    }
    class EditFooterUpdater : HwordUpdater
    {
        /// <summary>
        /// Same conditions as the header edit, with the read-only and table checks in the opposite
        /// order, which does not change the result.
        /// </summary>
        protected override bool OnIsEnabled()
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            HwordAppModule.HwordMarkerProxy marker = frame.Marker;
            if (marker == null) return false;

            if (marker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState())
                return false;

            bool isReadOnly = frame.Document.GetReadOnlyMode();
            if (isReadOnly) return false;

			if (marker.GetSelectionType() == SelectionType.hwdSelectionOnTable)
                return false;
			
			return true;
        }
    }
    class PageMarginsButtonUpdater : HwordUpdater
    {
        /// <summary>
        /// Disabled in the main, footnote and endnote stories, inside a text box, and for math,
        /// after the protection and read-only checks.
        /// </summary>
        protected override bool OnIsEnabled()
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            HwordAppModule.HwordMarkerProxy marker = frame.Marker;
            if (marker == null) return false;

            if (marker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState())
                return false;

            bool isReadOnly = frame.Document.GetReadOnlyMode();
            if (isReadOnly) return false;

            HwordAppModule.StoryType storyType = marker.GetStoryType();
            switch (storyType)
            {
                case HwordAppModule.StoryType.hwdSTMain:
                case HwordAppModule.StoryType.hwdSTFootnote:
                case HwordAppModule.StoryType.hwdSTEndnote:
                    return false;
            }

            if (marker.IsInTextBox())
                return false;

            if (marker.IsInMathContainer() || marker.IsOnlyMathSelection())
                return false;

            return true;
        }
    }
    class SetupPaperDlgUpdater : HwordUpdater
    {
         
    }

    class PageDirectionVertUpdater : HwordUpdater
    {
    }

    class PageDirectionHorizUpdater : HwordUpdater
    {
    }

    class PaperSizeButtonUpdater : HwordUpdater
    {
        /// <summary>
        /// Margin-button rules in a different order, plus a whole-table selection disabling it.
        /// </summary>
        protected override bool OnIsEnabled()
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            HwordAppModule.HwordMarkerProxy marker = frame.Marker;
            if (marker == null) return false;

            if (marker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState())
                return false;

            bool isReadOnly = frame.Document.GetReadOnlyMode();
            if (isReadOnly) return false;

            if (marker.IsInMathContainer() || marker.IsOnlyMathSelection())
                return false;

            HwordAppModule.StoryType storyType = marker.GetStoryType();
            switch (storyType)
            {
                case HwordAppModule.StoryType.hwdSTMain:
                case HwordAppModule.StoryType.hwdSTFootnote:
                case HwordAppModule.StoryType.hwdSTEndnote:
                    return false;
            }
			if (marker.GetSelectionType() == SelectionType.hwdSelectionOnTable)
                return false;
            if (marker.IsInTextBox())
                return false;

			return true;
        }
    }
}
