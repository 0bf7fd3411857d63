/*
 * Wraps one native ruler window, chosen by rulerStyle, as a WPF HwndHost inside an application
 * view. Unlike the preview host, it creates the native window only when WPF calls BuildWindowCore.
 * That call uses WPF's parent handle and the owning view's native view proxy, so the view must
 * already exist. Resizes are coalesced into one invalidation per rendered frame, and teardown
 * unhooks events and disposes the ruler proxy.
 */
namespace Hword.View
{
    using System;
    using System.Windows;
    using System.Windows.Interop;
    using System.Windows.Media;
    using System.Runtime.InteropServices;
    using HwordAppModule;

    /// <summary>
    /// Hword 标尺窗口的封装类。
    /// </summary>
    public sealed class HwordRulerHost : HwndHost
    {
        private CHwordRulerProxy m_HwordRuler;
        private int m_RulerStyle = 0;
        private HwordAppView m_AppView;
        /// <summary>
        /// Zero until BuildWindowCore runs; the rendering handler checks it so a resize before the
        /// window exists requests no repaint.
        /// </summary>
        private IntPtr m_HwordRulerHandle = IntPtr.Zero;
        private bool IsNeedUpdate { get; set; }

        #region 视图窗口的加载
        public HwordRulerHost(HwordFrameProxy frame, HwordAppView appView, int rulerStyle)
        {
            m_HwordRuler = new CHwordRulerProxy(frame);
            m_RulerStyle = rulerStyle;
            m_AppView = appView;
            SizeChanged += this_SizeChanged;
            IsNeedUpdate = false;
        }

        /// <summary>
        /// 窗口创建方法通过调用 CreateWindowEx Win32 API 实现，
        /// 将返回一个临时类，包含新创建的窗口的句柄名称 (HWND)。
        /// </summary>
        protected override HandleRef BuildWindowCore(HandleRef hwndParent)
        {
            m_HwordRulerHandle = m_HwordRuler.InitNativeRuler(m_AppView.GetViewProxy(), m_RulerStyle, hwndParent.Handle, 0, 0);
            m_AppView.GetViewProxy().OnCoreEventAtRullerManager(-1);
            CompositionTarget.Rendering += CompositionTarget_Rendering;
            return new HandleRef(this, m_HwordRulerHandle);
        }
        #endregion

        #region 视图窗口的“大小变化”氕及“渲染”氕
        private void this_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            IsNeedUpdate = true;
        }
        private void CompositionTarget_Rendering(object sender, EventArgs e)
        {
            // Several size changes within one frame lead to a single full-area InvalidateRect
            // without erasing the background.
            if (m_HwordRulerHandle != IntPtr.Zero && IsNeedUpdate)
            {
                Hnc.Controls.Native.NativeMethods.InvalidateRect(m_HwordRulerHandle, IntPtr.Zero, false);
                IsNeedUpdate = false;
            }
        }
        #endregion

        protected override void DestroyWindowCore(HandleRef hwnd)
        {
            this.SizeChanged -= this_SizeChanged;
            CompositionTarget.Rendering -= CompositionTarget_Rendering;
            this.DestroyWindow();
        }

        #region 销毁
        // 结束前销毁
        private void DestroyWindow()
        {
            // Guarded and nulled so a second teardown does nothing.
            if (m_HwordRuler != null)
            {
                m_HwordRuler.Dispose();
                m_HwordRuler = null;
            }
        }
        #endregion
    }
}
