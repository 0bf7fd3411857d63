namespace Hword.View
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Interop;
    using System.Windows.Media;
    using Hnc.Controls.Native;
    using HwordAppModule;

    /// <summary>
    /// Host of the native editing view inside HwordAppView, built like HwordPreviewHost: the
    /// engine's view proxy creates the native window under the frame window, and
    /// BuildWindowCore hands that handle to WPF. Like its siblings it is the native view's site:
    /// scroll state goes to the parent view, full screen to the frame window.
    /// </summary>
    public sealed class HwordViewHost : HwndHost, IHwordViewSiteProxy
    {
        private HwordViewProxy viewProxy;
        private IntPtr m_ViewHandle = IntPtr.Zero;
        private HwordFrame frame;
        private HwordAppView parentView;
        private bool IsNeedUpdate { get; set; }

        public HwordViewHost(HwordAppView parentView, HwordFrame frame, HwordDocProxy doc)
        {
            this.frame = frame;
            this.parentView = parentView;
            viewProxy = new HwordViewProxy(frame.FrameProxy, doc);
            m_ViewHandle = viewProxy.InitNativeView(0, frame.GetWindowHandle(), 0, 0, this);
            this.SizeChanged += this_SizeChanged;
            IsNeedUpdate = false;
        }

        public HwordViewProxy ViewProxy
        {
            get { return viewProxy; }
        }

        /// <summary>
        /// Handle of the native view; zero once the view is destroyed.
        /// </summary>
        public IntPtr ViewHandle
        {
            get { return m_ViewHandle; }
        }

        /// <summary>
        /// True while the keyboard focus is inside the native view window.
        /// </summary>
        public bool IsFocuedNativeView
        {
            get { return m_ViewHandle != IntPtr.Zero && NativeMethods.GetFocus() == m_ViewHandle; }
        }

        public void SetFocus()
        {
            if (m_ViewHandle != IntPtr.Zero)
            {
                NativeMethods.SetFocus(m_ViewHandle);
            }
        }

        public void OnScroll(int bar, int commandType, int pos)
        {
            if (viewProxy != null)
            {
                viewProxy.OnScroll(bar, commandType, pos);
            }
        }

        /// <summary>
        /// Destroys the native view when WPF never built the host window (Handle is still zero),
        /// so the engine does not keep a view without a window.
        /// </summary>
        public void DestroyView()
        {
            if (viewProxy != null)
            {
                viewProxy.DestroyView();
            }
            m_ViewHandle = IntPtr.Zero;
        }

        protected override HandleRef BuildWindowCore(HandleRef hwndParent)
        {
            CompositionTarget.Rendering += CompositionTarget_Rendering;
            return new HandleRef(this, m_ViewHandle);
        }

        protected override void DestroyWindowCore(HandleRef hwnd)
        {
            CompositionTarget.Rendering -= CompositionTarget_Rendering;
            DestroyView();
        }

        private void this_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            IsNeedUpdate = true;
        }

        private void CompositionTarget_Rendering(object sender, EventArgs e)
        {
            if (m_ViewHandle != IntPtr.Zero && IsNeedUpdate)
            {
                NativeMethods.InvalidateRect(m_ViewHandle, IntPtr.Zero, false);
                IsNeedUpdate = false;
            }
        }

        protected override IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            if (msg == GlobalConstants.WM_MOUSEWHEEL && viewProxy != null)
            {
                // The wheel is passed to the native view and the message still goes on to the
                // base handler, as in the preview host.
                viewProxy.OnMouseWheel(wParam, lParam);
            }
            return base.WndProc(hwnd, msg, wParam, lParam, ref handled);
        }

        public void GetScrollInfo(int bar, ScrollInfo scInfo)
        {
            parentView.GetScrollInfo(bar, scInfo);
        }

        public void SetScrollInfo(int bar, ScrollInfo scInfo)
        {
            parentView.SetScrollInfo(bar, scInfo);
        }

        public bool IsFullScreen()
        {
            return this.frame.FrameWindow.IsFullScreen;
        }

        public void SetFullScreen(bool bSet)
        {
            this.frame.FrameWindow.IsFullScreen = bSet;
        }
    }
}
