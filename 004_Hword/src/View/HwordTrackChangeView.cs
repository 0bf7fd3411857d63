/*
 * A widget that lazily creates and owns a HwordTrackChangeViewHost and forwards scrolling, zoom,
 * document, listener and parent-window calls to it. The host exists only after GetNativeImpl is
 * first called. Until then, each forwarding method does nothing and GetZoomState returns 0, except
 * OnMouseWheel, which needs the host. Disposing with disposing true releases the host once.
 */
using System;
using System.Windows.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls;
using Hnc.Controls.Native;
using Hnc.Controls.Views;

namespace Hword.View
{
    using System.Windows;
    using HwordAppModule;

    public sealed class HwordTrackChangeView : Widget
    {
        private HwordTrackChangeViewHost hwndHost;

        private bool disposed = false;

        public IHwordAppViewSiteProxy ViewSiteProxy { get; set; }

        public HwordTrackChangeView(IHwordAppViewSiteProxy viewSiteProxy) : base(HwordApp.ControlEngine)
        {
            // 设置默认宽度高度
            Width = -2;
            Height = -2;
            ViewSiteProxy = viewSiteProxy;
        }

        public void OnVScroll(int command, int pos)
        {
            if (hwndHost != null)
            {
                hwndHost.OnVScroll(command, pos);
            }
        }

        public void OnHScroll(int command, int pos)
        {
            if (hwndHost != null)
            {
                hwndHost.OnHScroll(command, pos);
            }
        }

        public double GetZoomState()
        {
            if (hwndHost != null)
            {
                return hwndHost.GetZoomState();
            }
            return 0;
        }

        public void SetZoomState(double zoom)
        {
            if (hwndHost != null)
            {
                hwndHost.SetZoomState(zoom);
            }
        }

        public void RegisterListener(IHwndHostEventListener listener)
        {
            if (hwndHost != null)
            {
                hwndHost.RegisterListener(listener);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The flag makes repeated Dispose calls return early; the host is released only when
            // disposing is true.
            if (disposed)
            {
                return;
            }

            if (disposing)
            {
                DestoryTrackChangeViewHost();
            }

            disposed = true;
        }

        /// <summary>
        /// Declared with new, so it takes the place of the base method only for calls made through
        /// a HwordTrackChangeView reference; repeated calls return the same host.
        /// </summary>
        public new FrameworkElement GetNativeImpl()
        {
            return CreateTrackChangeViewHost();
        }

        private HwordTrackChangeViewHost CreateTrackChangeViewHost()
        {
            if (hwndHost == null)
            {
                hwndHost = new HwordTrackChangeViewHost(this);
            }
            return hwndHost;
        }

        public IntPtr OnMouseWheel(int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            return hwndHost.OnMouseWheel(msg, wParam, lParam, ref handled);
        }

        private void DestoryTrackChangeViewHost()
        {
            if (hwndHost != null)
            {
                hwndHost.Dispose();
                hwndHost = null;
            }
        }

        public override IView Find(string id, bool descendant)
        {
            return null;
        }

        /// <summary>
        /// Update flags have no effect on this widget.
        /// </summary>
        public override void Update(int flag)
        {
        }

        public void SetDocument(HwordDocProxy doc)
        {
            if (hwndHost != null)
            {
                hwndHost.SetDocument(doc);
            }
        }

        public void SetParent(IntPtr hwnd)
        {
            if (hwndHost != null)
            {
                hwndHost.SetParentHandle(hwnd);
            }
        }
    }
}
