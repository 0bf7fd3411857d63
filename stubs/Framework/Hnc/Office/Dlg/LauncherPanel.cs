// Stand-in for Hnc.Office.Dlg.LauncherPanel of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Dlg
{
    public class LauncherPanel : global::Hnc.Controls.Views.View
    {
        public LauncherPanel() : base(null) { }
        public LauncherPanel(global::Hnc.Controls.Engine engine, string arg1) : base(engine) { }
        protected virtual void OnLoaded() { }
        protected virtual void OninitPanel() { }
    }
}
