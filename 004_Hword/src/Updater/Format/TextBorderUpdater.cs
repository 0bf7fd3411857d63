/*
 * Sets the button's checked state from whether the current text has borders. The base OnUpdate is
 * not called, so only IsChecked is refreshed here.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Updater.Format
{
  class TextBorderUpdater:HwordUpdater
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
      if (HwordApp.Marker.IsSetTextBorders())
      {
        button.IsChecked = true;
      }
      else
      {
        button.IsChecked = false;
      }
    }
  }
}
