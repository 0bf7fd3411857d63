/*
 * Sets the widget's enabled state only from whether the current launcher is still loading a
 * document, and ties visibility to the same space check as the open button.
 */
using static Hnc.Controls.AttrType;
using Hnc.Controls.Widgets;
using Hnc.Office.Util;

namespace Hword.Updater.Launcher
{
    class LauncherNetfficeSaveUpdater : HwordUpdater
    {
        /// <summary>
        /// Replaces the base OnUpdate entirely, so action-manager enabled and checked state is
        /// never applied to this widget.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            bool enable = true;

            // Launcher 모드에서 문서 로딩 중인 경우 비활성화
            if (HwordApp.FrameManager.CurrentFrame.Launcher.IsAppLoading)
                enable = false;

            widget.IsEnabled = enable;
        }

        protected override void OnVisible(Widget widget)
        {
            base.OnVisible(widget);

            widget.Visibility = !NetfficeUtil.IsVisibleDramezaSpace(widget.Engine.Framework) ? Visibility.Collapsed : Visibility.Visible;
        }
    }
}
