/*
 * Checks a none-color option when the parameter set of the chosen type converts to no color info,
 * and unchecks it otherwise. Widgets that are not ICheckable, and a missing UI helper, are left
 * alone.
 */
using Hnc.Controls.Widgets;

namespace Hword.Updater
{
  class HwordNoneColorUpdater : HwordUpdater
  {
    private HwordAppModule.ParameterType parameterType;
    public HwordNoneColorUpdater(HwordAppModule.ParameterType parameterType)
    {
      this.parameterType = parameterType;
    }

    protected virtual HwordAppModule.ParameterType GetParameterType()
    {
      return parameterType;
    }

    protected override void OnUpdate(Widget widget, int flag)
    {

      if (widget == null)
      {
        return;
      }
      HwordAppModule.HwordUIHelper helper = HwordFrame.GetUIHelper();
      if (helper == null)
        return;

      ICheckable Key = widget as ICheckable;
      if (Key == null)
      {
        return;
      }

      HncParameterSetModule.HncParameterSet pset = helper.GetParameterSet(GetParameterType(), -1, -1);
      // The option is checked only when the converted ColorInfo is null.
      Hnc.Controls.Widgets.ColorInfo colorInfo = Hnc.Office.Util.ParameterSetUtil.ToColorInfo(pset);

      if (colorInfo == null)
      {
        Key.IsChecked = true;
        return;
      }
      Key.IsChecked = false;
    }
  }
}
