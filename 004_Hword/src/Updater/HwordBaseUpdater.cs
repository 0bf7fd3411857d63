/*
 * Enables its widgets only when the active document is neither protected nor read-only. It expects
 * an active frame and marker to exist.
 */
namespace Hword.Updater
{
  class HwordBaseUpdater : HwordUpdater
  {
    protected override bool OnIsEnabled()
    {
      
      if (HwordFrameManager.Instance.ActiveFrame.Marker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState())
      {
        return false;
      }

      if (HwordFrameManager.Instance.ActiveFrame.Document.GetReadOnlyMode())
      {
        return false;
      }
      return true;
    }
  }
}
