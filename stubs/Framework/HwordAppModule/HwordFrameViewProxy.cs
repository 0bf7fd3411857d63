// Stand-in for HwordAppModule.HwordFrameViewProxy of the native engine wrapper, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public class HwordFrameViewProxy
    {
        public void Dispose() { }
        public void SetFrameViewSiteProxy(global::Hnc.Controls.DocumentTab arg0) { }
    }
}
