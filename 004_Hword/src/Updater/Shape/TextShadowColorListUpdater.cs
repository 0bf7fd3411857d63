/*
 * Binds a color picker to the text shadow color parameter type through the base constructor;
 * nothing else is added.
 */
using Hnc.Controls.Widgets;


namespace Hword.Updater.Shape
{
    internal class TextShadowColorListUpdater : HwordColorPickerUpdater
    {
        public TextShadowColorListUpdater()
            : base((HwordAppModule.ParameterType)HwordAppModule.ParameterType.HWPFRAME_PARAMETERTYPE_TEXT_SHADOW_COLOR)
        {

        }
    }
}
