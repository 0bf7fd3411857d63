/*
 * Enables the theme color list only when the active frame has a marker, document protection is off
 * and the document is not read-only. The first failing check returns false.
 */
using Hnc.Controls.Widgets;

namespace Hword.Updater.Format
{
	/// <summary>
	/// 文本-文本轮廓颜色、文本颜色
	/// </summary>
	class ThemeColorListUpdater : HwordUpdater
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
