// Stand-in for HwordAppModule.HwordFrameProxy of the native engine wrapper, used by Hword: it keeps what is set on it and otherwise returns neutral values.
// As an engine that did the step, it finds every file a sound zip needing no repair, takes a rooted path for a local one, and answers the installed fonts as its font list.
namespace HwordAppModule
{
    public class HwordFrameProxy
    {
        public void SetCultureName(string cultureName) { }
        public void SetFrameEventLock(bool set) { }
        public void PrintPdfExFromShell() { }
        public void PrintDocFromShell(string printerName, bool defaultSetting) { }
        public void SetTaskView() { }
        public void SetDocument(global::HwordAppModule.HwordDocProxy doc) { }
        public bool OpenMailMergeOutLook(global::HwordAppModule.HwordDocProxy doc, ref string strOut) { return default(bool); }
        public bool OpenMailMergeData(global::HwordAppModule.HwordDocProxy newDocument) { return default(bool); }
        public bool OpenRepairZip(string filePath, ref string strCrFilePath) { return true; }
        public void NotifyUnLicenseFont() { }
        public void RegisterFilePath(string filePath) { }
        public string OpenVfsFile(string openFilePath) { return default(string); }
        public void SetForegroundHwordFrame() { }
        public void EndOleServerMode() { }
        public void StartOleServerMode() { }
        public void StartOleInplaceMode() { }
        public void OnEndPreviewFrameMode() { }
        public void StartPreviewFrameMode() { }
        public void MouseClickHandler(int buttonType, float xPos, float yPos) { }
        public void SetFocusPreviewView() { }
        public void SetFocusMainView() { }
        public global::System.IntPtr GetFontListInfo() { return default(global::System.IntPtr); }
        /// <summary>The engine's font list: the fonts installed on the machine.</summary>
        public string[] GetFontList() { return global::System.Linq.Enumerable.ToArray(global::System.Linq.Enumerable.Select(new global::System.Drawing.Text.InstalledFontCollection().Families, f => f.Name)); }
        public void SetWindowHandle(object arg0) { }
        public void UpdateToolBox(ref int menuTabToBeShown, ref bool bUpgradeToMenu) { }
        public void SDSInit() { }
        public void OnIdle() { }
        public global::HwordAppModule.HwordUIImageManager GetUIImageManager() { return default(global::HwordAppModule.HwordUIImageManager); }
        public void OnDropFiles(global::System.IntPtr wParam) { }
        public void EndOleInplaceMode() { }
        public bool IsOleviewFrameMode() { return default(bool); }
        public void CloseActiveOleObject() { }
        public int GetShortCutMode() { return default(int); }
        public void OnSkinChange() { }
        public global::HwordAppModule.FindReplace GetFindReplace(global::HwordAppModule.HwordMarkerProxy marker) { return default(global::HwordAppModule.FindReplace); }
        public void OnSizeChanged() { }
        public void OnLocationChanged() { }
        public void SetFrameSite(global::HwordAppModule.IHwordFrameSiteProxy arg0) { }
        public void Dispose() { }
        private readonly global::HwordAppModule.HwordUIHelper uiHelper = new global::HwordAppModule.HwordUIHelper();
        /// <summary>The frame's UI helper, which the engine holds for it.</summary>
        public global::HwordAppModule.HwordUIHelper GetUIHelper() { return uiHelper; }
        public void LoadAutoSaveFiles() { }
        public void UpdateAllWindow() { }
        public string GetServerFileId() { return default(string); }
        private object m_ActiveView;
        /// <summary>Whether a view was made active through SetActiveView.</summary>
        public bool IsActiveView() { return m_ActiveView != null; }
        public void SetActiveView(object arg0) { m_ActiveView = arg0; }
        public global::HwordAppModule.HwordTranslateManagerProxy GetTranslateManager() { return default(global::HwordAppModule.HwordTranslateManagerProxy); }
        public string EnumPrinterInfoList() { return default(string); }
        public void OnDlgRealTimeSearch() { }
        public bool IsURILocalPath(string strPath) { return !string.IsNullOrEmpty(strPath) && global::System.IO.Path.IsPathRooted(strPath); }
        public float ComputeZoomMultiPage(int row, int col) { return default(float); }
        public int ComputeZoomFitText() { return default(int); }
        public int ComputeZoomFitWidth() { return default(int); }
        public int ComputeZoomFitPage() { return default(int); }
        public bool SaveVfsFile(global::HwordAppModule.HwordDocProxy doc, string strPath, string strType, uint dwFlags) { return default(bool); }
        public global::HwordAppModule.HwordDocProxy GetActiveDocProxy() { return default(global::HwordAppModule.HwordDocProxy); }
    }
}
