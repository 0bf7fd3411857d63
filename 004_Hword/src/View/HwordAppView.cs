/*
 * Builds the main editing view as a WPF grid that holds a native document view plus three native
 * ruler windows, and acts as the site that native code calls for scrolling, ruler visibility and
 * view navigation. The constructor creates the view host first, because the rulers and the marker
 * proxy reach the native view through it. It then places each host into its named content slot and
 * applies the frame's ruler flags. Scroll queries and updates, next and previous lookups and
 * activation all pass through the frame's FrameView together with this view. Dispose tears down
 * the rulers and proxies first and the view host last.
 */
namespace Hword.View
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using HwordAppModule;
    using Hword.Util;
    using Hnc.Controls;
    using Hnc.Controls.Native;

    /// <summary>
    /// HwordAppView.xaml 的交互逻辑
    /// </summary>
    public partial class HwordAppView : Grid, IHwordAppViewSiteProxy
    {
        /// <summary>
        /// Ruler style codes passed to each host are 2 for the vertical ruler, 1 for the horizontal
        /// ruler and 0 for the tab button; IsRulerVisible and SetVisibleRuler use the same 1 and 2
        /// codes.
        /// </summary>
        HwordRulerHost vertRulerHost, horzRulerHost, tabButtonHost;

        /// <summary>
        /// Owning frame; scrolling, navigation and activation are routed through its FrameView.
        /// </summary>
        HwordFrame frame;

        /// <summary>
        /// Raised from ViewHost_Loaded once the hosted view has loaded; Dispose clears all
        /// subscribers.
        /// </summary>
        public event EventHandler LoadedViewHost;

        public HwordAppView(HwordFrame frame, HwordAppModule.HwordDocProxy doc)
        {
            InitializeComponent();
            this.frame = frame;
            ViewHost = new HwordViewHost(this, frame, doc);
            vertRulerHost = new HwordRulerHost(frame.FrameProxy, this, 2);
            horzRulerHost = new HwordRulerHost(frame.FrameProxy, this, 1);
            tabButtonHost = new HwordRulerHost(frame.FrameProxy, this, 0);
            appViewProxy = new HwordAppViewProxy();
            appViewProxy.SetAppViewSiteProxy(this);
            // GetViewProxy reads ViewHost.ViewProxy, so the marker must be created after the view
            // host.
            marker = new HwordMarkerProxy(this.GetViewProxy());
            TabButton.Content = tabButtonHost;
            HorizontalRuler.Content = horzRulerHost;
            VerticalRuler.Content = vertRulerHost;
            EditView.Content = ViewHost;
            // Applied after the contents are set; each call resizes the first grid row or column
            // to match the frame's stored ruler flag.
            SetVisibleRuler(1, this.frame.VisibleHorzRuler);
            SetVisibleRuler(2, this.frame.VisibleVertRuler);
            ViewHost.Loaded += ViewHost_Loaded;
        }

        public HwordViewHost ViewHost { get; private set; }
        private HwordAppViewProxy appViewProxy;

        public Hnc.Controls.Views.DocumentTabItem.ViewPos ViewPos { get; set; }

        public HwordAppViewProxy GetAppViewProxy()
        {
            return appViewProxy;
        }

        private HwordMarkerProxy marker;
        public HwordMarkerProxy GetMarkerProxy()
        {
            return this.marker;
        }

        public HwordViewProxy GetViewProxy()
        {
            return ViewHost.ViewProxy;
        }

        /// <summary>
        /// True only when a view host exists and its native view currently has focus.
        /// </summary>
        public bool IsFocuscedEdittingView
        {
            get
            {
                if (ViewHost != null && ViewHost.IsFocuedNativeView)
                    return true;
                else
                    return false;
            }
        }

        public void OnScroll(int bar, int scrollCommand, int pos)
        {
            if (this.ViewHost != null)
            {
                // After scrolling, focus is handed back to the native view so keyboard input keeps
                // reaching the document.
                this.ViewHost.OnScroll(bar, scrollCommand, pos);
                this.ViewHost.SetFocus();
            }
        }

        public void Dispose()
        {
            // Subscribers are dropped first so no LoadedViewHost handler runs while the view is
            // being torn down.
            LoadedViewHost = null;
            vertRulerHost.Dispose();
            horzRulerHost.Dispose();
            tabButtonHost.Dispose();
            vertRulerHost = null;
            horzRulerHost = null;
            tabButtonHost = null;
            appViewProxy.Dispose();
            appViewProxy = null;
            this.marker.Dispose();
            this.marker = null;
            if (ViewHost != null)
            {
                ViewHost.Loaded -= ViewHost_Loaded;
                // A zero Handle means WPF never built the hosted window, so its DestroyWindowCore
                // will not run; the native view is destroyed here before the host is disposed.
                if (ViewHost.Handle == IntPtr.Zero)
                {
                    ViewHost.DestroyView();
                }
                ViewHost.Dispose();
                ViewHost = null;
            }
        }

        protected override void OnMouseDown(System.Windows.Input.MouseButtonEventArgs e)
        {
            base.OnMouseDown(e);
        }

        public void GetScrollInfo(int bar, ScrollInfo scInfo)
        {
            // Scroll state is held by the frame's FrameView, which answers for this view's bar.
            this.frame.FrameView.GetScrollInfo(bar, scInfo);
        }

        public void SetScrollInfo(int bar, ScrollInfo scInfo)
        {
            // Passes this view so FrameView knows whose scroll bar to update.
            this.frame.FrameView.SetScrollInfo(this, bar, scInfo);
        }

        public bool IsRulerVisible(int rulerStyle)
        {
            // Any style other than 1 is treated as the vertical ruler.
            if (rulerStyle == 1)
            {
                return HorizontalRuler.IsVisible;
            }
            else
            {
                return VerticalRuler.IsVisible;
            }
        }

        public void SetVisibleRuler(int rulerStyle, bool visible)
        {
            // Hiding or showing either ruler also hides or shows TabButton, so the tab button
            // follows whichever ruler was changed last; for example, hiding the vertical ruler
            // after showing the horizontal one leaves TabButton collapsed.
            if (rulerStyle == 1)
            {
                if (visible == false)
                {
                    HorizontalRuler.Visibility = System.Windows.Visibility.Collapsed;
                    TabButton.Visibility = System.Windows.Visibility.Collapsed;
                    // Row 0 holds the horizontal ruler; its height is zeroed when hidden and
                    // restored from HorizontalRuler.Height when shown, so the row collapses
                    // instead of keeping empty space.
                    this.RowDefinitions[0].Height = new GridLength(0);
                }
                else
                {
                    HorizontalRuler.Visibility = System.Windows.Visibility.Visible;
                    TabButton.Visibility = System.Windows.Visibility.Visible;
                    this.RowDefinitions[0].Height = new GridLength(HorizontalRuler.Height);
                }
            }
            else
            {
                if (visible == false)
                {
                    VerticalRuler.Visibility = System.Windows.Visibility.Collapsed;
                    TabButton.Visibility = System.Windows.Visibility.Collapsed;
                    // Column 0 likewise holds the vertical ruler and takes its width from
                    // VerticalRuler.Width.
                    this.ColumnDefinitions[0].Width = new GridLength(0);
                }
                else
                {
                    VerticalRuler.Visibility = System.Windows.Visibility.Visible;
                    TabButton.Visibility = System.Windows.Visibility.Visible;
                    this.ColumnDefinitions[0].Width = new GridLength(VerticalRuler.Width);
                }
            }
        }

        /// <summary>
        /// 当子视图构建完成后触发事件，提供一个接口给上层处理。
        /// </summary>
        private void ViewHost_Loaded(object sender, RoutedEventArgs e)
        {
            if (LoadedViewHost != null)
            {
                LoadedViewHost(this, e);
            }
        }

        public int GetViewPos()
        {
            // ViewPos is a DocumentTabItem enum; callers receive its integer value.
            return (int)this.ViewPos;
        }

        public HwordAppViewProxy GetNextAppViewProxy()
        {
            // The neighbour is looked up by FrameView relative to this view, and that view's proxy
            // is returned.
            HwordAppView view = this.frame.FrameView.GetNextAppView(this);
            return view.GetAppViewProxy();
        }

        public HwordAppViewProxy GetPreAppViewProxy()
        {
            HwordAppView view = this.frame.FrameView.GetPreAppView(this);
            return view.GetAppViewProxy();
        }

        public void Activate()
        {
            // Activation makes this view the frame's ActiveView.
            this.frame.FrameView.ActiveView = this;
        }

        public HwordViewType GetViewType()
        {
            // Identifies this site as the regular application view, unlike the preview and
            // track-change sites, which return other view types.
            return HwordViewType.HV_APPVIEW;
        }

        public void FocusViewHost()
        {
            if (ViewHost != null)
                ViewHost.Focus();
        }

        public void Redraw()
        {
            // UpdateWindow on each native handle (both rulers, the tab button and the document
            // view) makes any pending paint happen immediately instead of waiting for the message
            // loop.
            NativeMethods.UpdateWindow(this.horzRulerHost.Handle);
            NativeMethods.UpdateWindow(this.vertRulerHost.Handle);
            NativeMethods.UpdateWindow(this.tabButtonHost.Handle);
            NativeMethods.UpdateWindow(this.GetViewProxy().GetWindowHandle());
        }
    }
}
