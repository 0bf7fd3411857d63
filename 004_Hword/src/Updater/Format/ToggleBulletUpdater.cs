/*
 * Keeps the bullet toggle in step with the marker. The button is checked when
 * IsActivatedNumbering(0) is true, and its icon follows right-to-left direction. It is enabled
 * only with a marker, no protection and a writable document.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Updater.Format
{
  class ToggleBulletUpdater : HwordUpdater
  {
    protected override void OnUpdate(Widget widget, int flag)
    {
      Button button = widget as Button;
      if (button == null)
      {
        return;
      }
      if (HwordApp.Marker == null)
      {
        return;
      }
      if (HwordApp.Marker.IsActivatedNumbering(0))
      {
        button.IsChecked = true;
      }
      else
      {
        button.IsChecked = false;
      }
      // The icon flip reads the active frame's marker, not HwordApp.Marker, which is the one
      // checked for null above.
      HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
      HwordMarkerProxy marker = frame.Marker;
      button.IsFlip = marker.IsRTL();
    }
    protected override bool OnIsEnabled()
    {
      HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
      HwordMarkerProxy marker = frame.Marker;
      if(marker == null)
        return false;
      if (marker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState())
        return false;
      bool isReadOnly = frame.Document.GetReadOnlyMode();
      if (isReadOnly)
        return false;
      return true;
    }
  }
}
