namespace Hword.View
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Interop;
    using Hnc.Controls.Native;
    using HwordAppModule;

    /// <summary>
    /// Host of the native track-changes view inside HwordTrackChangeView, built like
    /// HwordPreviewHost: the native window is made by the engine proxy and handed to WPF in
    /// BuildWindowCore.
    /// </summary>
    public sealed class HwordTrackChangeViewHost : HwndHost
    {
        private HwordTrackChangeViewProxy trackChangeView;
        private HwordTrackChangeView parentView;
        private IHwndHostEventListener listener;
        private IntPtr m_ViewHandle = IntPtr.Zero;

        public HwordTrackChangeViewHost(HwordTrackChangeView parentView)
        {
            this.parentView = parentView;
            trackChangeView = new HwordTrackChangeViewProxy();
        }

        /// <summary>
        /// The native view is created under the parent window the first time WPF asks for it.
        /// </summary>
        protected override HandleRef BuildWindowCore(HandleRef hwndParent)
        {
            m_ViewHandle = trackChangeView.InitNativeView(hwndParent.Handle, parentView.ViewSiteProxy);
            return new HandleRef(this, m_ViewHandle);
        }

        protected override void DestroyWindowCore(HandleRef hwnd)
        {
            trackChangeView.DestroyView();
            m_ViewHandle = IntPtr.Zero;
        }

        public void SetDocument(HwordDocProxy doc)
        {
            trackChangeView.SetDocument(doc);
        }

        public void SetParentHandle(IntPtr hwnd)
        {
            if (m_ViewHandle != IntPtr.Zero)
            {
                NativeMethods.SetParent(m_ViewHandle, hwnd);
            }
        }

        public void OnVScroll(int command, int pos)
        {
            trackChangeView.OnScroll(1, command, pos);
        }

        public void OnHScroll(int command, int pos)
        {
            trackChangeView.OnScroll(0, command, pos);
        }

        public double GetZoomState()
        {
            return trackChangeView.GetZoomState();
        }

        public void SetZoomState(double zoom)
        {
            trackChangeView.SetZoomState(zoom);
        }

        /// <summary>
        /// Only one listener is kept; a later registration replaces the earlier one.
        /// </summary>
        public void RegisterListener(IHwndHostEventListener listener)
        {
            this.listener = listener;
        }

        /// <summary>
        /// The wheel goes to the native view and is marked handled there, so the frame does not
        /// scroll the main document as well.
        /// </summary>
        public IntPtr OnMouseWheel(int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            if (msg == GlobalConstants.WM_MOUSEWHEEL)
            {
                trackChangeView.OnMouseWheel(wParam, lParam);
                handled = true;
            }
            return IntPtr.Zero;
        }

        protected override IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            if (msg == GlobalConstants.WM_MOUSEWHEEL)
            {
                return OnMouseWheel(msg, wParam, lParam, ref handled);
            }
            return base.WndProc(hwnd, msg, wParam, lParam, ref handled);
        }
    }
}
