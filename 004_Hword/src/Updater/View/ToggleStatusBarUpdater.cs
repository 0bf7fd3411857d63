using System;

using HwordAppModule;

using Hnc.Controls.Manager;
using Hnc.Controls.Native;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;

namespace Hword.Updater.View
{
    /// <summary>
    /// '상태 표시줄' 아이템에 대한 Updater 입니다.
    /// </summary>
    class ToggleStatusBarUpdater : HwordCheckableUpdater
    {
        protected override bool OnIsChecked()
        {
            // ActiveFrame is used without a null check in all these check updaters.
            return HwordFrameManager.Instance.ActiveFrame.VisibleStatusBar;
        }
    }

    /// <summary>
    /// '가로 이동 막대' 아이템에 대한 Updater 입니다.
    /// </summary>
    class HorizScrollBarUpdater : HwordCheckableUpdater
    {
        protected override bool OnIsChecked()
        {
            return HwordFrameManager.Instance.ActiveFrame.VisibleHorzScroll;
        }
    }

    /// <summary>
    /// '세로 이동 막대' 아이템에 대한 Updater 입니다.
    /// </summary>
    class VertScrollBarUpdater : HwordCheckableUpdater
    {
        protected override bool OnIsChecked()
        {
            return HwordFrameManager.Instance.ActiveFrame.VisibleVertScroll;
        }
    }

    /// <summary>
    /// '가로 눈금자' 아이템에 대한 Updater 입니다.
    /// </summary>
    class HorizRulerUpdater : HwordCheckableUpdater
    {
        protected override bool OnIsChecked()
        {
            return HwordFrameManager.Instance.ActiveFrame.VisibleHorzRuler;
        }
    }

    /// <summary>
    /// '세로 눈금자' 아이템에 대한 Updater 입니다.
    /// </summary>
    class VertRulerUpdater : HwordCheckableUpdater
    {
        protected override bool OnIsChecked()
        {
            return HwordFrameManager.Instance.ActiveFrame.VisibleVertRuler;
        }
    }

    /// <summary>
    /// '문서리스트' 버튼(툴바)에 대한 Updater 입니다.
    /// </summary>
    class WindowListUpdater : HwordUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            WindowList list = widget as WindowList;
            if (list == null)
                return;

            // The list is rebuilt on every update: the active document goes first and is marked
            // selected, then every other frame follows in manager order.
            list.Clear();

            AddTab(HwordFrameManager.Instance.ActiveFrame.FrameView, list, true);

            int nCount = HwordApp.FrameManager.GetCount();

            HwordFrame frame = null;

            for (int i = 0; i < nCount; i++)
            {
                frame = HwordFrameManager.Instance.GetAt(i);
                // The active frame is skipped here so that it is not listed twice.
                if (frame != null && frame != HwordFrameManager.Instance.ActiveFrame)
                    AddTab(frame.FrameView, list);
            }
        }

        /// <summary>
        /// A forced update runs the same full rebuild with flag 0.
        /// </summary>
        protected override void ForcedUpdate(Widget widge)
        {
            OnUpdate(widge, 0);
        }

        /// <summary>
        /// 행당 windows list에 문서를 추가하는 함수입니다.
        /// </summary>
        /// <param name="tab"> 선택된 문서 HwordFrameView입니다. </param>
        /// <param name="windowList"></param>
        /// <param name="isSelected"></param>
        public void AddTab(HwordFrameView tab, WindowList windowList, bool isSelected = false)
        {
            // Views with no document proxy are left out of the list.
            if (tab.DocProxy != null)
            {
                windowList.SetWindowList(tab.DocProxy.GetFilePath(), tab.DocProxy.GetTitle(), isSelected, false, true);
            }
        }
    }

    /// <summary>
    /// '화면 나누기 없음' 아이템에 대한 Updater 입니다.
    /// </summary>
    class SplitScreenNoneUpdater : HwordCheckableUpdater
    {
        protected override bool OnIsChecked()
        {
            HwordFrameView view = HwordFrameManager.Instance.ActiveFrame.FrameView;
            // These four split states are checked from the same two flags, so exactly one of the
            // four split items is ever checked.
            return !view.IsColumnSplitted && !view.IsRowSplitted;
        }
    }

    /// <summary>
    /// '세로 나누기' 아이템에 대한 Updater 입니다.
    /// </summary>
    class SplitScreenHorizUpdater : HwordCheckableUpdater
    {
        protected override bool OnIsChecked()
        {
            HwordFrameView view = HwordFrameManager.Instance.ActiveFrame.FrameView;
            return !view.IsColumnSplitted && view.IsRowSplitted;
        }
    }

    /// <summary>
    /// '가로 나누기' 아이템에 대한 Updater 입니다.
    /// </summary>
    class SplitScreenVertUpdater : HwordCheckableUpdater
    {
        protected override bool OnIsChecked()
        {
            HwordFrameView view = HwordFrameManager.Instance.ActiveFrame.FrameView;
            return view.IsColumnSplitted && !view.IsRowSplitted;
        }
    }

    /// <summary>
    /// '가로세로 나누기' 아이템에 대한 Updater 입니다.
    /// </summary>
    class SplitScreenAllUpdater : HwordCheckableUpdater
    {
        protected override bool OnIsChecked()
        {
            HwordFrameView view = HwordFrameManager.Instance.ActiveFrame.FrameView;
            return view.IsColumnSplitted && view.IsRowSplitted;
        }
    }
    
    /// <summary>
    /// '미리보기/인쇄 옵션' 버튼(툴바)에 대한 Updater 입니다.
    /// </summary>
    class PreviewPrintOptionUpdater : HwordUpdater
    {
        public enum Option
        {
            INVISIBLE_SHAPE = 0x01,            //그리기 개체 인쇄 안 함
            INVISIBLE_PICTURE = 0x02,          //그림 개체 인쇄 안 함
            INVISIBLE_COMMENT = 0x04,
            INVISIBLE_BALLOON_HELP = 0x08,
            INVISIBLE_HIGHILIGHT = 0x10,       //강조 표시 인쇄 안 함
            INVISIBLE_PAGE_OUTLINE = 0x20,     //페이지 윤곽선 인쇄 안 함
            /// <summary>
            /// 0x0C is COMMENT (0x04) and BALLOON_HELP (0x08) together, so the memo item covers
            /// both bits.
            /// </summary>
            INVISIBLE_MEMO = 0x0C,
        };

        protected int option
        {
            get;
            set;
        }

        public PreviewPrintOptionUpdater()
        {
            option = 0;
        }

        protected override void OnUpdate(Widget widget, int flag)
        {
            Check check = widget as Check;
            if (check == null)
                return;

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return;

            HwordMarkerProxy hwmp = frame.Marker;
            if (hwmp == null)
                return;

            int iOption = frame.Document.GetPrintOption();

            // The item is checked unless every bit of option is set. With option 0 it is always
            // unchecked; with 0x0C, having only bit 0x04 set still leaves it checked.
            check.IsChecked = !((iOption & option) == option);
        }
    }

    /// <summary>
    /// '그리기 개체' 아이템에 대한 Updater 입니다.
    /// </summary>
    class PreviewDrawingObjectUpdater : PreviewPrintOptionUpdater
    {
        public PreviewDrawingObjectUpdater()
            : base()
        {
            option = (int)PreviewPrintOptionUpdater.Option.INVISIBLE_SHAPE;
        }
    }

    /// <summary>
    /// '그림 개체' 아이템에 대한 Updater 입니다.
    /// </summary>
    class PreviewPictureObjectUpdater : PreviewPrintOptionUpdater
    {
        public PreviewPictureObjectUpdater()
            : base()
        {
            option = (int)PreviewPrintOptionUpdater.Option.INVISIBLE_PICTURE;
        }
    }

    /// <summary>
    /// '강조 표시' 아이템에 대한 Updater 입니다.
    /// </summary>
    class PreviewTextMarkerColorUpdater : PreviewPrintOptionUpdater
    {
        public PreviewTextMarkerColorUpdater()
            : base()
        {
            option = (int)PreviewPrintOptionUpdater.Option.INVISIBLE_HIGHILIGHT;
        }
    }

    /// <summary>
    /// '메모' 아이템에 대한 Updater 입니다.
    /// </summary>
    class PreviewCommentUpdater : PreviewPrintOptionUpdater
    {
        public PreviewCommentUpdater()
            : base()
        {
            option = (int)PreviewPrintOptionUpdater.Option.INVISIBLE_MEMO;
        }
    }

    class ZoomListUpdater : HwordUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            Combo cmbZoom = widget as Combo;
            if (cmbZoom == null)
                return;

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return;

            int nZoomMode = 0;
            HwordApp.Instance.EngineSiteProxy.GetProperty(99, ref nZoomMode);
            // Zoom modes 1 and 2 map to fixed combo entries 1 and 2 and take priority over any
            // zoom value.
            if (nZoomMode == 1)
            {
                cmbZoom.SelectedIndex = 1;
                return;
            }
            else if (nZoomMode == 2)
            {
                cmbZoom.SelectedIndex = 2;
                return;
            }

            int zoomType = 0;
            HwordApp.Instance.EngineSiteProxy.GetProperty(100, ref zoomType);

            // Mode 4 together with type 1 maps to entry 0; any other combination falls through to
            // the percentage.
            if (nZoomMode == 4 && zoomType == 1)
            {
                cmbZoom.SelectedIndex = 0;
                return;
            }

            int zoomValue = 0;
            HwordApp.Instance.EngineSiteProxy.GetProperty(101, ref zoomValue);

            // Preset percentages map to entries 3 to 8. Any other value is shown as text, for
            // example 110 shows as "110%".
            int cur = (int)Math.Round((float)zoomValue);
            switch (cur)
            {
                case 100:
                    cmbZoom.SelectedIndex = 3;
                    break;
                case 125:
                    cmbZoom.SelectedIndex = 4;
                    break;
                case 150:
                    cmbZoom.SelectedIndex = 5;
                    break;
                case 200:
                    cmbZoom.SelectedIndex = 6;
                    break;
                case 300:
                    cmbZoom.SelectedIndex = 7;
                    break;
                case 500:
                    cmbZoom.SelectedIndex = 8;
                    break;
                default:
                    cmbZoom.Text = string.Format("{0}%", cur);
                    break;
            }
        }
    }

    /// <summary>
    /// 작업영역 단추 업데이터입니다.
    /// </summary>
    class WorkspacesButtonUpdater : HwordUpdater
    {
        protected override bool OnIsEnabled()
        {
            HwordFrame rfm = HwordFrameManager.Instance.ActiveFrame;
            if (rfm == null)
                return false;

            // The button is enabled unless the workspace is disabled for the active
            // frame.
            return !rfm.FrameWindow.WorkspaceManager.IsDisableWorkspace("IDC_ChatBot");
        }

    }  
}
