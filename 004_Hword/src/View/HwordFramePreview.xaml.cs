/*
 * Hosts a native preview of the document in a WPF grid with its own WPF scroll bars, and acts as
 * the site the native preview calls for scrolling. Scroll information flows both ways.
 * SetScrollInfo configures VertScroll or HorzScroll and caches the values, and GetScrollInfo
 * returns that cache. User drags on the WPF bars are converted to scroll commands and sent to the
 * preview host. Because a single preview stands alone, navigation returns its own proxy, Activate
 * does nothing and the view position is always 0.
 */
namespace Hword.View
{
    using System;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Annotations.Storage;
    using HwordAppModule;
    using Hword.Util;
    using Hnc.Controls.Native;
    using Hnc.Controls;

    /// <summary>
    /// HwordFramePreview.xaml 的交互逻辑
    /// </summary>
    public partial class HwordFramePreview : Grid, IHwordAppViewSiteProxy
    {
        // 实现所调用的 Hword 视图窗口。
        private HwordPreviewHost m_ViewHost;
        /// <summary>
        /// Last info passed to SetScrollInfo for each bar; it stays null until the first call for
        /// that bar and is read back by GetScrollInfo.
        /// </summary>
        private ScrollInfo curVertScrollInfo;
        private ScrollInfo curHorzScrollInfo;
        private HwordAppViewProxy appViewProxy;
        private HwordMarkerProxy marker;

        public HwordPreviewHost ViewHost
        {
            get { return m_ViewHost; }
        }

        public HwordAppViewProxy GetAppViewProxy()
        {
            return this.appViewProxy;
        }

        public HwordMarkerProxy GetMarkerProxy()
        {
            return this.marker;
        }

        public HwordViewProxy GetViewProxy()
        {
            return this.m_ViewHost.GetNativeView();
        }

        public HwordFramePreview(HwordFrame frame, HwordDocProxy doc)
        {
            InitializeComponent();
            m_ViewHost = new HwordPreviewHost(this, frame, doc);
            this.EditView.Children.Add(m_ViewHost);
            appViewProxy = new HwordAppViewProxy();
            appViewProxy.SetAppViewSiteProxy(this);
            // GetViewProxy reads from m_ViewHost, so the marker must be created after the host.
            marker = new HwordMarkerProxy(this.GetViewProxy());
            this.VertScroll.Scroll += VertScroll_Scroll;
            this.HorzScroll.Scroll += HorzScroll_Scroll;
        }

        private void HorzScroll_Scroll(object sender, ScrollEventArgs e)
        {
            // Here bar 0 is horizontal and bar 1 is vertical, matching the bar test in
            // GetScrollInfo and SetScrollInfo.
            var cmdType = e.ScrollEventType.ConvertScrollCommandType();
            int pos = (int)e.NewValue;
            m_ViewHost.OnScroll(0, cmdType, pos);
        }

        private void VertScroll_Scroll(object sender, ScrollEventArgs e)
        {
            var cmdType = e.ScrollEventType.ConvertScrollCommandType();
            int pos = (int)e.NewValue;
            m_ViewHost.OnScroll(1, cmdType, pos);
        }

        public void OnScroll(int bar, int scrollCommand, int pos)
        {
            if (this.m_ViewHost != null)
            {
                this.m_ViewHost.OnScroll(bar, scrollCommand, pos);
                this.m_ViewHost.SetFocus();
            }
        }

        /// <summary>
        /// Each member is checked before use and nulled afterwards, so a second Dispose call does
        /// nothing further.
        /// </summary>
        public void Dispose()
        {
            if (this.marker != null)
            {
                this.marker.Dispose();
                this.marker = null;
            }
            if (this.appViewProxy != null)
            {
                this.appViewProxy.Dispose();
                this.appViewProxy = null;
            }
            if (this.m_ViewHost != null)
            {
                this.m_ViewHost.Dispose();
                this.m_ViewHost = null;
            }
        }

        protected override void OnMouseDown(System.Windows.Input.MouseButtonEventArgs e)
        {
            base.OnMouseDown(e);
        }

        public void GetScrollInfo(int bar, ScrollInfo scInfo)
        {
            ScrollInfo tempScInfo = null;
            if (bar == 1)
            {
                tempScInfo = this.curVertScrollInfo;
            }
            else
            {
                tempScInfo = this.curHorzScrollInfo;
            }
            // Copies the cached values field by field into the caller's object; SetScrollInfo must
            // have run for this bar first, because the cache starts null.
            scInfo.nMin = tempScInfo.nMin;
            scInfo.nMax = tempScInfo.nMax;
            scInfo.nPage = tempScInfo.nPage;
            scInfo.nPos = tempScInfo.nPos;
        }

        public void SetScrollInfo(int bar, ScrollInfo scInfo)
        {
            System.Windows.Controls.Primitives.ScrollBar nativeBar = null;
            if (bar == 1)
            {
                nativeBar = this.VertScroll;
            }
            else
            {
                nativeBar = this.HorzScroll;
            }
            nativeBar.Minimum = scInfo.nMin;
            // The range ends at nMax minus the page size so the thumb stops at the last full page;
            // for example, nMin 0, nMax 1000 and nPage 200 give Maximum 800 and ViewportSize 200.
            nativeBar.Maximum = scInfo.nMax - scInfo.nPage;
            nativeBar.ViewportSize = scInfo.nPage;
            // Negative positions are clamped to 0 and written back into scInfo, so the stored info
            // also holds the clamped value.
            scInfo.nPos = Math.Max(scInfo.nPos, 0);
            nativeBar.Value = scInfo.nPos;
            if (bar == 1)
            {
                this.curVertScrollInfo = scInfo;
            }
            else
            {
                this.curHorzScrollInfo = scInfo;
            }
        }

        public int GetViewPos()
        {
            return 0;
        }

        public HwordAppViewProxy GetNextAppViewProxy()
        {
            return this.appViewProxy;
        }

        public HwordAppViewProxy GetPreAppViewProxy()
        {
            return this.appViewProxy;
        }

        public void Activate()
        { }

        public HwordViewType GetViewType()
        {
            return HwordViewType.HV_PREVIEW;
        }

        public void FocusViewHost()
        {
            if (ViewHost != null)
                ViewHost.Focus();
        }
    }
}
