/*
 * Embeds the native OLE view window in WPF through HwndHost and serves as the native view's site.
 * The constructor creates the native view proxy and its window handle before WPF asks for them;
 * BuildWindowCore then returns that handle and hooks per-frame rendering. A size change only sets
 * a flag, and the next rendered frame invalidates the native window once. Scroll info calls go to
 * the parent HwordFrameOleView and full-screen state to the frame window. DestroyWindowCore
 * unhooks the events and destroys the native view.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Media;
using System.Runtime.InteropServices;
using HwordAppModule;
using Hnc.Controls.Native;

namespace Hword.View {
    public sealed class HwordOleViewHost : HwndHost, IHwordViewSiteProxy {

        HwordOleViewProxy oleView = null;
        HwordFrame frame = null;
        HwordFrameOleView parentView = null;
        /// <summary>
        /// Handle returned by InitNativeView; BuildWindowCore gives this same handle to WPF.
        /// </summary>
        IntPtr oleViewHandle = IntPtr.Zero;

        /// <summary>
        /// view가 update가 필요한지 여부
        /// </summary>
        bool IsNeedUpdate {
            get;
            set;
        }

        public HwordOleViewProxy GetNativeView()
        {
            return oleView;
        }

        public HwordOleViewHost(HwordFrameOleView parentView, HwordFrame frame, HwordDocProxy doc)
        {
            this.frame = frame;
            this.parentView = parentView;
            oleView = new HwordOleViewProxy(frame.FrameProxy, doc);
            // Creates the native window up front, passing the frame window handle and this host,
            // so the handle is ready when WPF calls BuildWindowCore.
            oleViewHandle = oleView.InitNativeView(0, frame.FrameWindow.GetWindowHandle(), 0, 0, this);

            this.SizeChanged += new SizeChangedEventHandler(this_SizeChanged);

            IsNeedUpdate = false;
        }
        

        public void SetFocus()
        {
            if (oleView == null) {
                return;
            }
        }

        public void OnScroll(int bar, int commandType, int pos)
        {
            if (oleView != null) {
                oleView.OnScroll(bar, commandType, pos);
            }
        }

        protected override HandleRef BuildWindowCore(HandleRef hwndParent)
        {
            // Subscribed here and removed in DestroyWindowCore, so the per-frame check runs only
            // while the native window is hosted.
            CompositionTarget.Rendering += CompositionTarget_Rendering;

            // The hwndParent argument is not used; the handle made in the constructor is returned
            // as is.
            return new HandleRef(this, oleViewHandle);
        }

        void this_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Only marks the view dirty, so any number of size changes within one frame lead to a
            // single repaint.
            IsNeedUpdate = true;
        }

        void CompositionTarget_Rendering(object sender, EventArgs e)
        {
            // Win32 InvalidateRect with a null rectangle invalidates the whole client area, and
            // false keeps the background from being erased. Clearing the flag makes later frames
            // do nothing until the next size change.
            if (oleViewHandle != IntPtr.Zero && IsNeedUpdate) {
                NativeMethods.InvalidateRect(oleViewHandle, IntPtr.Zero, false);                
                IsNeedUpdate = false;
            }
        }

        protected override IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            switch (msg) {
            case 0x0200:        // WM_MOUSEMOVE
                break;

            default:
                break;
            }

            // Every message, mouse moves included, goes on to the base HwndHost handling.
            return base.WndProc(hwnd, msg, wParam, lParam, ref handled);
        }

        protected override void DestroyWindowCore(HandleRef hwnd)
        {
            // Removing a newly built delegate works because delegates for the same method and
            // target compare equal.
            this.SizeChanged -= new SizeChangedEventHandler(this_SizeChanged);

            CompositionTarget.Rendering -= CompositionTarget_Rendering;

            DestroyView();
        }

        private void DestroyView()
        {
            if (oleView != null) {
                // Destroy runs before Dispose, and the field is nulled so a repeated call does
                // nothing.
                oleView.Destroy();
                oleView.Dispose();
                oleView = null;
            }
        }

        public void GetScrollInfo(int bar, ScrollInfo scInfo)
        {
            // The native view reads and writes scroll state through the parent grid, which owns
            // the WPF scroll bars.
            parentView.GetScrollInfo(bar, scInfo);
        }

        public void SetScrollInfo(int bar, ScrollInfo scInfo)
        {
            parentView.SetScrollInfo(bar, scInfo);
        }

        public bool IsFullScreen()
        {
            // Full-screen state is kept on the frame window, not in this host.
            return frame.FrameWindow.IsFullScreen;
        }

        public void SetFullScreen(bool bSet)
        {
            frame.FrameWindow.IsFullScreen = bSet;
        }

        public HwordViewType GetViewType()
        {
            return HwordViewType.VIEW_OLE;
        }
    }
}
