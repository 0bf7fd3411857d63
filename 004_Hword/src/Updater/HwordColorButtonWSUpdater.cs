/*
 * Refreshes a color button from the parameter set of a chosen type. The caption shows whether the
 * color is automatic or explicit, and the color info is tagged with the current color scheme.
 * Subclasses pick the parameter type through the constructor or by overriding GetParameterType.
 */
using Hnc.Controls.Widgets;

namespace Hword.Updater
{
  abstract class HwordColorButtonWSUpdater : HwordUpdater
  {
    private HwordAppModule.ParameterType parameterType;

    public HwordColorButtonWSUpdater(HwordAppModule.ParameterType parameterType)
    {
      this.parameterType = parameterType;
    }

    protected virtual HwordAppModule.ParameterType GetParameterType()
    {
      return parameterType;
    }
    protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
    {
      if (widget == null)
      {
        return;
      }
      HwordAppModule.HwordUIHelper helper = HwordFrame.GetUIHelper();
      if (helper == null)
        return;
      Hnc.Controls.Widgets.ColorButton btnFontColor = widget as Hnc.Controls.Widgets.ColorButton;
      if (btnFontColor == null)
        return;
      HncParameterSetModule.HncParameterSet pset = helper.GetParameterSet(GetParameterType(), -1,-1);
      if (pset == null)
      {
        // With no parameter set, both the caption and the color are cleared so the button shows no
        // stale value.
        btnFontColor.Caption = "";
        btnFontColor.ColorInfo = null;
        return;
      }
      btnFontColor.Caption = HwordApp.StringManager.GetString("IDS_Auto", false);
      Hnc.Controls.Widgets.ColorInfo colorInfo = null;

      // When field 0 equals 12, the Auto caption stays and there is no color info. Any other value
      // switches to the Color caption and converts the set into a ColorInfo.
      if (pset.GetUInt(0) != 12)
      {
        btnFontColor.Caption = HwordApp.StringManager.GetString("IDS_Color", false);
        colorInfo = Hnc.Office.Util.ParameterSetUtil.ToColorInfo(pset);
      }
      HncParameterSetModule.HncParameterSet colorSchemePset
        = helper.GetParameterSet(HwordAppModule.ParameterType.ColorScheme, -1, -1);
      if (colorSchemePset != null)
      {
        Hnc.Controls.Widgets.ColorScheme referenceColorScheme = Hnc.Office.Util.ParameterSetUtil.ToColorScheme(colorSchemePset);
        if (colorInfo != null)
        {
          colorInfo.ColorSchemeRef = referenceColorScheme;
        }
      }
      btnFontColor.ColorInfo = colorInfo;
    }
  }
}
