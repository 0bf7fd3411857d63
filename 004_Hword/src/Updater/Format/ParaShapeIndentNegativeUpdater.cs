/*
 * Calls the base update, then mirrors the negative indent button for right-to-left text. It skips
 * non-Button widgets and a missing marker.
 */
using Hnc.Controls.Widgets;

namespace Hword.Updater.Format
{
	class ParaShapeIndentNegativeUpdater : HwordUpdater
	{
    protected override void OnUpdate(Widget widget, int flag)
    {
      base.OnUpdate(widget, flag);
      Button button = widget as Button;
      if (button == null)
        return;
      if (HwordApp.Marker == null)
        return;
      button.IsFlip = HwordApp.Marker.IsRTL();
    }
	}
}
