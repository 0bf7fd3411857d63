/*
 * Wraps the native preview window as a WPF HwndHost and serves as the native preview's site for
 * scrolling and full-screen state. The native window is created in the constructor under the
 * frame's window. BuildWindowCore only hands its handle to WPF and starts listening to per-frame
 * rendering. A size change sets a flag that the next rendering pass turns into one repaint
 * request. DestroyWindowCore unhooks both events and destroys the native preview.
 */
namespace Hword.View
{
    using System;
    using System.Windows;
    using System.Windows.Interop;
    using System.Windows.Media;
    using System.Windows.Controls;
    using System.Runtime.InteropServices;
    using Hword.Util;
    using Hnc.Controls.Native;
    using HwordAppModule;

    /// <summary>
    /// 当前 Hword 视图窗口的封装类。
    /// </summary>
    public sealed class HwordPreviewHost : HwndHost, IHwordViewSiteProxy
    {
        private HwordPreviewProxy preview;
        private bool IsNeedUpdate { get; set; }
        /// <summary>
        /// Handle of the native preview window, obtained in the constructor and returned to WPF by
        /// BuildWindowCore.
        /// </summary>
        private IntPtr m_PreviewHandle = IntPtr.Zero;
        private HwordFrame frame;
        private HwordFramePreview parentView;

        public HwordPreviewProxy GetNativeView()
        {
            return preview;
        }

        #region 视图窗口的加载

        public HwordPreviewHost(HwordFramePreview parentView, HwordFrame frame, HwordDocProxy doc)
        {
            this.frame = frame;
            this.parentView = parentView;
            preview = new HwordPreviewProxy(frame.FrameProxy, doc);
            // Passes this host as the site object; its scroll methods relay to the parent view and
            // its full-screen methods relay to the frame's window.
            m_PreviewHandle = preview.InitNativeView(0, frame.GetWindowHandle(), 0, 0, this);
            this.SizeChanged += this_SizeChanged;
            IsNeedUpdate = false;
        }

        public void SetFocus()
        {
            if (preview != null)
            {
                preview.SetFocus();
            }
        }

        public void OnScroll(int bar, int commandType, int pos)
        {
            if (preview != null)
            {
                preview.OnScroll(bar, commandType, pos);
            }
        }

        /// <summary>
        /// 窗口创建方法通过调用 CreateWindowEx Win32 API 实现，
        /// 将返回一个临时类，包含新创建的窗口的句柄名称 (HWND)。
        /// </summary>
        protected override HandleRef BuildWindowCore(HandleRef hwndParent)
        {
            CompositionTarget.Rendering += CompositionTarget_Rendering;
            return new HandleRef(this, m_PreviewHandle);
        }
        #endregion

        #region 视图窗口的“大小变化”氕及“渲染”氕
        private void this_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            IsNeedUpdate = true;
        }
        private void CompositionTarget_Rendering(object sender, EventArgs e)
        {
            // Several size changes within one frame collapse into a single InvalidateRect over the
            // whole client area (null rect), without erasing the background (false).
            if (m_PreviewHandle != IntPtr.Zero && IsNeedUpdate)
            {
                Hnc.Controls.Native.NativeMethods.InvalidateRect(m_PreviewHandle, IntPtr.Zero, false);
                IsNeedUpdate = false;
            }
        }
        #endregion

        protected override IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            // Mouse wheel messages are forwarded to the preview and are still passed to the base
            // WndProc with handled unchanged.
            if (msg == GlobalConstants.WM_MOUSEWHEEL)
            {
                this.preview.OnMouseWheel(wParam, lParam);
            }
            return base.WndProc(hwnd, msg, wParam, lParam, ref handled);
        }

        protected override void DestroyWindowCore(HandleRef hwnd)
        {
            this.SizeChanged -= this_SizeChanged;
            CompositionTarget.Rendering -= CompositionTarget_Rendering;
            this.DestroyView();
        }

        #region 销毁
        // 结束前销毁
        private void DestroyView()
        {
            if (preview != null)
            {
                // Destroy runs before Dispose, and preview is then nulled so SetFocus and OnScroll
                // become no-ops.
                preview.Destroy();
                preview.Dispose();
                preview = null;
            }
        }
        #endregion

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
