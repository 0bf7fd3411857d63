/*
 * Hosts a native OLE document view inside a WPF grid that has its own vertical and horizontal
 * scroll bars, and acts as the view site the native side calls back into. The constructor creates
 * the HwordOleViewHost, an app view proxy pointed back at this grid, and a marker built on the
 * host's native view. User scrolling flows from the WPF scroll bars through the host to the native
 * view. The native view pushes range and position back through SetScrollInfo, which also caches
 * what GetScrollInfo later returns. Dispose releases and nulls the host, proxy and marker.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using HwordAppModule;
using Hnc.Controls.Native;
using System.Windows.Controls.Primitives;
using Hword.Util;
using System.Windows.Interop;
using Hnc.Frame;

namespace Hword.View
{
    public partial class HwordFrameOleView : Grid, IHwordAppViewSiteProxy
    {
        HwordOleViewHost m_ViewHost;
        /// <summary>
        /// Last scroll info given to SetScrollInfo for each bar; GetScrollInfo reads these back.
        /// </summary>
        ScrollInfo curVertScrollInfo;
        ScrollInfo curHorzScrollInfo;

        HwordAppViewProxy appViewProxy;
        HwordMarkerProxy marker;

        public HwordOleViewHost ViewHost
        {
            get {
                return m_ViewHost;
            }
        }

        public HwordAppViewProxy GetAppViewProxy()
        {
            return appViewProxy;
        }

        public HwordMarkerProxy GetMarkerProxy()
        {
            return marker;
        }

        public HwordViewProxy GetViewProxy()
        {
            return m_ViewHost.GetNativeView();
        }

        public HwordFrameOleView(HwordFrame frame, HwordDocProxy doc)
        {            
            InitializeComponent();

            // The host must exist before the marker, because the marker is built from
            // GetViewProxy, which reads m_ViewHost.
            m_ViewHost = new HwordOleViewHost(this, frame, doc);
            EditView.Children.Add(m_ViewHost);

            appViewProxy = new HwordAppViewProxy();
            // Registers this grid as the site the app view proxy calls back into.
            appViewProxy.SetAppViewSiteProxy(this);

            marker = new HwordMarkerProxy(GetViewProxy());

            VertScroll.Scroll += VertScroll_Scroll;
            HorzScroll.Scroll += HorzScroll_Scroll;
        }

        void HorzScroll_Scroll(object sender, ScrollEventArgs e)
        {
            // Converts the WPF scroll event kind into the native scroll command code and sends the
            // new thumb position as an integer.
            int sc = HwordScrollUtil.ConvertScrollCommandType(e.ScrollEventType);
            int pos = (int)e.NewValue;
            m_ViewHost.OnScroll((int)HwordScrollBar.SB_HORZ, sc, pos);
        }

        void VertScroll_Scroll(object sender, ScrollEventArgs e)
        {
            int sc = HwordScrollUtil.ConvertScrollCommandType(e.ScrollEventType);
            int pos = (int)e.NewValue;            
            m_ViewHost.OnScroll((int)HwordScrollBar.SB_VERT, sc, pos);
        }

        /// <summary>
        /// Unlike the WPF scroll handlers, this checks for a null host, so calls after Dispose are
        /// ignored.
        /// </summary>
        public void OnScroll(int bar, int scrollCommand, int pos)
        {
            if (m_ViewHost != null) {
                m_ViewHost.OnScroll(bar, scrollCommand, pos);
            }
        }

        /// <summary>
        /// Each reference is nulled after it is disposed, so OnScroll and FocusViewHost do nothing
        /// afterwards.
        /// </summary>
        public void Dispose()
        {
            m_ViewHost.Dispose();
            m_ViewHost = null;

            appViewProxy.Dispose();
            appViewProxy = null;

            marker.Dispose();
            marker = null;
        }

        protected override void OnMouseDown(MouseButtonEventArgs e)
        {
            base.OnMouseDown(e);
        }

        #region IHwordAppViewSiteProxy 멤버
        /// <summary>
        /// Copies min, max, page and position from the cache into the caller's object; any bar
        /// other than the vertical one is treated as horizontal.
        /// </summary>
        public void GetScrollInfo(int bar, ScrollInfo scInfo)
        {
            ScrollInfo curScInfo;
            if (bar == (int)HwordScrollBar.SB_VERT) {
                curScInfo = curVertScrollInfo;
            } else {
                curScInfo = curHorzScrollInfo;
            }

            scInfo.nMin = curScInfo.nMin;
            scInfo.nMax = curScInfo.nMax;
            scInfo.nPage = curScInfo.nPage;
            scInfo.nPos = curScInfo.nPos;
        }

        public void SetScrollInfo(int bar, ScrollInfo scInfo)
        {
            ScrollBar scrollBar;
            if (bar == (int)HwordScrollBar.SB_VERT) {
                scrollBar = VertScroll;
            } else {
                scrollBar = HorzScroll;
            }

            scrollBar.Minimum = scInfo.nMin;
            // The native range includes the page, but a WPF ScrollBar's Maximum is the largest
            // Value the thumb can reach, so the page is subtracted. Example: nMin 0, nMax 1000,
            // nPage 200 gives Maximum 800 and ViewportSize 200, so positions run from 0 to 800.
            scrollBar.Maximum = scInfo.nMax - scInfo.nPage;
            scrollBar.ViewportSize = scInfo.nPage;
            // A negative position is clamped to 0 in scInfo itself, so the cached value holds the
            // clamped position too.
            scInfo.nPos = Math.Max(scInfo.nPos, 0);
            scrollBar.Value = scInfo.nPos;

            // Caches what was applied so GetScrollInfo can answer without reading the WPF
            // controls.
            if (bar == (int)HwordScrollBar.SB_VERT) {
                curVertScrollInfo = scInfo;
            } else {
                curHorzScrollInfo = scInfo;
            }
        }

        /// <summary>
        /// Reports a fixed position of 0.
        /// </summary>
        public int GetViewPos()
        {
            return 0;
        }

        /// <summary>
        /// There is one app view here, so next and previous both return the same proxy.
        /// </summary>
        public HwordAppViewProxy GetNextAppViewProxy()
        {
            return appViewProxy;
        }

        public HwordAppViewProxy GetPreAppViewProxy()
        {
            return appViewProxy;
        }
        
        public void Activate()
        {            
        }

        /// <summary>
        /// Identifies this site as the OLE view type, matching the host.
        /// </summary>
        public HwordViewType GetViewType()
        {
            return HwordViewType.VIEW_OLE;
        }
        #endregion

        /// <summary>
        /// Skipped once the host has been disposed.
        /// </summary>
        public void FocusViewHost()
        {
            if (ViewHost != null) {
                ViewHost.Focus();
            }
        }
    }
}
