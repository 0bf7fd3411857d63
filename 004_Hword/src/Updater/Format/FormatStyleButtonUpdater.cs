/*
 * Enables the style button only when a marker exists and the selection is not a whole-shape range.
 * The document must also be unprotected and not read-only. The first failing check disables it.
 */
using Hnc.Controls.Widgets;

namespace Hword.Updater.Format
{

  class FormatStyleButtonUpdater : HwordUpdater
  {

    protected override bool OnIsEnabled()
    {
      HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;

      HwordAppModule.HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;
      if (null == marker)
      {
        return false;
      }
      if (HwordAppModule.SelectionType.WholeShapeRange == marker.GetSelectionType())
      {
        return false;
      }

      if (marker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState())
      {
        return false;
      }

      if (activeFrame.Document.GetReadOnlyMode())
      {
        return false;
      }
      return true;
    }
  }

}
