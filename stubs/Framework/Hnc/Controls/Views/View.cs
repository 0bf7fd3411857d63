// Stand-in for Hnc.Controls.Views.View of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;

namespace Hnc.Controls.Views
{
    public class View : IView, IDisposable
    {
        public View(Engine engine)
        {
            Engine = engine;
        }

        public Engine Engine { get; set; }

        public string Id { get; set; }

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        private readonly System.Collections.Generic.List<View> m_Children = new System.Collections.Generic.List<View>();

        /// <summary>The child views, as the layout loader adds them.</summary>
        public System.Collections.Generic.IList<View> Children
        {
            get { return m_Children; }
        }

        /// <summary>The view with the id among the children (and their children when recursive).</summary>
        public virtual View Find(string id, bool recursive = true)
        {
            foreach (View child in m_Children)
            {
                if (child.Id == id)
                    return child;
                if (recursive)
                {
                    View found = child.Find(id, true);
                    if (found != null)
                        return found;
                }
            }
            return null;
        }

        public bool IsEnabled { get; set; } = true;

        public Hnc.Controls.AttrType.Visibility Visibility { get; set; }

        // Held as object so that a view can be made where WPF does not load.
        private object m_NativeImpl;

        /// <summary>The WPF element that shows the view: the one set, else the one the view creates (none for a plain view).</summary>
        public System.Windows.FrameworkElement GetNativeImpl()
        {
            if (m_NativeImpl == null)
                m_NativeImpl = CreateNativeImpl();
            return m_NativeImpl as System.Windows.FrameworkElement;
        }

        protected virtual object CreateNativeImpl()
        {
            return null;
        }

        public void SetNativeImpl(System.Windows.FrameworkElement impl)
        {
            m_NativeImpl = impl;
        }

        public string Caption { get; set; }

        public string Mnemonic { get; set; }

        public string Desc { get; set; }

        public string Help { get; set; }

        public string ToolTip { get; set; }

        public Image Image { get; set; }

        public double ActualWidth { get; set; }

        public double ActualHeight { get; set; }

        public double Width { get; set; }

        public double Height { get; set; }

        public double? DefaultWidth { get; set; }

        public double? DefaultHeight { get; set; }

        public Command CommandRef { get; set; }

        public Hnc.Controls.ContainerType ContainerType { get; set; }

        public bool IsFocused { get; set; }

        public bool Focus()
        {
            IsFocused = true;
            return true;
        }

        public void Update()
        {
        }

        public event EventHandler Commanding;

        /// <summary>Raises Commanding, as the view does when the user acts on it (the layout loader's controls call it).</summary>
        internal void RaiseCommanding()
        {
            if (Commanding != null)
                Commanding(this, EventArgs.Empty);
        }

        // Handlers are kept as a Delegate so that the view loads where WPF does not.
        private Delegate m_KeyDownHandlers;

        public event System.Windows.Input.KeyEventHandler KeyDown
        {
            add { m_KeyDownHandlers = Delegate.Combine(m_KeyDownHandlers, value); }
            remove { m_KeyDownHandlers = Delegate.Remove(m_KeyDownHandlers, value); }
        }

        // Handlers are kept as a Delegate so that the view loads where WPF does not.
        private Delegate m_PreviewKeyDownHandlers;

        public event System.Windows.Input.KeyEventHandler PreviewKeyDown
        {
            add { m_PreviewKeyDownHandlers = Delegate.Combine(m_PreviewKeyDownHandlers, value); }
            remove { m_PreviewKeyDownHandlers = Delegate.Remove(m_PreviewKeyDownHandlers, value); }
        }

        // Handlers are kept as a Delegate so that the view loads where WPF does not.
        private Delegate m_MouseRightButtonUpHandlers;

        public event System.Windows.Input.MouseButtonEventHandler MouseRightButtonUp
        {
            add { m_MouseRightButtonUpHandlers = Delegate.Combine(m_MouseRightButtonUpHandlers, value); }
            remove { m_MouseRightButtonUpHandlers = Delegate.Remove(m_MouseRightButtonUpHandlers, value); }
        }

        // Handlers are kept as a Delegate so that the view loads where WPF does not.
        private Delegate m_LoadedHandlers;

        public event System.Windows.RoutedEventHandler Loaded
        {
            add { m_LoadedHandlers = Delegate.Combine(m_LoadedHandlers, value); }
            remove { m_LoadedHandlers = Delegate.Remove(m_LoadedHandlers, value); }
        }

        public void InvalidateVisual()
        {
        }

        public virtual void Update(int flag) { }

        public Launcher Launcher { get; set; }
        public global::Hnc.Controls.Views.View Parent { get; set; }
    }
}
