/*
 * A workspace item that lays out a track-change view with its own scroll bars and a zoom spin box,
 * and acts as the site the native track-change view calls for scroll state. OnInitialized finds
 * the controls by id, wires the zoom and scroll handlers and inserts the view into the panel grid.
 * When the parent changes, the view is replaced with a new one in the same cell. User scrolling
 * goes from the bars to the view as commands. SetScrollInfo configures the bars and caches the
 * values that GetScrollInfo later returns. Zoom converts between the combo's percentage and the
 * view's factor by a factor of 100.
 */
using System;
using Hnc.Controls.Panels;
using Hnc.Controls.Widgets;
using Hnc.Controls;
using Hnc.Controls.Native;
using Hnc.Controls.Views;
using System.Windows;
using ScrollBar = Hnc.Controls.ScrollBar;

namespace Hword.View
{
    using Hword.Util;
    using HwordAppModule;

    /// <summary>
    ///  修订视图工作区
    /// </summary>
    public class HwordTrackChangeWS : WorkspaceItem, IHwordAppViewSiteProxy, IHwndHostEventListener
    {
        Grid grid;
        HwordTrackChangeView trackChangeView;
        ScrollBar vertScrollbar;
        ScrollBar horzScrollbar;
        SpinCombo zoomCombo;
        /// <summary>
        /// Created in the constructor with this object as its site and disposed in Dispose.
        /// </summary>
        private HwordAppViewProxy appViewProxy;

        private bool disposed = false;

        /// <summary>
        /// Last info per bar from SetScrollInfo; while it is null, GetScrollInfo leaves the
        /// caller's object untouched.
        /// </summary>
        private ScrollInfo curVertScrollInfo;

        private ScrollInfo curHorzScrollInfo;

        /// <summary>
        /// This workspace exposes no marker proxy or native view proxy; callers get null from these
        /// getters.
        /// </summary>
        public HwordMarkerProxy GetMarkerProxy()
        {
            return null;
        }

        public HwordViewProxy GetNativeView()
        {
            return null;
        }
        public HwordAppViewProxy GetAppViewProxy()
        {
            return appViewProxy;
        }

        public HwordViewProxy GetViewProxy()
        {
            return null;
        }

        public HwordTrackChangeWS() : base(HwordApp.ControlEngine)
        {
            Initialized += OnInitialized;
            ParentChanged += OnParentChanged;
            appViewProxy = new HwordAppViewProxy();
            appViewProxy.SetAppViewSiteProxy(this);
        }

        private void ChangeTrackChangeView()
        {
            // grid is assigned in OnInitialized, so a parent change before initialization leaves
            // the view alone.
            if (grid == null)
                return;

            // The old view is removed, and a fresh one with the same margin and listener is added
            // at the same grid cell used in OnInitialized.
            grid.Remove(trackChangeView);

            trackChangeView = new HwordTrackChangeView(this);
            trackChangeView.Margin = new Thickness(2, 2, 0, 2);
            trackChangeView.RegisterListener(this);

            grid.Add(trackChangeView, 1, 0, 1, 1);
        }

        private void OnParentChanged(object sender, EventArgs e)
        {
            ChangeTrackChangeView();
        }

        private void HwordTrackChangeWS_ParentChanged(object sender, EventArgs e)
        {
            // The event sender is unboxed as the new parent window handle and passed to the view's
            // host.
            trackChangeView.SetParent((IntPtr)sender);
        }

        protected override void Dispose(bool disposing)
        {
            // Runs once; later calls return early through the disposed flag.
            if (disposed)
            {
                return;
            }

            if (disposing)
            {
                appViewProxy.Dispose();
                Initialized -= OnInitialized;
            }

            base.Dispose(disposing);

            disposed = true;
        }

        private void OnInitialized(object sender, EventArgs e)
        {
            zoomCombo = this.Find("IDC_ZoomCtrl", true) as SpinCombo;
            // Zoom is entered as a percentage from 10 to 500; OnChangeZoom divides by 100, so 150
            // becomes a zoom factor of 1.5.
            zoomCombo.Min = 10;
            zoomCombo.Max = 500;
            zoomCombo.IsPopupUnitPoint = false;
            zoomCombo.Commanding += OnChangeZoom;

            grid = this.Panel as Grid;

            vertScrollbar = this.Find("IDC_VertScrollbar", true) as ScrollBar;
            horzScrollbar = this.Find("IDC_HorzScrollbar", true) as ScrollBar;
            vertScrollbar.Scroll += OnVScroll;
            horzScrollbar.Scroll += OnHScroll;

            
            // The guard keeps a repeated Initialized event from adding a second view.
            if (trackChangeView == null)
            {
                trackChangeView = new HwordTrackChangeView(this);
                trackChangeView.Margin = new Thickness(2, 2, 0, 2);
                trackChangeView.RegisterListener(this);

                // Both scrollbars are detached and re-added after the view, so all three are
                // placed in explicit cells together.
                grid.Detach(vertScrollbar);
                grid.Detach(horzScrollbar);

                grid.Add(trackChangeView, 1, 0, 1, 1);
                grid.Add(vertScrollbar, 1, 1, 1, 1);
                grid.Add(horzScrollbar, 2, 0, 1, 1);
            }
            // Subscribed only after initialization, alongside OnParentChanged from the
            // constructor, so later parent changes both replace the view and pass on the new
            // parent handle.
            this.ParentChanged += HwordTrackChangeWS_ParentChanged;
        }

        private void OnChangeZoom(object sender, EventArgs e)
        {
            double zoom = zoomCombo.Value / 100;
            trackChangeView.SetZoomState(zoom);
        }

        private void OnVScroll(object sender, System.Windows.Controls.Primitives.ScrollEventArgs e)
        {
            int cmdType = e.ScrollEventType.ConvertScrollCommandType();
            int pos = (int)e.NewValue;
            trackChangeView.OnVScroll(cmdType, pos);
            // Marked handled so the routed scroll event goes no further once it has been
            // forwarded.
            e.Handled = true;
        }

        private void OnHScroll(object sender, System.Windows.Controls.Primitives.ScrollEventArgs e)
        {
            int cmdType = e.ScrollEventType.ConvertScrollCommandType();
            int pos = (int)e.NewValue;
            trackChangeView.OnHScroll(cmdType, pos);
            e.Handled = true;
        }

        public override void Update(int flag)
        {
            // Flags with bit value 8 set are not passed to the base class; for example, flag 9 is
            // dropped and flag 1 is passed on.
            if ((flag & 8) == 0)
            {
                base.Update(flag);
            }
        }

        public void UpdateZoomControl()
        {
            // Shows the view's zoom factor as a percentage in the combo, so 1.25 displays as 125.
            zoomCombo = this.Find("IDC_ZoomCtrl", true) as SpinCombo;
            double zoom = trackChangeView.GetZoomState();
            zoom *= 100;
            zoomCombo.Value = zoom;
        }

        public void SetDocument(HwordDocProxy doc)
        {
            if (trackChangeView != null)
            {
                trackChangeView.SetDocument(doc);
            }
        }

        public void GetScrollInfo(int bar, ScrollInfo scInfo)
        {
            ScrollInfo curScInfo = null;
            // Only SB_VERT and SB_HORZ are recognised; any other bar, or a bar never set, returns
            // without writing into scInfo.
            if (bar == GlobalConstants.SB_VERT)
            {
                curScInfo = this.curVertScrollInfo;
            }
            else if (bar == GlobalConstants.SB_HORZ)
            {
                curScInfo = this.curHorzScrollInfo;
            }

            if (curScInfo == null)
                return;

            scInfo.nMin = curScInfo.nMin;
            scInfo.nMax = curScInfo.nMax;  // 文档总的长度和宽度
            scInfo.nPage = curScInfo.nPage;  // 文档显示在窗口内的长度和宽度
            scInfo.nPos = curScInfo.nPos;
        }
        public void SetScrollInfo(int bar, ScrollInfo scInfo)
        {
            System.Windows.Controls.Primitives.ScrollBar nativeBar = null;
            if (bar == GlobalConstants.SB_VERT)
            {
                nativeBar = vertScrollbar.GetNativeImpl() as System.Windows.Controls.Primitives.ScrollBar;
                // The info is cached before the bar is checked, so it is kept even when
                // GetNativeImpl does not yield a WPF ScrollBar.
                this.curVertScrollInfo = scInfo;
            }
            else if (bar == GlobalConstants.SB_HORZ)
            {
                nativeBar = horzScrollbar.GetNativeImpl() as System.Windows.Controls.Primitives.ScrollBar;
                this.curHorzScrollInfo = scInfo;
            }

            if (nativeBar == null)
                return;

            if (bar == GlobalConstants.SB_VERT)
            {
                // The vertical bar is always made visible; when nMax is below nPage or the page
                // size is 0, the range collapses, so nMax 300 with nPage 500 sets Minimum,
                // Maximum, ViewportSize and Value all to 0.
                nativeBar.Visibility = System.Windows.Visibility.Visible;
                if (scInfo.nMax < scInfo.nPage || scInfo.nPage == 0)
                {
                    nativeBar.Minimum = 0;
                    nativeBar.Maximum = 0;
                    nativeBar.ViewportSize = 0;
                    nativeBar.Value = 0;
                }
                else
                {
                    nativeBar.Minimum = scInfo.nMin;
                    // For example, nMax 1000 and nPage 400 let the thumb position run up to 600.
                    nativeBar.Maximum = scInfo.nMax - scInfo.nPage;  // 总长度  -  窗口大小
                    nativeBar.ViewportSize = scInfo.nPage;
                    nativeBar.Value = scInfo.nPos;
                }
            }
            else if (bar == GlobalConstants.SB_HORZ)
            {
                // The horizontal bar is set without the fitting check used for the vertical bar,
                // and its visibility is not changed.
                nativeBar.Minimum = scInfo.nMin;
                nativeBar.Maximum = scInfo.nMax - scInfo.nPage;  // 总长度  -  窗口大小
                nativeBar.ViewportSize = scInfo.nPage;
                nativeBar.Value = scInfo.nPos;
            }
        }
        public int GetViewPos()
        {
            return 0;
        }

        /// <summary>
        /// As a single view, navigation resolves to its own proxy, and GetViewPos reports 0.
        /// </summary>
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
            return HwordViewType.HV_SMALLVIEW;
        }

        public void FocusViewHost()
        {
            // Focus goes to the workspace item itself, not to a native host.
            this.Focus();
        }

        /// <summary>
        /// Listener callback for wheel messages; before a view exists it returns IntPtr.Zero and
        /// leaves handled untouched.
        /// </summary>
        public IntPtr OnMouseWheel(int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            if (trackChangeView == null)
                return IntPtr.Zero;
            return trackChangeView.OnMouseWheel(msg, wParam, lParam, ref handled);
        }

        /// <summary>
        /// Listener callback once the host has loaded; shows the view's current zoom factor in the
        /// combo as a percentage.
        /// </summary>
        public void HwndHostLoaded()
        {
            double zoom = trackChangeView.GetZoomState();
            zoom *= 100;
            zoomCombo.Value = zoom;
        }
    }
}
