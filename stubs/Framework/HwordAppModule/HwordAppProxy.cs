// Stand-in for HwordAppModule.HwordAppProxy of the native engine wrapper, used by Hword: it keeps what is set on it and otherwise returns neutral values;
// as an engine that did the step, its native instance is valid, its start succeeds and a new frame is created.
namespace HwordAppModule
{
    public class HwordAppProxy
    {
        public global::HwordAppModule.HwordFrameProxy CreateNewFrame() { return new global::HwordAppModule.HwordFrameProxy(); }
        public void DestroyFrame(global::HwordAppModule.HwordFrameProxy frameProxy) { }
        public void RegisterDocObject() { }
        public void RegisterClassObjects() { }
        public void ReleaseSDSManager() { }
        public void SetEmbedded(bool arg0) { }
        public void RegisterServer(bool arg0) { }
        public void UnregisterClipboardSite(global::Hnc.Office.Controls.Widgets.Clipboard arg0) { }
        public void RegisterClipboardSite(global::Hnc.Office.Controls.Widgets.Clipboard clipboard) { }
        public void RegisterDRMModule() { }
        public void ClearMemory() { }
        public void Dispose() { }
        public void ExitInstance() { }
        public bool PostInitInstance() { return true; }
        public void InitInstance() { }
        public void SetAppSite(global::HwordAppModule.IHwordAppSiteProxy arg0) { }
        public bool IsValidNativeInstance() { return true; }
        public HwordAppProxy() { }
        public HwordAppProxy(global::HncOfficeModule.IOfficeFrameworkSiteCli arg0, global::HncOfficeModule.ShapeEngineResSite shapeEngineResSite, global::HncOfficeModule.UIEngineResSite arg2, global::HncOfficeModule.EditorResSite editorResSite, global::HncOfficeModule.ChartResSite chartResSite, global::HncOfficeModule.DiagramEngineResSite diagramResSite) { }
        public void SetFrameworkSite(global::HwordAppModule.IHwordFrameworkSiteProxy site) { }
    }
}
