/*
 * Groups the view-menu actors that work on the active frame. Toggles for scroll bars, rulers and
 * the status bar each flip one frame property. Preview actors share a single print-option bit-mask
 * routine and differ only in the bit their constructors choose. A zoom combo handler turns the
 * selection or typed text into a preference-view set for the display configuration action.
 * Split-screen actors merge or split the frame view at halves. Several classes are empty and keep
 * only their base-class behavior.
 */
using System;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using HwordAppModule;

namespace Hword.Actor.View
{

    /// <summary>
    /// Flips the active frame's horizontal scroll bar visibility; running it twice restores the
    /// original state.
    /// </summary>
    class HorizScrollBarActor : HwordFrameActor
    {
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            // 이전 표시 상태를 얻어옴.
            bool prevState = frame.VisibleHorzScroll;
            // 새로 설정할 가시 상태 = 이전 표시 상태의 반대
            frame.VisibleHorzScroll = !prevState;

            return true;
        }
    }

    /// <summary>
    /// Flips the active frame's vertical scroll bar visibility in the same read-and-negate way.
    /// </summary>
    class VertScrollBarActor : HwordFrameActor
    {
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            // 이전 표시 상태를 얻어옴.
            bool prevState = frame.VisibleVertScroll;
            // 새로 설정할 가시 상태 = 이전 표시 상태의 반대
            frame.VisibleVertScroll = !prevState;

            return true;
        }

    }
    
    /// <summary>
    /// 눈금선 표시/비표시 토글하는 엑터
    /// </summary>
    class ToggleGridActor : HwordActionFrameActor
    {

    }
    
    /// <summary>
    /// 새 수평자 표시 여부 토글
    /// </summary>
    class HorizRulerActor : HwordFrameActor
    {
        /// <summary>
        /// Reads the current horizontal ruler visibility and writes its negation, then reports
        /// true.
        /// </summary>
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            // 이전 표시 상태를 얻어옴.
            bool prevState = frame.VisibleHorzRuler;
            // 새로 설정할 가시 상태 = 이전 표시 상태의 반대
            frame.VisibleHorzRuler = !prevState;

            return true;
        }
    }
    /// <summary>
    /// 새 수직자 표시 여부 토글
    /// </summary>
    class VertRulerActor : HwordFrameActor
    {
        /// <summary>
        /// Same read-and-negate toggle for the vertical ruler.
        /// </summary>
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            // 이전 표시 상태를 얻어옴.
            bool prevState = frame.VisibleVertRuler;
            // 새로 설정할 가시 상태 = 이전 표시 상태의 반대
            frame.VisibleVertRuler = !prevState;

            return true;
        }
    }
    /// <summary>
    /// 상태표시줄 표시 여부 토글
    /// </summary>
    class ToggleStatusBarActor : HwordFrameActor
    {
        /// <summary>
        /// Same read-and-negate toggle for the status bar.
        /// </summary>
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            // 이전 표시 상태를 얻어옴.
            bool prevState = frame.VisibleStatusBar;
            // 새로 설정할 가시 상태 = 이전 표시 상태의 반대
            frame.VisibleStatusBar = !prevState;

            return true;
        }
    }
    /// <summary>
    /// 조판 부호 표시/비표시 : 탭
    /// </summary>
    class ToggleTabActor : HwordActor
    {

    }
    /// <summary>
    /// 조판 부호 표시/비표시 : 공백
    /// </summary>
    class ToggleSpaceActor : HwordActor
    {

    }
    /// <summary>
    /// 조판 부호 표시/비표시 : 문단부호
    /// </summary>
    class ToggleParagraphActor : HwordActor
    {

    }
    /// <summary>
    /// 조판 부호 표시/비표시 : 전체
    /// </summary>
    class ToggleFormatSymbolActor : HwordActor
    {

    }
    /// <summary>
    /// 확대 : 144
    /// </summary>
    class ZoomIncActor : HwordActor
    {

    }
    /// <summary>
    /// 축소 : 146
    /// </summary>
    class ZoomDecActor : HwordActor
    {

    }
    /// <summary>
    /// 100% : 145
    /// </summary>
    class Zoom100Actor : HwordActor
    {

    }
    /// <summary>
    /// 쪽전체 : 147
    /// </summary>
    class ZoomFitActor : HwordActor
    {

    }
    /// <summary>
    /// 폭맞춤 : 148
    /// </summary>
    class ZoomWidthActor : HwordActor
    {

    }
    /// <summary>
    /// 쪽전체 미리 보기 : 20002
    /// </summary>
    class PreviewZoomListComboActor : HwordActor
    {

    }
    /// <summary>
    /// 여러쪽 미리 보기 : 24165
    /// </summary>
    class MultiplePagesActor : HwordActor
    {

    }
    /// <summary>
    /// 그림 개체 미리보기 : 24162
    /// </summary>
    class PreviewDrawingObjectActor : PreviewPrintOptionActor
    {
        /// <summary>
        /// Selects the 0x1 shape bit as the mask this check toggles in the document print option.
        /// </summary>
        public PreviewDrawingObjectActor()
        {
            option = (int)Option.INVISIBLE_SHAPE;
        }
    }
    /// <summary>
    /// 그림 개체 미리보기 : 24162
    /// </summary>
    class PreviewPictureObjectActor : PreviewPrintOptionActor
    {
        /// <summary>
        /// Selects the 0x2 picture bit as the toggled mask.
        /// </summary>
        public PreviewPictureObjectActor()
        {
            option = (int)Option.INVISIBLE_PICTURE;
        }
    }
    /// <summary>
    /// Shared OnRun for the preview check actors: each subclass sets option in its constructor, and
    /// this base applies that mask to the document print option.
    /// </summary>
    class PreviewPrintOptionActor : HwordFrameActor
    {
        /// <summary>
        /// Bit flags combined into the document print option. INVISIBLE_MEMO is 0xC, the union of
        /// the 0x4 comment bit and the 0x8 balloon-help bit, so it toggles both together.
        /// </summary>
        public enum Option
        {
            INVISIBLE_SHAPE = 0x1,
            INVISIBLE_PICTURE = 0x2,
            INVISIBLE_COMMENT = 0x4,
            INVISIBLE_BALLOON_HELP = 0x8,
            INVISIBLE_HIGHILIGHT = 0x10,
            INVISIBLE_PAGE_OUTLINE = 0x20,
            INVISIBLE_MEMO = 0xC
        }

        /// <summary>
        /// The mask this actor toggles; it is 0 in the base and is set by each subclass
        /// constructor.
        /// </summary>
        protected int option
        {
            get;
            set;
        }

        public PreviewPrintOptionActor()
        {
            option = 0;
        }


        /// <summary>
        /// Requires the sender to be a Check, plus an active frame that has a marker; if any is
        /// missing it returns false and changes nothing.
        /// </summary>
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            Check check = args.Sender as Check;

            if (check == null)
                return false;

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;

            if (frame == null)
                return false;

            HwordAppModule.HwordMarkerProxy marker = frame.Marker;

            if (marker == null)
                return false;

            //!화면에 옵션 변경
            int value = frame.Document.GetPrintOption();

            // If every bit of option is already set, a checked box subtracts the mask; otherwise
            // an unchecked box ORs it in. With option 0x1, value 0x3 checked gives 0x3 - 0x1 =
            // 0x2, and value 0x2 unchecked gives 0x2 | 0x1 = 0x3. For the two-bit mask 0xC, a
            // value holding only 0x4 counts as not set, so unchecked gives 0xC and checked leaves
            // 0x4.
            if ((value & option) == option)
                value = value - ((bool)(check.IsChecked == true) ? option : 0);
            else
                value = value | ((bool)(check.IsChecked == true) ? 0 : option);

            frame.Document.SetPrintOption(value);

            // Called on the active view's proxy after the new option is stored, so the view is
            // told to draw its content with the new value.
            frame.ActiveView.GetViewProxy().SetDrawContent(true);
            
            return true;
        }
    }

    /// <summary>
    /// 형광펜 색 미리보기
    /// </summary>
    class PreviewTextMarkerColorActor : PreviewPrintOptionActor
    {
        public PreviewTextMarkerColorActor()
           : base()
        {
            // Selects the 0x10 highlight bit as the toggled mask.
            option = (int)Option.INVISIBLE_HIGHILIGHT;
        }
    }

    /// <summary>
    /// 전체 미리보기 : 24168
    /// </summary>
    class PreviewCommentActor : PreviewPrintOptionActor
    {
        public PreviewCommentActor()
           : base()
        {
            // Selects the combined 0xC mask, so the comment and balloon-help bits toggle together.
            option = (int)Option.INVISIBLE_MEMO;
        }
    }

    /// <summary>
    /// 확대 비율 목록
    /// </summary>
    class ZoomListActor : HwordFrameActor
    {
        /// <summary>
        /// Turns the combo's selection into a zoom type and ratio and applies them through the
        /// CONFIG_DISPLAY action. The ratio is sent as a fraction, so 125% becomes 1.25.
        /// </summary>
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            // A sender that is not a Combo, or no active frame, returns false with no change.
            Combo combo = args.Sender as Combo;
            if (combo == null)
                return false;

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return false;

            int index = combo.SelectedIndex;
            float percent = 0;
            int zoomType = 0;

            switch (index)
            {
                // Index -1 means text typed into the combo rather than a listed item. A plain
                // number is parsed directly. Otherwise the text is compared with the localized
                // mode names, and if none matches, it is parsed again with spaces and one trailing
                // '%' removed.
                case -1:
                    {
                        if (!float.TryParse(combo.Text, out percent))
                        {
                            string msg = HwordApp.StringManager.GetString("IDS_MultiplePages");
                            string pagehole = HwordApp.StringManager.GetString("IDS_ZoomFit");
                            string width = HwordApp.StringManager.GetString("IDS_ZoomWidth");
                            string text = HwordApp.StringManager.GetString("IDS_ZoomFitText");
                            if (combo.Text == msg)
                            {
                                zoomType = (int)Hword.ZoomType.MULTIPLE_PAGES;
                            }
                            else if (combo.Text == pagehole)
                            {
                                zoomType = (int)Hword.ZoomType.PAGE_FIT;
                            }
                            else if (combo.Text == width)
                            {
                                zoomType = (int)Hword.ZoomType.WIDTH_FIT;
                            }
                            else if (combo.Text == text)
                            {
                                zoomType = (int)Hword.ZoomType.TEXT_FIT;
                            }
                            else
                            {
                                // Example: " 125 %" becomes "125%", then "125", which parses to
                                // 125.
                                string valueStr = combo.Text.Replace(" ", "");

                                if (valueStr.Length > 0 && valueStr[valueStr.Length - 1] == '%')
                                    valueStr = valueStr.Substring(0, valueStr.Length - 1);
                                // Text that is neither a mode name nor a number ends the run with
                                // true and applies nothing.
                                if (!float.TryParse(valueStr, out percent))
                                    return true;
                            }
                        }
                        // Typed ratios must be 10 to 500 percent; a typed mode name keeps ratio 0.
                        if (zoomType == 0 && (percent < 10 || percent > 500))
                            return true;
                        // Converts the percent to a fraction, so 125 becomes 1.25. A typed mode
                        // name leaves percent at 0, so 0 is sent along with its type.
                        percent /= 100;
                        break;
                    }
                // Listed items 0 to 2 are fit modes with ratio 0. Items 3 to 8 are fixed ratios
                // from 100% to 500% with type 0. Any other index matches no case and sends type 0
                // with ratio 0.
                case 0:
                    {
                        zoomType = (int)Hword.ZoomType.MULTIPLE_PAGES;
                        break;
                    }
                case 1:
                    {
                        zoomType = (int)Hword.ZoomType.WIDTH_FIT;
                        break;
                    }
                case 2:
                    {
                        zoomType = (int)Hword.ZoomType.PAGE_FIT;
                        break;
                    }
                case 3:
                    {
                        percent = 1.0f;
                        break;
                    }
                case 4:
                    {
                        percent = 1.25f;
                        break;
                    }
                case 5:
                    {
                        percent = 1.5f;
                        break;
                    }
                case 6:
                    {
                        percent = 2.0f;
                        break;
                    }
                case 7:
                    {
                        percent = 3.0f;
                        break;
                    }
                case 8:
                    {
                        percent = 5.0f;
                        break;
                    }
            }

            // 줌타입 설정
            HncParameterSet set = new HncParameterSet((int)HwordAppModule.ParameterSetId.SET_PREFERENCE_VIEW);
            set.SetUInt(
                (int)HwordAppModule.PreferenceViewItem.ZOOM_TYPE,
                (int)HncParameterSetModule.ItemType.TYPE_UINT,
                zoomType);
            set.SetFloat(
                (int)HwordAppModule.PreferenceViewItem.ZOOM_RATIO,
                (int)HncParameterSetModule.ItemType.TYPE_NOTI,
                percent);

            // Multiple-pages mode sends flag 0; every other case, including plain ratios, sends 1.
            if (zoomType == (int)ZoomType.MULTIPLE_PAGES)
            {
                set.SetUInt(
                    (int)HwordAppModule.PreferenceViewItem.ZOOMRATIO_FLAG,
                    (int)HncParameterSetModule.ItemType.TYPE_UINT,
                    0);
            }
            else
            {
                set.SetUInt(
                    (int)HwordAppModule.PreferenceViewItem.ZOOMRATIO_FLAG,
                    (int)HncParameterSetModule.ItemType.TYPE_UINT,
                    1);
            }

            // The action's result becomes the actor's result; the set is disposed only after the
            // action returns.
            bool ret = frame.ExecuteSetAction((int)HwordAppModule.ActionId.CONFIG_DISPLAY, set);

            set.Dispose();
            set = null;

            return ret;
        }
    }

    /// <summary>
    /// 분할 없음
    /// </summary>
    class SplitScreenNoneActor : HwordFrameActor
    {
        /// <summary>
        /// Merges any column split and then any row split, leaving a single pane; returns false in
        /// every path.
        /// </summary>
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            // 현재 활성화 되어 있는 프레임
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            HwordFrameView frameView = frame.FrameView;
            if (frameView.IsColumnSplitted == true)
            {
                frameView.MergeColumn();
            }
            if (frameView.IsRowSplitted == true)
            {
                frameView.MergeRow();
            }

            return false;
        }
    }

    /// <summary>
    /// 위/아래 분할
    /// </summary>
    class SplitScreenHorizActor : HwordFrameActor
    {
        /// <summary>
        /// Top/bottom split: merges a column split first so that only a row split can remain, then
        /// splits rows at half height if they are not already split.
        /// </summary>
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            // 현재 활성화 되어 있는 프레임
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            HwordFrameView frameView = frame.FrameView;
            if (frameView.IsColumnSplitted == true)
            {
                frameView.MergeColumn();
            }
            if (frameView.IsRowSplitted == false)
            {
                frameView.SplitRow(0.5);
            }

            return false;
        }
    }
    /// <summary>
    /// 좌/우 분할
    /// </summary>
    class SplitScreenVertActor : HwordFrameActor
    {
        /// <summary>
        /// Left/right split: merges a row split first, then splits columns at half width if they
        /// are not already split.
        /// </summary>
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            // 현재 활성화 되어 있는 프레임
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            HwordFrameView frameView = frame.FrameView;
            if (frameView.IsRowSplitted == true)
            {
                frameView.MergeRow();
            }
            if (frameView.IsColumnSplitted == false)
            {
                frameView.SplitColumn(0.5);
            }

            return false;
        }
    }
    /// <summary>
    /// 4등분
    /// </summary>
    class SplitScreenAllActor : HwordFrameActor
    {
        /// <summary>
        /// Adds whichever column or row split is missing, each at 0.5, giving four panes; any
        /// existing split is kept as it is.
        /// </summary>
        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            // 현재 활성화 되어 있는 프레임
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            HwordFrameView frameView = frame.FrameView;
            if (frameView.IsColumnSplitted == false)
            {
                frameView.SplitColumn(0.5);
            }

            if (frameView.IsRowSplitted == false)
            {
                frameView.SplitRow(0.5);
            }

            return false;
        }

    }   
}
