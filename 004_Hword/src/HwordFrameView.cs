/*
 * Hosts the document tabs of one Hword frame and routes scroll, split, ruler and close requests
 * between the frame, its tabs and each tab's up to four split views. Every lookup goes through
 * ActiveTabItem, which is the tab at index 0, so the class works with one document at a time.
 * Replacing the document through the DocProxy setter appends a new tab and then closes the old
 * one, so that the new tab moves to index 0. Scroll bar events are sent to the view whose pane
 * owns that bar, and ranges come back in through SetScrollInfo and go out through GetScrollInfo.
 * The nested HwordDocumentTabItem keeps an HwordAppView per ViewPos alongside the base tab's view
 * slots, and creates or disposes views as the split state changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls.Primitives;
using Hnc.Controls;
using Hnc.Controls.Native;
using Hnc.Controls.Views;
using HwordAppModule;
using Hword.Util;
using Hword.View;
using Size = System.Windows.Size;
using ScrollBar = Hnc.Controls.ScrollBar;

namespace Hword
{
    // 하나의 Hword engine에서 하나혹은 여러개의 문서는 가리키는것이 가능함
    public class HwordFrameView : DocumentTab, IHwordFrameViewSiteProxy
    {
        #region 생성자


        /// <summary>
        /// Wires the tab and scroll bar events that Dispose later removes, and creates the proxy
        /// with this object as its site. Both cached scroll infos start with nPage 30000, the same
        /// value CloseDocument restores after a document closes.
        /// </summary>
        public HwordFrameView(Engine engine, HwordFrame frame) : base(engine)
        {
            this.frame = frame;
            Adding += OnAdding;
            SelectionChanged += OnSelectionChanged;
            // Both vertical bars share one button handler and both horizontal bars share another;
            // each of them only refreshes the page tooltip.
            VertScrollbar1MouseLeftButtonDown += OnScrollVScrollLButtonDown;
            VertScrollbar2MouseLeftButtonDown += OnScrollVScrollLButtonDown;
            HorzScrollbar1NextButtonDown += OnScrollHScrollLButtonDown;
            HorzScrollbar2NextButtonDown += OnScrollHScrollLButtonDown;

            VertScrollbar1Scrolling += OnVertScrollbar1Scrolling;
            VertScrollbar2Scrolling += OnVertScrollbar2Scrolling;
            HorzScrollbar1Scrolling += OnHorzScrollbar1Scrolling;
            HorzScrollbar2Scrolling += OnHorzScrollbar2Scrolling;

            frameViewProxy = new HwordFrameViewProxy();
            frameViewProxy.SetFrameViewSiteProxy(this);

            curVertScrollInfo = new ScrollInfo();
            curVertScrollInfo.nPage = 30000;

            curHorzScrollInfo = new ScrollInfo();
            curHorzScrollInfo.nPage = 30000;
        }

        

        /// <summary>
        /// Guarded by disposed, so a second call does nothing. Every tab is disposed before the
        /// handlers are detached, and the proxy is disposed and dropped last. Because frame is null
        /// afterwards, no member that reads frame may run after disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.disposed) return;

            if (disposing)
            {
                // Each tab's own Dispose releases its views and detaches its document from the
                // frame.
                for (var i = 0; i < TabCount; i++)
                {
                    ((HwordDocumentTabItem)GetAt(i)).Dispose();
                }

                Adding -= OnAdding;
                SelectionChanged -= OnSelectionChanged;
                VertScrollbar1MouseLeftButtonDown -= OnScrollVScrollLButtonDown;
                VertScrollbar2MouseLeftButtonDown -= OnScrollVScrollLButtonDown;
                HorzScrollbar1NextButtonDown -= OnScrollHScrollLButtonDown;
                HorzScrollbar2NextButtonDown -= OnScrollHScrollLButtonDown;

                VertScrollbar1Scrolling -= OnVertScrollbar1Scrolling;
                VertScrollbar2Scrolling -= OnVertScrollbar2Scrolling;
                HorzScrollbar1Scrolling -= OnHorzScrollbar1Scrolling;
                HorzScrollbar2Scrolling -= OnHorzScrollbar2Scrolling;

                frame = null;
                frameViewProxy.Dispose();
                frameViewProxy = null;
            }

            base.Dispose(disposing);
            this.disposed = true;
        }

        public HwordFrameViewProxy GetFrameViewProxy()
        {
            return frameViewProxy;
        }

        #endregion 생성자

        #region EventHandler

        #region TabControl

        /// <summary>
        /// Follows the tab control's selection: the selected tab's active view becomes ActiveView,
        /// which also informs the frame proxy, and the caption shows that tab's document. A null
        /// selection leaves both unchanged.
        /// </summary>
        private void OnSelectionChanged(object sender, TabSelectionChangedEventArgs e)
        {
            if (e.SelectedTabItem != null)
            {
                var selectedTabItem = e.SelectedTabItem as HwordDocumentTabItem;
                this.ActiveView = selectedTabItem.ActiveView;
                frame.SetCaptionTitle(selectedTabItem.DocProxy);
            }
        }

        /// <summary>
        /// The tab strip's add request is turned into a request to the frame to open a new
        /// document, passing false.
        /// </summary>
        private void OnAdding(object sender, System.Windows.RoutedEventArgs e)
        {
            frame.OpenNewDocument(false);
        }

        #endregion TabControl

        #region ScrollBar

        private void OnScrollHScrollLButtonDown(object sender, EventArgs e)
        {
            ShowScrollPageNumToolTip();
        }

        private void OnScrollVScrollLButtonDown(object sender,
                                                System.Windows.Input.MouseButtonEventArgs e)
        {
            ShowScrollPageNumToolTip();
        }

        /// <summary>
        /// Forwards the first vertical bar as OnScroll(1, typeCode, offset), with 1 for vertical
        /// and the new thumb value truncated to an int. This bar serves the top row: it scrolls the
        /// right-top view when columns are split and that view is the frame's active view,
        /// otherwise the left-top view. Handled stops the event from going further.
        /// </summary>
        private void OnVertScrollbar1Scrolling(object sender, System.Windows.Controls.Primitives.ScrollEventArgs e)
        {
            int typeCode = HwordScrollUtil.ConvertScrollCommandType(e.ScrollEventType);

            // Scroll Offset 할당하기. 자세한 정의는 SB_Define.h 보기
            int offset = (int)e.NewValue;

            if (ActiveTabItem.IsColumnSplitted && ActiveTabItem.GetView(HwordFrameView.HwordDocumentTabItem.ViewPos.RIGHT_TOP) == frame.ActiveView)
            {
                ActiveTabItem.GetView(HwordFrameView.HwordDocumentTabItem.ViewPos.RIGHT_TOP).OnScroll(1, typeCode, offset);
            }
            else
            {
                ActiveTabItem.GetView(HwordFrameView.HwordDocumentTabItem.ViewPos.LEFT_TOP).OnScroll(1, typeCode, offset);
            }

            ShowScrollPageNumToolTip();
            e.Handled = true;
        }

        /// <summary>
        /// The second vertical bar serves the bottom row: right-bottom when columns are split and
        /// that view is active, otherwise left-bottom, the view every tab creates in its
        /// constructor.
        /// </summary>
        private void OnVertScrollbar2Scrolling(object sender, System.Windows.Controls.Primitives.ScrollEventArgs e)
        {
            int typeCode = HwordScrollUtil.ConvertScrollCommandType(e.ScrollEventType);

            // Scroll Offset 할당하기. 자세한 정의는 SB_Define.h 보기
            int offset = (int)e.NewValue;

            if (ActiveTabItem.IsColumnSplitted && ActiveTabItem.GetView(HwordFrameView.HwordDocumentTabItem.ViewPos.RIGHT_BOTTOM) == frame.ActiveView)
            {
                ActiveTabItem.GetView(HwordFrameView.HwordDocumentTabItem.ViewPos.RIGHT_BOTTOM).OnScroll(1, typeCode, offset);
            }
            else
            {
                ActiveTabItem.GetView(HwordFrameView.HwordDocumentTabItem.ViewPos.LEFT_BOTTOM).OnScroll(1, typeCode, offset);
            }

            ShowScrollPageNumToolTip();
            e.Handled = true;
        }

        /// <summary>
        /// The first horizontal bar, sent as OnScroll(0, ...), serves the left column: left-top
        /// when rows are split and that view is active, otherwise left-bottom.
        /// </summary>
        private void OnHorzScrollbar1Scrolling(object sender, System.Windows.Controls.Primitives.ScrollEventArgs e)
        {
            int typeCode = HwordScrollUtil.ConvertScrollCommandType(e.ScrollEventType);

            // Scroll Offset 할당하기. 자세한 정의는 SB_Define.h 보기
            int offset = (int)e.NewValue;

            if (ActiveTabItem.IsRowSplitted && ActiveTabItem.GetView(HwordFrameView.HwordDocumentTabItem.ViewPos.LEFT_TOP) == frame.ActiveView)
            {
                ActiveTabItem.GetView(HwordFrameView.HwordDocumentTabItem.ViewPos.LEFT_TOP).OnScroll(0, typeCode, offset);
            }
            else
            {
                ActiveTabItem.GetView(HwordFrameView.HwordDocumentTabItem.ViewPos.LEFT_BOTTOM).OnScroll(0, typeCode, offset);
            }

            ShowScrollPageNumToolTip();
            e.Handled = true;
        }

        /// <summary>
        /// The second horizontal bar serves the right column: right-top when rows are split and
        /// that view is active, otherwise right-bottom.
        /// </summary>
        private void OnHorzScrollbar2Scrolling(object sender, System.Windows.Controls.Primitives.ScrollEventArgs e)
        {
            int typeCode = HwordScrollUtil.ConvertScrollCommandType(e.ScrollEventType);

            // Scroll Offset 할당하기. 자세한 정의는 SB_Define.h 보기
            int offset = (int)e.NewValue;

            if (ActiveTabItem.IsRowSplitted && ActiveTabItem.GetView(HwordFrameView.HwordDocumentTabItem.ViewPos.RIGHT_TOP) == frame.ActiveView)
            {
                ActiveTabItem.GetView(HwordFrameView.HwordDocumentTabItem.ViewPos.RIGHT_TOP).OnScroll(0, typeCode, offset);
            }
            else
            {
                ActiveTabItem.GetView(HwordFrameView.HwordDocumentTabItem.ViewPos.RIGHT_BOTTOM).OnScroll(0, typeCode, offset);
            }

            ShowScrollPageNumToolTip();
            e.Handled = true;
        }

        /// <summary>
        /// The marker's page is zero-based, so 1 is added before formatting. A marker on page 0
        /// shows as "1" followed by the localized page label.
        /// </summary>
        private void ShowScrollPageNumToolTip()
        {
            var markerProxy = frame.Marker;
            int curPage = markerProxy.GetCurrentPage() + 1;
            string pageInfo = string.Format("{0} {1}", curPage, HwordApp.StringManager.GetString("IDS_SBPanePageInfo"));
            SetScrollBarToolTip(pageInfo);
        }

        #endregion ScrollBar

        #endregion EventHandler

        /// <summary>
        /// Always the tab at index 0, regardless of SelectedIndex, or null when there are no tabs.
        /// Members that dereference it without a check, such as EnableNativeViews, IsColumnSplitted
        /// and IsRowSplitted, need at least one tab.
        /// </summary>
        private HwordDocumentTabItem ActiveTabItem
        {
            get
            {
                if (TabCount == 0) return null;

                return (HwordDocumentTabItem)GetAt(0);
            }
        }

        public void EnableNativeViews(bool enable)
        {
            ActiveTabItem.EnableNativeViews(enable);
        }

        #region TabHost에서 필요한 정보

        /// <summary>
        /// Applies a range given for one view to the scroll bar of that view's pane. Maximum is set
        /// to nMax - nPage: with nMin 0, nMax 1000 and nPage 200, the largest Value is 800, where a
        /// 200-unit viewport ends at 1000.
        /// </summary>
        public void SetScrollInfo(HwordAppView frameView, int bar, ScrollInfo scInfo)
        {
            var sb = GetScrollBar(frameView, bar);
            sb.Minimum = scInfo.nMin;
            sb.Maximum = scInfo.nMax - scInfo.nPage;
            sb.ViewportSize = scInfo.nPage;
            sb.Value = scInfo.nPos;
            // Bar 1 is vertical; every other value is cached as horizontal, which matches
            // GetScrollBar.
            if (bar == 1)
            {
                curVertScrollInfo = scInfo;
            }
            else
            {
                curHorzScrollInfo = scInfo;
            }
        }

        /// <summary>
        /// Copies the last cached range for bar 1 (vertical) or for any other bar (horizontal) into
        /// the caller's object field by field. Only the vertical cache is checked for null; when it
        /// is null, scInfo is left untouched.
        /// </summary>
        public void GetScrollInfo(int bar, ScrollInfo scInfo)
        {
            if (curVertScrollInfo == null)
            {
                return;
            }
            var curScrollInfo = bar == 1 ? curVertScrollInfo : curHorzScrollInfo;

            scInfo.nMin = curScrollInfo.nMin;
            scInfo.nMax = curScrollInfo.nMax;
            scInfo.nPage = curScrollInfo.nPage;
            scInfo.nPos = curScrollInfo.nPos;
        }

        /// <summary>
        /// Picks which of the two bars of an orientation belongs to frameView's pane. Bottom views
        /// use vertical bar 1 and top views use vertical bar 0; left views use horizontal bar 0 and
        /// right views use horizontal bar 1.
        /// </summary>
        private ScrollBar GetScrollBar(HwordAppView frameView, int bar)
        {
            ScrollBar sb;

            switch (bar)
            {
                case 1: // 수직바
                    if (ActiveTabItem.IsLeftBottom(frameView) || ActiveTabItem.IsRightBottom(frameView))
                    {
                        sb = GetVertScrollBar(1);
                    }
                    else
                    {
                        sb = GetVertScrollBar(0);
                    }
                    break;

                case 0: // 수평바
                // Any bar value other than 1 falls through to the horizontal case.
                default:
                    if (ActiveTabItem.IsLeftBottom(frameView) || ActiveTabItem.IsLeftTop(frameView))
                    {
                        sb = GetHorizScrollBar(0);
                    }
                    else
                    {
                        sb = GetHorizScrollBar(1);
                    }
                    break;
            }

            return sb;
        }

        #endregion TabHost에서 필요한 정보

        /// <summary>
        /// Empty override: update flags passed to the frame view are ignored.
        /// </summary>
        public override void Update(int flag)
        {
        }

        #region HwordFrame에서 필요한 정보

        /// <summary>
        /// Reads only the first bar of each orientation, since SetVisibleScroll always sets both
        /// bars of an orientation together. Any bar other than 0 or 1 gives false.
        /// </summary>
        public bool IsScrollVisible(int bar)
        {
            if (bar == 0) // 수평바
            {
                return GetHorizScrollBar(0).Visibility == System.Windows.Visibility.Visible;
            }
            if (bar == 1) // 수직바
            {
                return GetVertScrollBar(0).Visibility == System.Windows.Visibility.Visible;
            }

            return false;
        }

        /// <summary>
        /// Shows or collapses both bars of one orientation; Collapsed rather than Hidden lets the
        /// layout take back their space. Bar values other than 0 and 1 change nothing.
        /// </summary>
        public void SetVisibleScroll(int bar, bool visible)
        {
            ScrollBar aScrollBar = null;
            if (bar == 0) // 수평바
            {
                aScrollBar = GetHorizScrollBar(0);
                if (aScrollBar != null)
                    aScrollBar.Visibility = visible ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;

                aScrollBar = GetHorizScrollBar(1);
                if (aScrollBar != null)
                    aScrollBar.Visibility = visible ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
            }
            else if (bar == 1) // 수직바
            {
                aScrollBar = GetVertScrollBar(0);
                if (aScrollBar != null)
                    aScrollBar.Visibility = visible ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;

                aScrollBar = GetVertScrollBar(1);
                if (aScrollBar != null)
                    aScrollBar.Visibility = visible ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Answers from the active view of the tab at index 0 only.
        /// </summary>
        public bool IsRulerVisible(int rulerStyle)
        {
            return ActiveTabItem.IsRulerVisible(rulerStyle);
        }

        /// <summary>
        /// Applies to every tab, and each tab applies it to every view it has, so all existing
        /// panes match.
        /// </summary>
        public void SetVisibleRuler(int rulerStyle, bool visible)
        {
            for (var i = 0; i < TabCount; i++)
            {
                var documentTabItem = (HwordDocumentTabItem)GetAt(i);
                documentTabItem.SetVisibleRuler(rulerStyle, visible);
            }
        }

        #endregion HwordFrame에서 필요한 정보

        #region HwordFrame으로 부터 일임받아 처리하는 메서드

        /// <summary>
        /// Closes tabItem, or the tab at index 0 when none is given. Returns false without closing
        /// when there is no tab, when the user cancels the save prompt, or when the Save actor
        /// fails. The prompt and the OLE shutdown run only when GetFrameCount reports this frame as
        /// the document's only one. The DocProxy setter passes oleServerCall true and OnClosing
        /// passes false.
        /// </summary>
        public bool CloseDocument(bool oleServerCall = false, HwordDocumentTabItem tabItem = null)
        {
            // In OLE server mode no save prompt is shown; only the OLE states are ended below.
            bool bOleObjectInActivate = true;
            if (frame.IsOleServerMode() == true)
            {
                bOleObjectInActivate = false;
            }
            if (tabItem == null)
            {
                tabItem = ActiveTabItem;
            }

            if (tabItem == null)
            {
                return false;
            }

            var docProxy = tabItem.DocProxy;

            string strPath = docProxy.GetFilePath();
            var title = docProxy.GetTitle();
            uint nDocType = docProxy.GetDocumentType();
            string strFileName = "";
            string strMessage = "";

            if (HwordFrameManager.Instance.GetFrameCount(docProxy) == 1)
            {
                // A GetDocStatus() result other than 0 triggers the save question.
                if (bOleObjectInActivate && docProxy.GetDocStatus() != 0)
                {
                    // A file-backed document whose type is not 1, 32 or 512, or any document of
                    // type 64, is named with an extension and uses the first message; every other
                    // document uses the bare title and the second message.
                    if ((!string.IsNullOrEmpty(strPath) && nDocType != 1 &&
                         nDocType != 32 && nDocType != 512) ||
                        nDocType == 64)
                    {
                        if (nDocType == 64)
                        {
                            strFileName = title + ".pdf";
                        }
                        else
                        {
                            // Scans back through the whole path for the last '.' and appends from
                            // there. Path C:\docs\report.docx with title report gives report.docx;
                            // without a dot, i ends at -1 and no extension is added.
                            int i = 0;
                            for (i = strPath.Length - 1; i >= 0; --i)
                            {
                                if (strPath[i] == '.')
                                    break;
                            }

                            strFileName = title + (i >= 0 ? strPath.Substring(i) : string.Empty);
                        }

                        strMessage = HwordApp.StringManager.GetFormatString("IDS_ASK_TO_SAVE_NOJS");
                    }
                    else
                    {
                        strFileName = title;
                        strMessage = HwordApp.StringManager.GetFormatString("IDS_ASK_TO_SAVE");
                    }

                    // The message template receives the file name as its only format argument.
                    strMessage = string.Format(strMessage, strFileName);

                    int nAnswer = HwordApp.Framework.WarningMessage(strMessage, "",
                                                 (uint)System.Windows.MessageBoxButton.YesNoCancel,
                                                 frame.GetWindowHandle());

                    // Yes and No both end the OLE modes and continue; only Cancel returns false
                    // with nothing changed.
                    if (nAnswer != (int)System.Windows.MessageBoxResult.Cancel)
                    {
                        if (frame.Marker != null)
                        {
                            // An OLE server session is ended unless this call came from the server
                            // side; otherwise any active OLE object and in-place editing are
                            // closed.
                            if (oleServerCall == false && frame.IsOleServerMode() == true)
                                frame.FrameProxy.EndOleServerMode();
                            else
                            {
                                frame.FrameProxy.CloseActiveOleObject();
                                frame.FrameProxy.EndOleInplaceMode();
                            }
                        }

                        // Save runs after the OLE modes have been ended. If it fails, false is
                        // returned with the tab still open but the OLE modes already ended.
                        if (nAnswer == (int)System.Windows.MessageBoxResult.Yes)
                        {
                            if (HwordApp.ActorManager.Run("Save", null) == false)
                            {
                                return false;
                            }
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else if (frame.Marker != null)
                {
                    if (oleServerCall == false && frame.IsOleServerMode() == true)
                        frame.FrameProxy.EndOleServerMode();
                    else
                    {
                        frame.FrameProxy.CloseActiveOleObject();
                        frame.FrameProxy.EndOleInplaceMode();
                    }
                }
            }

            // From here the tab is torn down unconditionally: the frame window's smart tags are
            // closed, and any split is merged so that only one pane remains.
            HwordSmartTagManager.Inst.CloseSmartTag(frame.GetWindowHandle(), false);

            MergeColumn();
            MergeRow();
            // 스크롤바 초기화
            var scrollBars = new[] { GetHorizScrollBar(0), GetHorizScrollBar(1), GetVertScrollBar(0), GetVertScrollBar(1) };

            // Visible bars are zeroed so that no range from the closed document stays on screen;
            // hidden bars keep their values until the next SetScrollInfo.
            foreach (var aScrollBar in scrollBars)
            {
                if (aScrollBar != null && aScrollBar.IsVisible)
                {
                    aScrollBar.Minimum = 0;
                    aScrollBar.Maximum = 0;
                    aScrollBar.ViewportSize = 0;
                    aScrollBar.Value = 0;
                }
            }

            // 처리로직이 추가되면, 아래쪽 코드로 이동해 주세요. 
            // 해당 도큐먼트의 전역값들을 초기화시키셔야 합니다.
            // 텍스트 토막들이 남아있을수 있기 때문입니다.

            HwordApp.Instance.EngineProxy.FlushClipboard(ActiveView.GetMarkerProxy());

            // The clipboard flush above uses ActiveView's marker before the tab and its views are
            // disposed here.
            Remove(tabItem);
            tabItem.Dispose();
            tabItem = null;

            // After removal, the next tab, if any, moves to index 0 and supplies ActiveView and
            // the caption; with no tab left, both are cleared.
            if (ActiveTabItem != null)
            {
                ActiveView = ActiveTabItem.ActiveView;
                frame.SetCaptionTitle(ActiveTabItem.DocProxy);
            }
            else
            {
                ActiveView = null;
                frame.SetCaptionTitle(null);
            }

            // The control stays disabled until the DocProxy setter installs a document and sets
            // IsEnabled back to true.
            IsEnabled = false;

            if (frame.FrameWindow != null)
                frame.FrameWindow.Focus();

            // The cached infos get their initial page size back.
            curVertScrollInfo.nPage = 30000;
            curHorzScrollInfo.nPage = 30000;
            return true;
        }

        /// <summary>
        /// Returns the file path of the tab at index, or an empty string when that item is not a
        /// HwordDocumentTabItem.
        /// </summary>
        public string GetTabPathName(int index)
        {
            var documentTabItem = GetAt(index) as HwordDocumentTabItem;
            if (documentTabItem == null)
            {
                return string.Empty;
            }
            return documentTabItem.DocProxy.GetFilePath();
        }

        #endregion HwordFrame으로 부터 일임받아 처리하는 메서드

        #region IHwpFrameViewSiteProxy Members

        /// <summary>
        /// One view per pane: 2 × 2 = 4 when split both ways, 2 when split one way, 1 otherwise.
        /// </summary>
        public int GetViewCount()
        {
            return ((IsColumnSplitted) ? 2 : 1) * ((IsRowSplitted) ? 2 : 1);
        }

        /// <summary>
        /// Splits the rows with height read as a percentage: height 25 becomes 0.25 here, and the
        /// tab's SplitRow then doubles it to 0.5. Returns null when rows are already split;
        /// otherwise returns the proxy of the bottom pane's view, which is right-bottom when
        /// columns are split.
        /// </summary>
        public HwordAppViewProxy SplitHorizon(int height)
        {
            if (IsRowSplitted) return null;

            ActiveTabItem.SplitRow(height / 100.0);
            HwordAppView hwordAppView = null;
            if (IsColumnSplitted)
            {
                hwordAppView = GetView(HwordFrameView.HwordDocumentTabItem.ViewPos.RIGHT_BOTTOM);
            }
            else
            {
                hwordAppView = GetView(HwordFrameView.HwordDocumentTabItem.ViewPos.LEFT_BOTTOM);
            }

            return hwordAppView.GetAppViewProxy();
        }

        /// <summary>
        /// Walks positions upward from appView.ViewPos, wrapping from 3 to 0 and skipping positions
        /// that have no view. With views at 1 and 3, starting at 3 it tries 0 and stops at 1. If
        /// appView is the only view, appView itself is returned.
        /// </summary>
        public HwordAppView GetNextAppView(HwordAppView appView)
        {
            int viewPos = (int)appView.ViewPos;
            do
            {
                viewPos++;
                if (viewPos >= 4)
                {
                    viewPos = 0;
                }
            } while (ActiveTabItem.Views.ContainsKey((HwordFrameView.HwordDocumentTabItem.ViewPos)viewPos) == false);

            return ActiveTabItem.Views[(HwordFrameView.HwordDocumentTabItem.ViewPos)viewPos];
        }

        /// <summary>
        /// Mirror of GetNextAppView that walks downward and wraps from 0 to 3.
        /// </summary>
        public HwordAppView GetPreAppView(HwordAppView appView)
        {
            int viewPos = (int)appView.ViewPos;
            do
            {
                viewPos--;
                if (viewPos < 0)
                {
                    viewPos = 3;
                }
            } while (ActiveTabItem.Views.ContainsKey((HwordFrameView.HwordDocumentTabItem.ViewPos)viewPos) == false);

            return ActiveTabItem.Views[(HwordFrameView.HwordDocumentTabItem.ViewPos)viewPos];
        }

        /// <summary>
        /// Skin changes and ruler events reach only the tab at index 0, and do nothing when there
        /// is no tab.
        /// </summary>
        public void OnSkinChange()
        {
            if (ActiveTabItem != null)
            {
                ActiveTabItem.OnSkinChange();
            }
        }

        public void OnCoreEventAtRullerManager(int eventid)
        {
            if (ActiveTabItem != null)
            {
                ActiveTabItem.OnCoreEventAtRullerManager(eventid);
            }
        }

        #endregion IHwpFrameViewSiteProxy Members

        /// <summary>
        /// The owning frame; set in the constructor and cleared by Dispose.
        /// </summary>
        private HwordFrame frame;
        /// <summary>
        /// Last ranges given to SetScrollInfo for each orientation, read back by GetScrollInfo.
        /// </summary>
        private ScrollInfo curVertScrollInfo;
        private ScrollInfo curHorzScrollInfo;
        private HwordFrameViewProxy frameViewProxy;
        /// <summary>
        /// Backing field of ActiveView; it can stay null until the getter falls back to the
        /// left-bottom view.
        /// </summary>
        private HwordAppView activeView;
        private bool disposed;

        /// <summary>
        /// When nothing has been set, the getter falls back to the active tab's left-bottom view,
        /// the one every tab creates first.
        /// </summary>
        public HwordAppView ActiveView
        {
            get
            {
                if (activeView == null && ActiveTabItem != null && ActiveTabItem.Views.Count != 0)
                {
                    activeView = ActiveTabItem.Views[HwordDocumentTabItem.ViewPos.LEFT_BOTTOM];
                }
                return activeView;
            }
            set
            {
                // The frame is updated at high priority only when the view actually changed; the
                // proxy, the native message and the tab item are refreshed even when the same view
                // is set again.
                bool activeChanged = false;
                if (activeView != value)
                {
                    activeChanged = true;
                }
                activeView = value;
                if (value == null)
                {
                    frame.FrameProxy.SetActiveView(null);
                }
                else
                {
                    frame.FrameProxy.SetActiveView(value.GetViewProxy());
                }

                if (value != null)
                {
                    // Sends a window message to the native window of the new view; nothing is sent
                    // for null.
                    NativeMethods.SendMessage(activeView.GetViewProxy().GetWindowHandle(), 1026, 0, 0);
                }

                if (ActiveTabItem != null)
                {
                    // SetActiveView writes only the tab's field. The tab's ActiveView property
                    // would assign frame.FrameView.ActiveView and could come back into this
                    // setter.
                    ActiveTabItem.SetActiveView(value);
                }

                if (activeChanged)
                {
                    this.frame.Update(-1, FrameWindow.UpdatePriority.HIGH);
                }
            }
        }

        public HwordDocProxy DocProxy
        {
            get
            {
                if (ActiveTabItem != null)
                {
                    return ActiveTabItem.DocProxy;
                }
                return null;
            }
            // Replaces the shown document. The new tab is appended, selected when an old tab
            // exists, and then the old tab is closed with oleServerCall true. Because
            // ActiveTabItem is index 0, the new tab becomes the one this class works with only
            // once the old tab is removed; if CloseDocument returns false, the old tab stays at
            // index 0.
            set
            {
                HwordDocumentTabItem oldTabItem = null;
                if (TabCount != 0)
                {
                    oldTabItem = ActiveTabItem;
                }

                var item = new HwordDocumentTabItem(Engine, frame, value);
                Add(item, true);

                if (oldTabItem != null)
                {
                    SelectedIndex = TabCount - 1;
                }

                // The tab area, the top/bottom document menu and page scrolling are turned off for
                // every document set this way.
                EnableTabArea = false;
                EnableTopBottomDocMenu = false;
                EnablePageScroll = false;

                frame.IsOleServerMode();

                if (oldTabItem != null)
                {
                    CloseDocument(true, oldTabItem);
                }

                // Frame state is saved and reloaded after the swap, and IsEnabled undoes the false
                // that CloseDocument set.
                frame.SaveState();
                frame.LoadState();

                IsEnabled = true;
            }
        }

        /// <summary>
        /// Returns 0 when there is no tab.
        /// </summary>
        public double GetRowSplitValue()
        {
            if (ActiveTabItem != null)
            {
                return ActiveTabItem.GetRowSplitValue();
            }
            return 0;
        }

        /// <summary>
        /// Returns null when there is no tab or when the active tab has no view at viewPos.
        /// </summary>
        public HwordAppView GetView(HwordDocumentTabItem.ViewPos viewPos)
        {
            if (ActiveTabItem != null)
            {
                return ActiveTabItem.GetView(viewPos);
            }
            return null;
        }

        /// <summary>
        /// Both split properties read the tab at index 0 without a null check, so a tab must exist.
        /// </summary>
        public bool IsColumnSplitted
        {
            get
            {
                return ActiveTabItem.IsColumnSplitted;
            }
        }

        public bool IsRowSplitted
        {
            get
            {
                return ActiveTabItem.IsRowSplitted;
            }
        }
        #region Nested type: HwpDocumentTabItem

        /// <summary>
        /// One document tab. It owns the HwordAppView for each ViewPos in views, alongside the base
        /// class's view slots, and keeps its own activeView. Views are created in
        /// OnSplitStateChanged and disposed in RemoveView. Dispose releases all of them and
        /// detaches the document from the frame, and removes it from the document manager once no
        /// frame shows it.
        /// </summary>
        public class HwordDocumentTabItem : DocumentTabItem
        {
            /// <summary>
            /// Returns the live dictionary; GetNextAppView and others read it directly.
            /// </summary>
            public Dictionary<ViewPos, HwordAppView> Views
            {
                get
                {
                    return views;
                }
            }
            
            public HwordDocProxy DocProxy { get; set; }

            public HwordFrame Frame
            {
                get
                {
                    return frame;
                }
            }

            /// <summary>
            /// Setting this property also sets frame.FrameView.ActiveView; SetActiveView sets only
            /// the field.
            /// </summary>
            public HwordAppView ActiveView
            {
                get
                {
                    return activeView;
                }
                set
                {
                    activeView = value;
                    frame.FrameView.ActiveView = value;
                }
            }

            public void SetActiveView(HwordAppView view)
            {
                this.activeView = view;
            }

            /// <summary>
            /// Every tab starts with a single left-bottom view for doc, and its caption is the
            /// document title. ActiveView is assigned after SetView, so the view is already
            /// registered when the frame view is told about it.
            /// </summary>
            public HwordDocumentTabItem(Engine engine, HwordFrame frame, HwordDocProxy doc) : base(engine)
            {
                this.frame = frame;
                DocProxy = doc;
                views = new Dictionary<ViewPos, HwordAppView>();

                var view = new HwordAppView(frame, doc);

                Caption = DocProxy.GetTitle();

                SetView(ViewPos.LEFT_BOTTOM, view);
                Closing += OnClosing;

                SplitStateChanged += OnSplitStateChanged;
                ActiveView = view;
                // Focus moves to the view host once it has loaded, and the handler then removes
                // itself, so this happens only the first time.
                view.LoadedViewHost += view_LoadedViewHost;
            }

            void view_LoadedViewHost(object sender, EventArgs e)
            {
                var view = sender as HwordAppView;
                if (view != null)
                {
                    view.FocusViewHost();
                    view.LoadedViewHost -= view_LoadedViewHost;
                }
            }

            /// <summary>
            /// When this frame is the document's only one, CloseDocument is called with null, which
            /// closes the tab at index 0 and may prompt to save; a false result sets Handled to
            /// stop the close. Otherwise the tab disposes itself and lets the close go on.
            /// </summary>
            void OnClosing(object sender, System.Windows.RoutedEventArgs e)
            {
                bool canClose = true;
                if (HwordFrameManager.Instance.GetFrameCount(DocProxy) == 1)
                {
                    canClose = frame.FrameView.CloseDocument(false, null);
                }
                if (canClose)
                {
                    // CloseDocument may already have disposed this tab; the disposed flag makes
                    // this second call a no-op.
                    Dispose();
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }

            /// <summary>
            /// Detaches the handlers and disposes every view, then checks how many frames still
            /// show the document. At 0 the document is removed from the manager; otherwise only
            /// this frame is removed from the document. The disposed flag makes it run once.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (this.disposed) return;

                if (disposing)
                {
                    Closing -= OnClosing;
                    SplitStateChanged -= OnSplitStateChanged;
                    foreach (var item in views)
                    {
                        item.Value.Dispose();
                    }
                    views.Clear();

                    if (HwordFrameManager.Instance.GetFrameCount(DocProxy) == 0)
                    {
                        HwordDocumentManagerProxy.GetInst().RemoveDocument(DocProxy);
                    }
                    else
                    {
                        DocProxy.RemoveFrame(frame.FrameProxy);
                    }
                }

                base.Dispose(disposing);
                this.disposed = true;
            }

            /// <summary>
            /// The true branch handles the row split (the top views) and the false branch the
            /// column split (the right views); the current IsRowSplitted and IsColumnSplitted give
            /// the new layout. Panes that no longer exist are removed. Each missing pane gets a
            /// fresh HwordAppView on the same document, which is announced to the engine site with
            /// its window handle before it is placed.
            /// </summary>
            private void OnSplitStateChanged(object sender, bool e)
            {
                if (e) 
                {
                    // Rows merged: the top row goes, including the right-top view when columns are
                    // split.
                    if (IsRowSplitted == false)
                    {
                        RemoveView(ViewPos.LEFT_TOP);

                        if (IsColumnSplitted)
                        {
                            RemoveView(ViewPos.RIGHT_TOP);
                        }
                    }
                    else
                    {
                        // Rows split: add the left-top view and, when columns are split, the
                        // right-top one, skipping positions that are already filled.
                        if (GetView(ViewPos.LEFT_TOP) == null)
                        {
                            var view = new HwordAppView(frame, DocProxy);
                            HwordApp.Instance.EngineSiteProxy.NotifyDocumentOpened(DocProxy.GetFilePath(), view.ViewHost.ViewHandle);
                            SetView(ViewPos.LEFT_TOP, view);
                        }

                        if (IsColumnSplitted && GetView(ViewPos.RIGHT_TOP) == null)
                        {
                            var view = new HwordAppView(frame, DocProxy);
                            HwordApp.Instance.EngineSiteProxy.NotifyDocumentOpened(DocProxy.GetFilePath(), view.ViewHost.ViewHandle);
                            SetView(ViewPos.RIGHT_TOP, view);
                        }
                    }
                }
                else
                {
                    // Columns merged: the right column goes, including the right-top view when
                    // rows are split.
                    if (IsColumnSplitted == false)
                    {
                        RemoveView(ViewPos.RIGHT_BOTTOM);

                        if (IsRowSplitted)
                        {
                            RemoveView(ViewPos.RIGHT_TOP);
                        }
                    }
                    else
                    {
                        // Columns split: add right-bottom and, when rows are split, right-top,
                        // skipping positions that are already filled.
                        if (GetView(ViewPos.RIGHT_BOTTOM) == null)
                        {
                            var view = new HwordAppView(frame, DocProxy);
                            HwordApp.Instance.EngineSiteProxy.NotifyDocumentOpened(DocProxy.GetFilePath(), view.ViewHost.ViewHandle);
                            SetView(ViewPos.RIGHT_BOTTOM, view);
                        }

                        if (IsRowSplitted && GetView(ViewPos.RIGHT_TOP) == null)
                        {
                            var view = new HwordAppView(frame, DocProxy);
                            HwordApp.Instance.EngineSiteProxy.NotifyDocumentOpened(DocProxy.GetFilePath(), view.ViewHost.ViewHandle);
                            SetView(ViewPos.RIGHT_TOP, view);
                        }
                    }
                }
            }

            /// <summary>
            /// The base slot is always replaced, but the dictionary keeps the first view registered
            /// at a position. Only a new entry gets its ViewPos set, which GetNextAppView and
            /// GetPreAppView read.
            /// </summary>
            public override void SetView(ViewPos viewPos, System.Windows.FrameworkElement view)
            {
                base.SetView(viewPos, view);
                if (views.ContainsKey(viewPos))
                    return;
                views[viewPos] = view as HwordAppView;
                views[viewPos].ViewPos = viewPos;
            }

            /// <summary>
            /// Returns null when no view exists at viewPos.
            /// </summary>
            public HwordAppView GetView(ViewPos viewPos)
            {
                HwordAppView view = null;
                views.TryGetValue(viewPos, out view);
                return view;
            }


            /// <summary>
            /// Does nothing when the base slot is empty. The view is disposed and removed, and the
            /// active view moves to the last entry in the dictionary's enumeration order through
            /// the ActiveView property, so the frame view follows.
            /// </summary>
            public override void RemoveView(ViewPos viewPos)
            {
                if (base.GetView(viewPos) == null) return;
                base.RemoveView(viewPos);

                HwordAppView view;
                if (views.TryGetValue(viewPos, out view))
                {
                    view.Dispose();
                    views.Remove(viewPos);
                    ActiveView = views.ElementAt(views.Count - 1).Value;
                }
            }

            /// <summary>
            /// Reference comparisons with the view at a position; GetScrollBar uses them to find a
            /// pane's bars.
            /// </summary>
            public bool IsLeftBottom(HwordAppView view)
            {
                return view == GetView(ViewPos.LEFT_BOTTOM);
            }

            public bool IsLeftTop(HwordAppView view)
            {
                return view == GetView(ViewPos.LEFT_TOP);
            }

            public bool IsRightBottom(HwordAppView view)
            {
                return view == GetView(ViewPos.RIGHT_BOTTOM);
            }

            public bool IsRightTop(HwordAppView view)
            {
                return view == GetView(ViewPos.RIGHT_TOP);
            }

            /// <summary>
            /// offset is a fraction of the height; dividing it by 0.5 doubles it, so 0.25 reaches
            /// the frame view as 0.5. Does nothing when rows are already split.
            /// </summary>
            public void SplitRow(double offset)
            {
                if (IsRowSplitted) return;

                // split 이후 커서 좌표를 1/2 지점부터 구하기
                frame.FrameView.SplitRow((offset) / 0.5f);
            }

            /// <summary>
            /// SplitCol always splits at the middle, 0.5, and does nothing when columns are already
            /// split.
            /// </summary>
            public void SplitCol()
            {
                if (IsColumnSplitted) return;

                frame.FrameView.SplitColumn(0.5f);
            }

            /// <summary>
            /// The merge calls are ignored when nothing is split in that direction.
            /// </summary>
            public void MergeRow()
            {
                if (!IsRowSplitted) return;

                frame.FrameView.MergeRow();
            }

            public void MergeCol()
            {
                if (!IsColumnSplitted) return;

                frame.FrameView.MergeColumn();
            }

            /// <summary>
            /// Reads this tab's active view, so one must be set.
            /// </summary>
            public bool IsRulerVisible(int rulerStyle)
            {
                return ActiveView.IsRulerVisible(rulerStyle);
            }

            /// <summary>
            /// Sets the ruler on each of the four positions that has a view; empty positions are
            /// skipped.
            /// </summary>
            public void SetVisibleRuler(int rulerStyle, bool visible)
            {
                var leftTopView = GetView(HwordDocumentTabItem.ViewPos.LEFT_TOP);
                var leftBottomView = GetView(HwordDocumentTabItem.ViewPos.LEFT_BOTTOM);
                var rightTopView = GetView(HwordDocumentTabItem.ViewPos.RIGHT_TOP);
                var rightBottomView = GetView(HwordDocumentTabItem.ViewPos.RIGHT_BOTTOM);

                if (leftTopView != null)
                {
                    leftTopView.SetVisibleRuler(rulerStyle, visible);
                }

                if (leftBottomView != null)
                {
                    leftBottomView.SetVisibleRuler(rulerStyle, visible);
                }

                if (rightTopView != null)
                {
                    rightTopView.SetVisibleRuler(rulerStyle, visible);
                }

                if (rightBottomView != null)
                {
                    rightBottomView.SetVisibleRuler(rulerStyle, visible);
                }
            }

            /// <summary>
            /// 글자모양, 문단모양 대화상자에 영향을 주는 skin 변경시 이벤트 핸들러
            /// </summary>
            public void OnSkinChange()
            {
                HwordAppView view;

                // Positions are visited by casting 0 to 3 to ViewPos, and missing views are
                // skipped.
                for (var i = 0; i < 4; i++)
                {
                    if (views.TryGetValue((ViewPos)i, out view))
                    {
                        view.ViewHost.ViewProxy.OnSkinChange();
                    }
                }
            }

            /// <summary>
            /// 코어가 Native로 발생시키는 이벤트를 RullerManager에서 받아서 전파시켜준다.
            /// </summary>
            public void OnCoreEventAtRullerManager(int eventid)
            {
                HwordAppView view;

                // Same walk over positions 0 to 3 as OnSkinChange, forwarding the core event id to
                // each existing view's proxy.
                for (var i = 0; i < 4; i++)
                {
                    if (views.TryGetValue((ViewPos)i, out view))
                    {
                        view.GetViewProxy().OnCoreEventAtRullerManager(eventid);
                    }
                }
            }

            private HwordFrame frame;
            /// <summary>
            /// Views by position; SetView adds entries, and RemoveView or Dispose removes them.
            /// </summary>
            private Dictionary<ViewPos, HwordAppView> views;
            private bool disposed;
            /// <summary>
            /// Public field that the ActiveView property returns; SetActiveView writes it without
            /// notifying the frame view.
            /// </summary>
            public HwordAppView activeView;
        }

        #endregion
    }
}
