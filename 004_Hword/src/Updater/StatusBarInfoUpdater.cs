/*
 * Keeps status bar context-menu entries and one status bar label in step with the status bar. Each
 * entry updater puts a caption from the string table on a menu button and takes its check mark
 * from a named visibility flag of the active frame's status bar manager. Several of them also copy
 * the text now shown in the matching status bar pane into the button's right-hand caption.
 * ForcedUpdate reruns the same logic with flag 0. The caps lock label updater joins the Caps Lock
 * key state with the "Capslock" flag, and a separator follows the label's visibility.
 */
using System.Text;
using Hnc.Controls.Widgets;
using Hnc.Controls;
using Hnc.Controls.Views;
using System.Windows.Forms;
namespace Hword.Updater
{
    /// <summary>
    /// Word-count entry: checked from the "WordInfo" flag, with the text of pane
    /// IDC_StatusBarWordInfo shown on the right.
    /// </summary>
    class StatusBarWordInfoCtxUpdater : HwordUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            // Only RightCaptionButton widgets are updated; for any other widget the method returns
            // without changing anything.
            RightCaptionButton caption = widget as RightCaptionButton;
            if (caption != null)
            {
                // Searches the current frame's status bar panel recursively for the live pane so
                // that the menu can echo the pane's text.
                Hnc.Controls.Views.IView view = HwordApp.FrameManager.CurrentFrame.StatusBarPanel.Find("IDC_StatusBarWordInfo", true);
                caption.Caption = HwordApp.StringManager.GetFormatString("IDS_Word");
                caption.IsChecked = HwordFrameManager.Instance.ActiveFrame.StatusbarManager.GetVisible("WordInfo");
                Hnc.Controls.Widgets.Button button = view as Hnc.Controls.Widgets.Button;
                if (button != null)
                {
                    // HwordUtil.ParseStatusBarInfo turns the pane caption into the right-hand
                    // text. If the pane is missing or is not a Button, RightCaption keeps its
                    // previous value.
                    string statusBarInfo = HwordUtil.ParseStatusBarInfo(button.Caption);
                    caption.RightCaption = statusBarInfo;
                }
            }
        }
        /// <summary>
        /// Reruns the full update. The flag of 0 does not change the result, because OnUpdate never
        /// reads its flag.
        /// </summary>
        protected override void ForcedUpdate(Hnc.Controls.Widgets.Widget widget)
        {
            this.OnUpdate(widget, 0);
        }

    }

    /// <summary>
    /// Overtype entry: checked from the "Over" flag, with the caption of pane IDC_StatusBarOver
    /// shown in brackets.
    /// </summary>
    class StatusBarOverCtxUpdater : HwordUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            RightCaptionButton caption = widget as RightCaptionButton;
            if (caption != null)
            {
                Hnc.Controls.Views.IView view = HwordApp.FrameManager.CurrentFrame.StatusBarPanel.Find("IDC_StatusBarOver", true);
                caption.Caption = HwordApp.StringManager.GetFormatString("IDS_IndicatorOver");
                caption.IsChecked = HwordFrameManager.Instance.ActiveFrame.StatusbarManager.GetVisible("Over");
                Hnc.Controls.Widgets.Button button = view as Hnc.Controls.Widgets.Button;
                if (button != null)
                {
                    System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
                    // Keeps the leading space, so a pane caption "X" becomes " [X]". The
                    // track-change entry below formats without that space.
                    strBuilder.AppendFormat(" [{0}]", button.Caption);
                    caption.RightCaption = strBuilder.ToString();
                }
            }
        }
        protected override void ForcedUpdate(Hnc.Controls.Widgets.Widget widget)
        {
            this.OnUpdate(widget, 0);
        }

    }
    /// <summary>
    /// Track-change entry: checked from the "TrackChange" flag, with the caption of pane
    /// IDC_StatusBarTrackChange shown in brackets.
    /// </summary>
    class StatusBarTrackChangeCtxUpdater : HwordUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            RightCaptionButton caption = widget as RightCaptionButton;
            if (caption != null)
            {
                Hnc.Controls.Views.IView view = HwordApp.FrameManager.CurrentFrame.StatusBarPanel.Find("IDC_StatusBarTrackChange", true);
                caption.Caption = HwordApp.StringManager.GetFormatString("IDS_TrackChanges");
                caption.IsChecked = HwordFrameManager.Instance.ActiveFrame.StatusbarManager.GetVisible("TrackChange");
                Hnc.Controls.Widgets.Button button = view as Hnc.Controls.Widgets.Button;
                if (button != null)
                {
                    System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
                    // A pane caption "X" becomes "[X]", with no leading space.
                    strBuilder.AppendFormat("[{0}]", button.Caption);
                    caption.RightCaption = strBuilder.ToString();
                }
            }
        }
        protected override void ForcedUpdate(Hnc.Controls.Widgets.Widget widget)
        {
            this.OnUpdate(widget, 0);
        }

    }
    /// <summary>
    /// View-mode entry: accepts any Button, not only RightCaptionButton. It sets only the caption
    /// and the check mark and has no right-hand text.
    /// </summary>
    class StatusBarViewModeCtxUpdater : HwordUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            Hnc.Controls.Widgets.Button caption = widget as Hnc.Controls.Widgets.Button;
            if (caption != null)
            {

                Hnc.Controls.Views.IView[] targetView =
                {
                 HwordApp.FrameManager.CurrentFrame.StatusBarPanel.Find("IDC_StatusBarZoomWidth", true),
                 HwordApp.FrameManager.CurrentFrame.StatusBarPanel.Find("IDC_StatusBarFitPage", true),

                };
                // Starts as true. The loop then overwrites it with the "ViewMode" flag of the
                // active frame's status bar manager.
                bool viewModeVisible = true;
                if (targetView != null)
                {
                    foreach (Hnc.Controls.Views.IView view in targetView)
                    {

                        viewModeVisible = HwordFrameManager.Instance.ActiveFrame.StatusbarManager.GetVisible("ViewMode");
                    }
                }
                caption.Caption = HwordApp.StringManager.GetFormatString("IDS_SBPaneViewMode");
                caption.IsChecked = viewModeVisible;
            }
        }
        protected override void ForcedUpdate(Hnc.Controls.Widgets.Widget widget)
        {
            this.OnUpdate(widget, 0);
        }
    }
    /// <summary>
    /// Zoom-slider entry: the check shows the "ZoomSlider" flag only when pane IDC_StatusBarSlider
    /// is found. When the pane is missing, the item shows as checked.
    /// </summary>
    class StatusBarZoomSliderCtxUpdater : HwordUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            Hnc.Controls.Widgets.Button caption = widget as Hnc.Controls.Widgets.Button;
            if (caption != null)
            {
                Hnc.Controls.Views.IView view = HwordApp.FrameManager.CurrentFrame.StatusBarPanel.Find("IDC_StatusBarSlider", true);
                bool sliderVisible = true;

                if (view != null)
                {
                    sliderVisible = HwordFrameManager.Instance.ActiveFrame.StatusbarManager.GetVisible("ZoomSlider");
                }
                caption.Caption = HwordApp.StringManager.GetFormatString("IDS_SBPaneZoomSlider");
                caption.IsChecked = sliderVisible;
            }
        }
        protected override void ForcedUpdate(Hnc.Controls.Widgets.Widget widget)
        {
            this.OnUpdate(widget, 0);
        }
    }
    /// <summary>
    /// Zoom-info entry: covers the zoom decrease, increase and dialog panes. Its check mark comes
    /// from the "ZoomInfo" flag and its caption from IDS_ZoomDlg.
    /// </summary>
    class StatusBarZoomInfoCtxUpdater : HwordUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            Hnc.Controls.Widgets.Button caption = widget as Hnc.Controls.Widgets.Button;
            if (caption != null)
            {
                Hnc.Controls.Views.IView[] targetView =
                {
                    HwordApp.FrameManager.CurrentFrame.StatusBarPanel.Find("IDC_StatusBarZoomDec", true),
                    HwordApp.FrameManager.CurrentFrame.StatusBarPanel.Find("IDC_StatusBarZoomInc", true),
                    HwordApp.FrameManager.CurrentFrame.StatusBarPanel.Find("IDC_StatusBarZoomDlg", true)
                };
                // Starts as true. The loop then replaces it with the "ZoomInfo" flag.
                bool zoomInfoVisible = true;
                if (targetView != null)
                {
                    foreach (Hnc.Controls.Views.IView view in targetView)
                    {
                        zoomInfoVisible = HwordFrameManager.Instance.ActiveFrame.StatusbarManager.GetVisible("ZoomInfo");
                    }
                }
                caption.Caption = HwordApp.StringManager.GetFormatString("IDS_ZoomDlg");
                caption.IsChecked = zoomInfoVisible;
            }
        }
        protected override void ForcedUpdate(Hnc.Controls.Widgets.Widget widget)
        {
            this.OnUpdate(widget, 0);
        }
    }

    /// <summary>
    /// Caps Lock entry: the right-hand caption shows the set or release string in brackets, chosen
    /// from the current state of the key.
    /// </summary>
    class StatusBarCapslockCtxUpdater : HwordUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (widget is Hnc.Controls.Widgets.Button)
            {
                RightCaptionButton caption = widget as RightCaptionButton;

                // Control.IsKeyLocked(Keys.Capital) reports the toggle state of Caps Lock at the
                // moment of the call, not whether the key is held down.
                bool isActiveCaps = Control.IsKeyLocked(System.Windows.Forms.Keys.Capital);
                caption.Caption = HwordApp.StringManager.GetFormatString("IDS_StatusBarCapsLock");


                if (isActiveCaps == true)
                {
                    caption.RightCaption = "[" + HwordApp.StringManager.GetString("IDS_STATUS_SET") + "]";
                }
                else
                {
                    caption.RightCaption = "[" + HwordApp.StringManager.GetString("IDS_STATUS_RELEASE") + "]";

                }

                // The check mark follows the "Capslock" flag, whatever the key state is.
                caption.IsChecked = HwordFrameManager.Instance.ActiveFrame.StatusbarManager.GetVisible("Capslock");
            }

        }
        protected override void ForcedUpdate(Hnc.Controls.Widgets.Widget widget)
        {
            this.OnUpdate(widget, 0);
        }
    }
    /// <summary>
    /// Print-preview page entry: unlike the others, the check mark comes from the pane's own
    /// Visibility and not from the status bar manager.
    /// </summary>
    class PreviewStatusBarInfoCtxUpdater : HwordUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            Hnc.Controls.Views.IView view = HwordApp.FrameManager.CurrentFrame.StatusBarPanel.Find("IDC_PreviewStatusBarInfo", true);
            bool isVisiblity = false;
            if (view != null)
            {
                // Any visibility other than Collapsed counts as visible. When pane
                // IDC_PreviewStatusBarInfo is not found, the entry stays unchecked.
                isVisiblity = view.Visibility == Hnc.Controls.AttrType.Visibility.Collapsed ? false : true;
            }


            RightCaptionButton rightCaptionBtn = widget as RightCaptionButton;
            rightCaptionBtn.Caption = HwordApp.StringManager.GetFormatString("IDS_Page");
            rightCaptionBtn.IsChecked = isVisiblity;


            Hnc.Controls.Widgets.Button button = view as Hnc.Controls.Widgets.Button;
            if (button != null)
            {
                string statusBarInfo = HwordUtil.ParseStatusBarInfo(button.Caption);
                rightCaptionBtn.RightCaption = statusBarInfo;
            }
        }
    }

    /// <summary>
    /// Adds no overrides, so all update behaviour comes from HwordUpdater.
    /// </summary>
    class LayoutUpdater : HwordUpdater
    { }


    /// <summary>
    /// Like LayoutUpdater, the four zoom and fit updaters that follow add no overrides of their
    /// own.
    /// </summary>
    class ZoomWidthUpdater : HwordUpdater
    { }
    class FitPageUpdater : HwordUpdater
    { }

    class ZoomIncUpdater : HwordUpdater
    { }

    class ZoomDecUpdater : HwordUpdater
    { }

    /// <summary>
    /// Status bar Caps Lock indicator: shows a label and its separator only while the key is on and
    /// the pane is enabled.
    /// </summary>
    class StatusBarCapslockUpdater : HwordUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            Hnc.Controls.Widgets.Label label = widget as Hnc.Controls.Widgets.Label;

            bool isActiveCaps = Control.IsKeyLocked(System.Windows.Forms.Keys.Capital);
            bool isVisiblity = HwordFrameManager.Instance.ActiveFrame.StatusbarManager.GetVisible("Capslock");

            // Both conditions must hold. For example, Caps Lock on with the "Capslock" flag off
            // gives Collapsed.
            if (isActiveCaps && isVisiblity != false)
            {
                label.Visibility = Hnc.Controls.AttrType.Visibility.Visible;

            }
            else
            {
                label.Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
            }

            // IDC_StatusBarSeparator5 copies the label's visibility, so the two appear and
            // collapse together.
            Hnc.Controls.Views.IView split = HwordApp.FrameManager.CurrentFrame.StatusBarPanel.Find("IDC_StatusBarSeparator5", true);
            if (split != null)
            {
                split.Visibility = label.Visibility;
            }

        }
    }
}
