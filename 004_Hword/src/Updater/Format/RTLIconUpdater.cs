/*
 * Enables the direction button only when a marker exists, document protection is off and the
 * document is writable. On each update it flips the icon to match the marker's right-to-left
 * state.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Updater.Format
{
	/// <summary>
	/// 插入-灵动图形：从右往左、从左往右
	/// </summary>
	class RTLIconUpdater : HwordUpdater
	{
		protected override bool OnIsEnabled()
		{
            HwordFrame framework = HwordFrameManager.Instance.ActiveFrame;
            HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;
            if (marker == null)
                return false;
            if (marker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState())
                return false;
            bool isReadOnly = framework.Document.GetReadOnlyMode();
            if (isReadOnly)
                return false;
			return true;
		}

        protected override void OnUpdate(Widget widget, int flag)
        {
            base.OnUpdate(widget, flag);
            Button button = widget as Button;
            if (button == null)
                return;
            if (HwordApp.Marker == null)
                return;

            // IsFlip follows IsRTL on every update, so the icon returns to normal as soon as the
            // marker stops reporting right-to-left.
            button.IsFlip = HwordApp.Marker.IsRTL();
        }
	}
}
