// Stand-in for HwordAppModule.HwordFrame of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public class HwordFrame
    {
        public global::Hnc.Controls.Views.FrameWindow FrameWindow { get; set; }
        public object GetWindowHandle() { return default(object); }
        public object FrameView { get; set; }
        public bool VisibleVertRuler { get; set; }
        public bool VisibleHorzRuler { get; set; }
        public global::HwordAppModule.HwordFrameProxy FrameProxy { get; set; }
        public static global::HwordAppModule.HwordUIHelper GetUIHelper() { return default(global::HwordAppModule.HwordUIHelper); }
    }
}
