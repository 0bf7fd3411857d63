/*
 * Enables the paragraph number button only when a marker exists, the document is not protected and
 * the document is not read-only. Any failing check returns false.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Updater.Format
{
  class ParaNumberButtonUpdater:HwordUpdater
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
  }
}
