/*
 * Enables the theme font list only when a marker exists, the document is not protected and the
 * document is not read-only. Otherwise it is disabled.
 */
using Hnc.Controls.Widgets;

namespace Hword.Updater.Format
{
	class ThemeFontListUpdater : HwordUpdater
	{
    protected override bool OnIsEnabled()
    {
      HwordFrame framework = HwordFrameManager.Instance.ActiveFrame;
      HwordAppModule.HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;
      if (null == marker)
      {
        return false;
      }
      if (marker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState())
      {
        return false;
      }

      if (framework.Document.GetReadOnlyMode())
      {
        return false;
      }
      return true;
    }
	}
}
