// Stand-in for HwordAppModule.HwordViewHost of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public class HwordViewHost
    {
        public object ViewHandle { get; set; }
        public void Focus() { }
        public void Dispose() { }
        public void DestroyView() { }
        public global::System.IntPtr Handle { get; set; }
        public void SetFocus() { }
        public void OnScroll(int bar, int scrollCommand, int pos) { }
        public bool IsFocuedNativeView { get; set; }
        public global::HwordAppModule.HwordViewProxy ViewProxy { get; set; }
        public event System.EventHandler<global::System.Windows.RoutedEventArgs> Loaded { add { m_LoadedHandlers = System.Delegate.Combine(m_LoadedHandlers, value); } remove { m_LoadedHandlers = System.Delegate.Remove(m_LoadedHandlers, value); } }
        private System.Delegate m_LoadedHandlers;
        public HwordViewHost() { }
        public HwordViewHost(global::System.Windows.Controls.Grid arg0, global::HwordAppModule.IHwordFrameSiteProxy frame, global::HwordAppModule.HwordDocProxy doc) { }
    }
}
