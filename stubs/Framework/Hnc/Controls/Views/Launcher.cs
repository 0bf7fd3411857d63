// Stand-in for Hnc.Controls.Views.Launcher of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Views
{
    /// <summary>
    /// SetBodyPanel with a panel stores it under its body type, so ContainBodyPanel then reports
    /// true for that type; the overload without a panel only changes the current type and stores
    /// nothing.
    /// </summary>
    public class Launcher
    {
        private readonly System.Collections.Generic.Dictionary<global::Hnc.Controls.Native.LauncherBodyType, object> m_BodyPanels = new System.Collections.Generic.Dictionary<global::Hnc.Controls.Native.LauncherBodyType, object>();
        private global::Hnc.Controls.Native.LauncherBodyType m_BodyType;
        public void SetBodyPanel(global::Hnc.Controls.Native.LauncherBodyType expire) { m_BodyType = expire; }
        public void Close() { }
        public bool IsShow() { return default(bool); }
        public void Update(int arg0) { }
        public void Show(object arg0, bool arg1) { }
        public event global::System.EventHandler Closed;
        public bool IsAppLoading { get; set; }
        public bool ContainBodyPanel(global::Hnc.Controls.Native.LauncherBodyType bodyType) { return m_BodyPanels.ContainsKey(bodyType); }
        public void CategoryFocus(object name) { }
        public void SetBodyPanel(global::Hnc.Controls.Native.LauncherBodyType bodyType, global::Hnc.Controls.ViewAllAppsPanel arg1) { m_BodyPanels[bodyType] = arg1; m_BodyType = bodyType; }
        public void SetBodyPanel(global::Hnc.Controls.Native.LauncherBodyType bodyType, global::Hnc.Controls.Views.View panel) { m_BodyPanels[bodyType] = panel; m_BodyType = bodyType; }
    }
}
