/*
 * Checks the paragraph numbering toggle when IsActivatedNumbering(1) is true and mirrors its icon
 * for right-to-left text. It is enabled only with a marker, no document protection and a writable
 * document.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Updater.Format
{
  class ToggleParaNumberUpdater:HwordUpdater
  {
    /// <summary>
    /// The base OnUpdate is not called; only IsChecked and IsFlip are refreshed, and nothing
    /// changes for a non-Button widget.
    /// </summary>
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
      if (HwordApp.Marker.IsActivatedNumbering(1))
      {
        button.IsChecked = true;
      }
      else
      {
        button.IsChecked = false;
      }
      button.IsFlip = HwordApp.Marker.IsRTL();
    }
    protected override bool OnIsEnabled()
    {
      HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
      HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;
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
