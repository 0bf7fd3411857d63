/*
 * Holds the enable rules for the text layout button and, nested inside it, for paragraph
 * alignment. Both require a marker and an unprotected, writable document, then differ on selection
 * type. Layout allows text ranges, shapes with a textbox and inline shapes at the caret, while
 * alignment refuses both shape selection types.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Updater.Format
{
  /// <summary>
  /// 文本-文本板式按钮
  /// </summary>
  class TextLayoutButtonUpdater : HwordUpdater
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

      SelectionType type = marker.GetSelectionType();

      if (type == SelectionType.WholeShapeRange)
        return false;

      if (type == SelectionType.Selection && !marker.HasTextboxInSeletedShape())
        return false;

      // At a plain caret position, the button is enabled only on an inline shape; text ranges and
      // other types reach the final true.
      if (type == SelectionType.Position)
      {
        if (marker.IsInlineShape())
          return true;
        return false;
      }

      return true;
    }

    /// <summary>
    /// 另一种方式，指明子menu
    /// </summary>
    class ParaAlignUpdater : HwordUpdater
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
        // ParaAlignUpdater rejects WholeShapeRange and Selection alike; every other selection type
        // returns true.
        if (marker.GetSelectionType() == SelectionType.WholeShapeRange)
          return false;
        if (marker.GetSelectionType() == SelectionType.Selection)
          return false;
        return true;
      }
    }
  }
}
