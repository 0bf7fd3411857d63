/*
 * Sets the enabled state, caption or item list of the insert commands' widgets from the active
 * frame's marker, meaning its story type, selection type and content-control and math checks. Most
 * classes override OnIsEnabled with a chain of early-return checks: a null marker, document
 * protection, read-only mode, then disallowed selections, with any failed check giving false. The
 * others override OnUpdate to rewrite a button caption, rebuild a recent-symbol list or hide a
 * button. Each call reads HwordFrameManager.Instance.ActiveFrame again, so results follow
 * whichever frame is active when the update runs, and the only state kept is a fixed symbol limit
 * and the gallery image settings.
 */
using System;
using System.Collections.Generic;

using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;


namespace Hword.Updater.Insert
{
	/// <summary>
	/// Sets the note-exchange button's caption from the story the marker is in, so a single button
	/// shows one of three string resources.
	/// </summary>
	class ExchangeNoteUpdater : HwordUpdater
	{
		protected override void OnUpdate(Widget widget, int flag)
		{
            Button button = widget as Button;
			if (button == null) return;

			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			if (frame == null) return;

			HwordAppModule.HwordMarkerProxy marker = frame.Marker;
			if (marker == null) return;

			HwordAppModule.StoryType storyType = marker.GetStoryType();
			bool isInNoteMode = (storyType == HwordAppModule.StoryType.hwdSTFootnote ||
								 storyType == HwordAppModule.StoryType.hwdSTEndnote);
			// A footnote story gives IDS_FootnoteToEndnote and an endnote story gives
			// IDS_EndnoteToFootnote; any other story, such as main text, falls back to
			// IDS_ExchangeNote.
			if (isInNoteMode && storyType == HwordAppModule.StoryType.hwdSTFootnote)
				button.Caption = HwordApp.StringManager.GetString("IDS_FootnoteToEndnote");
			else if (isInNoteMode && storyType == HwordAppModule.StoryType.hwdSTEndnote)
				button.Caption = HwordApp.StringManager.GetString("IDS_EndnoteToFootnote");
			else
				button.Caption = HwordApp.StringManager.GetString("IDS_ExchangeNote");

			// The base update runs only after the caption is set; the early returns above skip it
			// entirely when the widget is not a Button or there is no frame or marker.
			base.OnUpdate(widget, flag);
		}
	}


	/// <summary>
	/// Disabled when there is no marker, when the marker is inside a math container, or when the
	/// selection is math only.
	/// </summary>
	class FootnotesFowardUpdater : HwordUpdater
	{
		protected override bool OnIsEnabled()
		{
			HwordFrame frame =
				HwordFrameManager.Instance.ActiveFrame;

			HwordAppModule.HwordMarkerProxy marker = frame.Marker;
			if (marker == null) return false;

			if (marker.IsInMathContainer() || marker.IsOnlyMathSelection())
				return false;

			return true;
		}
	}

    /// <summary>
    /// Rebuilds the symbol widget's items from the recent-symbol list on every update.
    /// </summary>
    class InsertRecentSymbolListUpdater : HwordUpdater
    {
		/// <summary>
		/// Upper bound on listed symbols: with 45 recent symbols, RemoveRange(30, 15) keeps the
		/// first 30.
		/// </summary>
		private readonly int maxCount = 30;
		protected override void OnUpdate(Widget widget, int flag)
		{
			Symbol symbol = widget as Symbol;
			if (symbol == null) return;

			// The old item collection is disposed and cleared before a new one is built, so each
			// update replaces the list rather than adding to it.
			if (symbol.Items != null)
			{
				symbol.Items.Dispose();
				symbol.Items = null;
			}

			// Recent symbols are looked up by the application name from the path manager.
			List<string> symbols = HwordApp.RecentManager.GetRecentSymbols(HwordApp.PathManager.AppName);
			// A null result becomes an empty list, so SymbolItems is still built, just with no
			// entries.
			if (symbols == null)
				symbols = new List<string>();

			if (maxCount < symbols.Count)
				symbols.RemoveRange(maxCount, symbols.Count - maxCount);

			SymbolItems items = new SymbolItems(HwordApp.ControlEngine, symbols);
			symbol.Items = items;

			symbol.Items = items;
			// The first symbol is selected only when the list is non-empty; an empty list leaves
			// SelectedIndex as it was.
			if (symbol.Items.Count != 0)
				symbol.SelectedIndex = 0;
		}
    }

    /// <summary>
    /// Owner-drawn gallery of math presets whose item count comes from the core instead of a
    /// constant.
    /// </summary>
    class InsertEquationListUpdater : HwordListOwnerDrawUpdater
    {
        public InsertEquationListUpdater()
        {
            // Fixed preview size of 328 by 103 per item, and ApplyDPI is switched on for this
            // gallery.
            ImageWidth = 328;
            ImageHeight = 103;
			this.ApplyDPI = true;
        }

        /// <summary>
        /// Returns 0 when there is no active frame or UI helper, which leaves the gallery empty
        /// instead of failing.
        /// </summary>
        protected override int OnGetItemCount(string id)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null) return 0;

            HwordAppModule.HwordUIHelper helper = frame.FrameProxy.GetUIHelper();
            if (helper == null) return 0;

            // The numeric argument is passed to the helper as is; the count returned is the
            // gallery's length.
            return helper.GetMathPresetItemCount(54328, 0);
	    }

        /// <summary>
        /// Enabled only when a marker exists and it reports that the content control can be edited.
        /// </summary>
        protected override bool OnIsEnabled()
		{
            HwordAppModule.HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;
            if (marker == null) return false;

			if (marker.CanEditContentControl() == false) return false;

			return true;
		}

		/// <summary>
		/// Returns -1 for every id, so no gallery entry is reported as selected.
		/// </summary>
		protected override int OnGetSelectedIndex(string id)
        {
            return -1;
        }
    }

    /// <summary>
    /// Disabled when a column group or a whole table is selected; all other selections enable it.
    /// </summary>
    class InsertHanjaUpdater : HwordUpdater
    {
        protected override bool OnIsEnabled()
        {
			HwordAppModule.HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;
			if (marker == null) return false;

			if (marker.GetSelectionType() == HwordAppModule.SelectionType.hwdSelectionOnColumnGroup ||
				marker.GetSelectionType() == HwordAppModule.SelectionType.hwdSelectionOnTable)
				return false;

			return true;
		}
    }

	class InsertHanjaButtonUpdater : HwordUpdater
	{
		/// <summary>
		/// base.OnVisible runs first, so the visibility chosen here overrides whatever the base
		/// set: hidden when the framework has the "TFOffice" option, shown otherwise.
		/// </summary>
		protected override void OnVisible(Widget widget)
		{
			base.OnVisible(widget);
			if (HwordApp.Framework.IsOption("TFOffice"))
				widget.Visibility = Hnc.Controls.AttrType.Visibility.Hide;
			else
				widget.Visibility = Hnc.Controls.AttrType.Visibility.Normal;
		}
	}

    /// <summary>
    /// Checks run in a fixed order: marker, document protection, read-only mode, then selection
    /// type.
    /// </summary>
    class InsertEquationUpdater : HwordUpdater
	{
		protected override bool OnIsEnabled()
		{
			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			HwordAppModule.HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;
			if (marker == null) return false;

			if (marker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState())
				return false;

			bool isReadOnly = frame.Document.GetReadOnlyMode();
			if (isReadOnly) return false;

			// Eight selection types disable the command: any table-structure selection (column,
			// column group, row, table, cell, cells) plus the not-putting-equation and table
			// callout text selections.
			switch (marker.GetSelectionType())
			{
			case HwordAppModule.SelectionType.hwdSelectionOnColumn:
			case HwordAppModule.SelectionType.hwdSelectionOnColumnGroup:
			case HwordAppModule.SelectionType.hwdSelectionOnRow:
			case HwordAppModule.SelectionType.hwdSelectionOnTable:
			case HwordAppModule.SelectionType.hwdSelectionOnCell:
			case HwordAppModule.SelectionType.hwdSelectionOnCells:
			case HwordAppModule.SelectionType.hwdSelectionOnNotPuttingEquation:
			case HwordAppModule.SelectionType.hwdSelectionOnTableCallOutText:
				return false;
			}

			return true;
		}
	}

	class InsertEquationButtonUpdater : HwordUpdater
	{
		protected override bool OnIsEnabled()
		{
			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			HwordAppModule.HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;
			if (marker == null) return false;

			if (marker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState())
				return false;

			bool isReadOnly = frame.Document.GetReadOnlyMode();
			if (isReadOnly) return false;

			// Narrower than the list in InsertEquationUpdater: only five table selections disable
			// the button, so a multi-cell, not-putting-equation or table callout text selection
			// leaves it enabled.
			switch (marker.GetSelectionType())
			{
			case HwordAppModule.SelectionType.hwdSelectionOnColumn:
			case HwordAppModule.SelectionType.hwdSelectionOnColumnGroup:
			case HwordAppModule.SelectionType.hwdSelectionOnRow:
			case HwordAppModule.SelectionType.hwdSelectionOnTable:
			case HwordAppModule.SelectionType.hwdSelectionOnCell:
				return false;
			}

			return true;
		}
	}

	/// <summary>
	/// After the protection and read-only checks, a cell or column selection disables the button,
	/// and it is otherwise enabled only while no document property is selected.
	/// </summary>
	class DocPropertyButtonUpdater : HwordUpdater
	{
		protected override bool OnIsEnabled()
		{
			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			HwordAppModule.HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;
			if (marker == null) return false;

			if (marker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState())
				return false;
			
			bool isReadOnly = frame.Document.GetReadOnlyMode();
			if (isReadOnly) return false;

			if (marker.GetSelectionType() == HwordAppModule.SelectionType.hwdSelectionOnCell ||
				marker.GetSelectionType() == HwordAppModule.SelectionType.hwdSelectionOnColumn)
				return false;

			return !marker.IsDocumentPropertySelected();
		}
	}

	/// <summary>
	/// Enabled whenever a marker exists and the document is neither protected nor read-only;
	/// selection and story type are not checked.
	/// </summary>
	class NotesButtonUpdater : HwordUpdater
	{
		protected override bool OnIsEnabled()
		{
			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			HwordAppModule.HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;
			if (marker == null) return false;

			if (marker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState())
				return false;
			
			bool isReadOnly = frame.Document.GetReadOnlyMode();
			if (isReadOnly) return false;

			return true;
		}
	}

	/// <summary>
	/// Same protection and read-only gate as the notes button, with no selection checks.
	/// </summary>
	class InsertTableButton_MenuUpdater : HwordUpdater
	{
		protected override bool OnIsEnabled()
		{
			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			HwordAppModule.HwordMarkerProxy marker = frame.Marker;
			if (marker == null) return false;
			
			if (marker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState())
				return false;
			
			bool isReadOnly = frame.Document.GetReadOnlyMode();
			if (isReadOnly) return false;

			return true;
		}
	}

	class InsertTextBoxTemplateButton_MenuUpdater : HwordUpdater
    {
		protected override bool OnIsEnabled()
		{
			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			HwordAppModule.HwordMarkerProxy marker = frame.Marker;
			if (marker == null) return false;
			
			// A protected document or a content control that cannot be edited disables the menu,
			// and either one is enough.
			if (marker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState() ||
				marker.CanEditContentControl() == false)
				return false;
			
			bool isReadOnly = frame.Document.GetReadOnlyMode();
			if (isReadOnly) return false;

			return true;
		}
	}


	/// <summary>
	/// Unlike the menu variant above, this one skips the read-only check and instead disables
	/// itself while a document property is selected.
	/// </summary>
	class InsertTextBoxTemplateButtonUpdater : HwordUpdater
	{
		protected override bool OnIsEnabled()
		{
			HwordAppModule.HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;
			if (marker == null) return false;

			if (marker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState())
				return false;

			return !marker.IsDocumentPropertySelected();
		}
	}

    /// <summary>
    /// This updater and the eight content-control updaters that follow enable their command
    /// whenever the active frame has a marker, whatever its selection.
    /// </summary>
    class InsertRichTextContentControlUpdater : HwordUpdater
    {
        protected override bool OnIsEnabled()
        {
            HwordAppModule.HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;
            if (marker == null) return false;

            return true;
        }
    }

    class InsertPlainTextContentControlUpdater : HwordUpdater
    {
        protected override bool OnIsEnabled()
        {
            HwordAppModule.HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;
            if (marker == null) return false;

            return true;
        }
    }

    class InsertPictureContentControlUpdater : HwordUpdater
    {
        protected override bool OnIsEnabled()
        {
            HwordAppModule.HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;
            if (marker == null) return false;

            return true;
        }
    }

    class InsertBuildingBlockContentControlUpdater : HwordUpdater
    {
        protected override bool OnIsEnabled()
        {
            HwordAppModule.HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;
            if (marker == null) return false;
            
            return true;
        }
    }

    class InsertCheckBoxContentControlUpdater : HwordUpdater
    {
        protected override bool OnIsEnabled()
        {
            HwordAppModule.HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;
            if (marker == null) return false;
            
            return true;
        }
    }

    class InsertComboBoxContentControlUpdater : HwordUpdater
    {
        protected override bool OnIsEnabled()
        {
            HwordAppModule.HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;
            if (marker == null) return false;

            return true;
        }
    }

    class InsertDropDownListContentControlUpdater : HwordUpdater
    {
        protected override bool OnIsEnabled()
        {
            HwordAppModule.HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;
            if (marker == null) return false;

            return true;
        }
    }

    class InsertDatePickerContentControlUpdater : HwordUpdater
    {
        protected override bool OnIsEnabled()
        {
            HwordAppModule.HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;
            if (marker == null) return false;

            return true;
        }
    }

    class InsertRepeatingSectionContentControlUpdater : HwordUpdater
    {
        protected override bool OnIsEnabled()
        {
            HwordAppModule.HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;
            if (marker == null) return false;

            return true;
        }
    }

    /// <summary>
    /// Reports enabled in every state, including when the marker is null.
    /// </summary>
    class ContentControlPropertiesDlgUpdater : HwordUpdater
    {
        protected override bool OnIsEnabled()
        {
            HwordAppModule.HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;

            return true;
        }
    }
}
