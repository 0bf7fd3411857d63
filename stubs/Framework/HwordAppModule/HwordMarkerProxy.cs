// Stand-in for HwordAppModule.HwordMarkerProxy of the native engine wrapper, used by Hword: a plain type that keeps what is set on it and returns neutral values.
// As an engine that checked it, it finds every print range valid.
namespace HwordAppModule
{
    public class HwordMarkerProxy
    {
        public global::HncParameterSetModule.HncParameterSet GetDocumentProtection() { return default(global::HncParameterSetModule.HncParameterSet); }
        public string GetTextNoBreak() { return default(string); }
        public void ChangePage(int backupPageIndexForPreview) { }
        public int GetTotalPage() { return default(int); }
        public int GetCurrentPage() { return default(int); }
        public string ConvertDateTimeString(int langCode, string dateFormat, bool isAutoUpdate) { return default(string); }
        public void RequestDrawingCache() { }
        public void SetFrameTheme(int arg0) { }
        public void ApplyInsertedInputFormat() { }
        private readonly global::HwordAppModule.HwordStatusManagerProxy statusManager = new global::HwordAppModule.HwordStatusManagerProxy();
        /// <summary>The document status of this marker's view, which the engine holds for it.</summary>
        public global::HwordAppModule.HwordStatusManagerProxy GetStatusManagerProxy() { return statusManager; }
        public void MakeContentLayout(bool arg0) { }
        public void SetMouseMode(global::HwordAppModule.MouseHandlerType defaultHandler) { }
        public global::System.IntPtr DrawPreviewStyle(global::HncParameterSetModule.HncParameterSet paraSet, int arg1, int arg2, bool isPreset, string presetText) { return default(global::System.IntPtr); }
        public global::System.IntPtr DrawPreviewCombineChars(global::HncParameterSetModule.HncParameterSet arg0, int arg1, int arg2) { return default(global::System.IntPtr); }
        public global::System.IntPtr DrawPreviewColumn(global::HncParameterSetModule.HncParameterSet set, int arg1, int arg2) { return default(global::System.IntPtr); }
        public global::System.IntPtr DrawPreviewAsianCombine(global::HncParameterSetModule.HncParameterSet arg0, int arg1, int arg2) { return default(global::System.IntPtr); }
        public global::System.IntPtr DrawPreviewMultistageList(global::HncParameterSetModule.HncParameterSet set, int arg1, int arg2, int level) { return default(global::System.IntPtr); }
        public global::System.IntPtr DrawPreviewAsianVertical(global::HncParameterSetModule.HncParameterSet arg0, int arg1, int arg2) { return default(global::System.IntPtr); }
        public global::System.IntPtr DrawPreviewBullet(global::HncParameterSetModule.HncParameterSet set, int arg1, int arg2) { return default(global::System.IntPtr); }
        public global::System.IntPtr DrawPreviewShading(global::HncParameterSetModule.HncParameterSet arg0, int arg1, int arg2) { return default(global::System.IntPtr); }
        public global::System.IntPtr DrawPreviewPageBorder(global::HncParameterSetModule.HncParameterSet arg0, int arg1, int arg2) { return default(global::System.IntPtr); }
        public global::System.IntPtr DrawPreviewBorders(global::HncParameterSetModule.HncParameterSet arg0, int arg1, int arg2) { return default(global::System.IntPtr); }
        public global::System.IntPtr DrawPreviewParagraph(global::HncParameterSetModule.HncParameterSet nativeSet, int arg1, int arg2) { return default(global::System.IntPtr); }
        public global::System.IntPtr DrawRubyTextPreview(global::HncParameterSetModule.HncParameterSet nativeSet, int arg1, int arg2) { return default(global::System.IntPtr); }
        public System.Collections.Generic.List<int> GetStyleListIndex(bool arg0) { return default(System.Collections.Generic.List<int>); }
        public bool IsCustomStyle(int styleIndex) { return default(bool); }
        public global::System.IntPtr DrawPreviewNumbering(global::HncParameterSetModule.HncParameterSet set, int arg1, int arg2) { return default(global::System.IntPtr); }
        public global::System.IntPtr DrawPreviewPageMargin(global::HncParameterSetModule.HncParameterSet localSet, int arg1, int arg2, int activeMargin, bool isDontcare) { return default(global::System.IntPtr); }
        public global::System.IntPtr DrawPreviewText(global::HncParameterSetModule.HncParameterSet set, int arg1, int arg2) { return default(global::System.IntPtr); }
        public void Dispose() { }
        public HwordMarkerProxy() { }
        public HwordMarkerProxy(global::HwordAppModule.HwordViewProxy viewProxy) { }
        public bool RelieveDocumentProtection(string arg0) { return default(bool); }
        public void SetDocumentProtection(string szPassword, string szProtection, bool bApplyAlways, bool arg3) { }
        public bool IsInFrame(ref bool bTextFrame) { return default(bool); }
        public global::HncParameterSetModule.HncParameterSet GetFFDDlist() { return default(global::HncParameterSetModule.HncParameterSet); }
        public bool IsTableFormulaFunction() { return default(bool); }
        public bool IsFormFieldExists() { return default(bool); }
        public bool IsFieldExists() { return default(bool); }
        public bool IsHyperlink() { return default(bool); }
        public bool IsComment() { return default(bool); }
        public bool IsTOCExist() { return default(bool); }
        public global::HwordAppModule.StoryType GetStoryType() { return default(global::HwordAppModule.StoryType); }
        public global::HncParameterSetModule.HncParameterSet GetDefaultPaper(global::HncParameterSetModule.HncParameterSet talretecParaSet, string tempDefaultFilePath, string tempDefaultFileFolderPath) { return default(global::HncParameterSetModule.HncParameterSet); }
        public void SetCustomPaper(global::HncParameterSetModule.HncParameterSet talretecParaSet, string tempDefaultFilePath, string tempDefaultFileFolderPath, string tempFilePath) { }
        public bool HasTextboxInSeletedShape() { return default(bool); }
        public bool IsCaretInTable() { return default(bool); }
        public float GetDefaultCharWidth() { return default(float); }
        public string[] GetAllMailMergeRealColumnNames() { return default(string[]); }
        public int GetMailMergeActiveRecordIndex() { return default(int); }
        public uint GetMailMergeRecordCount() { return default(uint); }
        public string[] GetAllMailMergeColumnNames() { return default(string[]); }
        public int GetDefaultRunStyleIndex() { return default(int); }
        public global::HwordAppModule.SelectionType GetSelectionType() { return default(global::HwordAppModule.SelectionType); }
        public global::HncParameterSetModule.HncParameterSet GetSortInfo(global::HncParameterSetModule.HncParameterSet hncParameterSet) { return default(global::HncParameterSetModule.HncParameterSet); }
        public int CanSplitCell(int iRows, int iCols, ref int minRow, ref int minCol) { return default(int); }
        public int GetStyleType(int styleIndex) { return default(int); }
        public global::System.ValueType[] GetNextStyleListIndex(int selectedIndex) { return new global::System.ValueType[0]; }
        public void GetTextToTableStatus(ref int row, ref int colNum, ref int separator) { }
        public string GetSelectedText() { return default(string); }
        public string[] GetBookmarkNames(bool arg0, bool arg1) { return default(string[]); }
        public int GetSeletedShapeId() { return default(int); }
        public int GetGradientIndex() { return default(int); }
        public bool HasCaret() { return default(bool); }
        public bool IsComposingText() { return default(bool); }
        public bool CanEditContentControl() { return default(bool); }
        public int GetShapeStyle() { return default(int); }
        public bool IsExtrusionShape(int shapeAutoTypeValue) { return default(bool); }
        public bool EnableView3D() { return default(bool); }
        public bool IsDocumentPropertySelected() { return default(bool); }
        public bool IsInMathRange() { return default(bool); }
        public bool IsChangedColorScheme(object arg0) { return default(bool); }
        public bool IsSelectedChartArea() { return default(bool); }
        public bool IsWaterMark() { return default(bool); }
        public bool IsOnlyMathSelection() { return default(bool); }
        public bool IsInMathContainer() { return default(bool); }
        public bool IsInTextBox() { return default(bool); }
        public int GetSelectedChartForm() { return default(int); }
        public global::HncParameterSetModule.HncParameterSet GetShapeList() { return default(global::HncParameterSetModule.HncParameterSet); }
        public bool IsLineShapeType() { return default(bool); }
        public bool IsInFrame() { return default(bool); }
        public int GetChartStyleIndex() { return default(int); }
        public bool IsShapeHandlerMultiSelected() { return default(bool); }
        public uint GetTrackChangeAuthorColor(string strAuthor) { return default(uint); }
        public string GetTrackChangeAuthorList() { return default(string); }
        public bool IsPagePortrait() { return default(bool); }
        public void GetCurrentPageSize(ref int width, ref int height, int arg2) { }
        public bool? IsCheckedAuthor(string caption) { return default(bool?); }
        public int GetCurrentStyleIndex() { return default(int); }
        public bool? IsHightLightMouseMode() { return default(bool?); }
        public int GetCharShapeHighlightIndex() { return m_CharShapeHighlightIndex; }
        public bool GetCurrentNumberingLibraryIndex(ref int numType, ref int selectIndex) { return default(bool); }
        public global::System.Array GetNumberingLibrary(int historyType) { return default(global::System.Array); }
        public bool IsQFormatStyle(int styleIndex) { return default(bool); }
        public bool IsNumberingInSelection() { return default(bool); }
        public int GetNumberingLevel() { return default(int); }
        public bool IsSetTextBorders() { return default(bool); }
        public bool? CheckBorderStatusSet(int frameProperty) { return default(bool?); }
        public bool IsInlineShape() { return default(bool); }
        public bool IsRTL() { return default(bool); }
        public bool IsActivatedNumbering(int arg0) { return default(bool); }
        public bool HasSelection() { return default(bool); }
        public bool CanEditTable() { return default(bool); }
        public bool IsHeaderFooterMode() { return default(bool); }
        public bool CanInsertTable() { return default(bool); }
        public bool IsTableDrawState() { return default(bool); }
        public bool IsTableDeleteState() { return default(bool); }
        public int GetFFDataType() { return default(int); }
        public bool IsDoNotShadeFormData() { return default(bool); }
        public void ApplyThemeLibrary(global::HwordAppModule.HwordFrameProxy frameProxy, int arg1, int index) { }
        public void UpdateTOC(bool arg0) { }
        public void CheckBookmarkInTOC(ref bool existBookmarkInTOCFormat, ref bool hasBookmarkInToc) { }
        public bool IsValidTOC() { return default(bool); }
        public void SetSingleHanjaMode(bool arg0) { }
        public void SkipCurrentHangul(bool alwaysSingleHanja) { }
        public void ConvertCurrentHangulTo(int semanticInfo, string selectedHanja) { }
        public bool IsInDefaultSemanticInfo() { return default(bool); }
        public bool IsCurrentHangulJamo() { return default(bool); }
        public string GetCurrentHangul(bool arg0) { return default(string); }
        public void EndHangulConvertion() { }
        public System.Enum StartHangulConvertion() { return default(System.Enum); }
        public void EndHanjaConvertion() { }
        public void ConvertHanjaToHangul() { }
        public void InformHangulForHanja(char toBeChange) { }
        public bool FindHanjaForMultipleHangul(ref int backupCharPos) { return default(bool); }
        public bool StartHanjaConvertion(bool isAlwaysShow, int replaceOption, bool isInsertedByDefault, bool userConvertSetSelected) { return default(bool); }
        public int GetMacroSize() { return default(int); }
        public void SetMouseModeHighLight(bool arg0) { }
        private int m_CharShapeHighlightIndex;
        public void SetCharShapeHighlightIndex(int arg0) { m_CharShapeHighlightIndex = arg0; }
        public void ChangeFFDDListItem(string name) { }
        public string GetCaptionLabel(string label, int arg1) { return default(string); }
        public bool IsValidPrintRange(object range) { return true; }
        public void GotoWhatNumber(object selectedIndexOfList, int arg1, int arg2) { }
        public void GotoBookmark(object selectedBookmarkName) { }
        public void DeleteBookmark(object selectedBookmarkName) { }
        public void InsertBookmark(string bookmarkName) { }
        public bool IsShapeCropMode() { return default(bool); }
        public global::System.IntPtr GetSelectedImageBitmap() { return default(global::System.IntPtr); }
        public bool SelectShape(int index) { return default(bool); }
        public int GetTableSelectionState() { return default(int); }
        public void CheckAllAuthor(bool arg0) { }
        public void UpdateMailmergeFields() { }
        public global::HncParameterSetModule.HncParameterSet GetMailMergeConnectionInfo() { return default(global::HncParameterSetModule.HncParameterSet); }
        public void CloseMailMergeRecordDatabase() { }
        public void SortMailMergeRecords() { }
        public void SetMailMergeOrderInfo(string keyName, bool ascending, int slot) { }
        public void SetMailMergeQuery(string query) { }
        public bool IsInsertablePageChapterNumber(int chapterType) { return default(bool); }
    }
}
