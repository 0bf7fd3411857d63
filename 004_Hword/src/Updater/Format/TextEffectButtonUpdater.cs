/*
 * Decides whether the text effect button is enabled. After the marker, protection and read-only
 * checks, it rejects line shapes and math content. It then allows only a selected shape containing
 * a textbox, a whole or multiple text range, or a caret on an inline shape.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Updater.Format
{
  class TextEffectButtonUpdater : HwordUpdater
  {
    protected override bool OnIsEnabled()
    {
      HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
      HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;
      if (marker == null)
        return false;

      if (marker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState())
        return false;

      bool isReadOnly = activeFrame.Document.GetReadOnlyMode();
      if (isReadOnly)
        return false;

      if (marker.IsLineShapeType())
        return false;

      if (marker.IsInMathContainer() || marker.IsOnlyMathSelection())
        return false;

      SelectionType type = marker.GetSelectionType();
      if (type == SelectionType.Selection && marker.HasTextboxInSeletedShape())
        return true;

      if (marker.GetSelectionType() == SelectionType.WholeTextRange || marker.GetSelectionType() == SelectionType.TextRanges)
        return true;

      if (type == SelectionType.Position && marker.IsInlineShape())
        return true;
      
      // Every other case falls through to disabled: for example WholeShapeRange, a Selection
      // without a textbox, or a Position that is not on an inline shape.
      return false;
    }
  }
}
