/*
 * Binds a color button to the text shadow color parameter type through the base constructor;
 * nothing else is added.
 */
using Hnc.Controls.Widgets;
using HncParameterSetModule;

namespace Hword.Updater.Shape
{
    internal class TextShadowColorUpdater : HwordColorButtonWSUpdater
    {
        public TextShadowColorUpdater()
            : base((HwordAppModule.ParameterType)HwordAppModule.ParameterType.HWPFRAME_PARAMETERTYPE_TEXT_SHADOW_COLOR)
        {

        }
    }
}
