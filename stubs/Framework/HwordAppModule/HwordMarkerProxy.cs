// Stand-in for HwordAppModule.HwordMarkerProxy of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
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
        public global::HwordAppModule.HwordStatusManagerProxy GetStatusManagerProxy() { return default(global::HwordAppModule.HwordStatusManagerProxy); }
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
        public bool IsShapeCropMode() { return default(bool); }
        public global::System.IntPtr GetSelectedImageBitmap() { return default(global::System.IntPtr); }
        public bool SelectShape(int index) { return default(bool); }
        public int GetTableSelectionState() { return default(int); }
        public bool CanInsertTable() { return default(bool); }
        public global::HwordAppModule.SelectionType GetSelectionType() { return default(global::HwordAppModule.SelectionType); }
        public void CheckAllAuthor(bool arg0) { }
        public bool IsCheckedAuthor(string arg0) { return default(bool); }
        public string GetTrackChangeAuthorList() { return default(string); }
        public void UpdateMailmergeFields() { }
        public global::HncParameterSetModule.HncParameterSet GetMailMergeConnectionInfo() { return default(global::HncParameterSetModule.HncParameterSet); }
        public void CloseMailMergeRecordDatabase() { }
        public uint GetMailMergeRecordCount() { return default(uint); }
        public int GetSelectedChartForm() { return default(int); }
    }
}
