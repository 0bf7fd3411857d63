/*
 * Binds a color picker to the text glow color parameter type through the base constructor; nothing
 * else is added.
 */
namespace Hword.Updater.Shape
{
    using Hnc.Controls.Widgets;

    internal class TextGlowColorListUpdater : HwordColorPickerUpdater
    {
        public TextGlowColorListUpdater() 
            : base((HwordAppModule.ParameterType)HwordAppModule.ParameterType.HWPFRAME_PARAMETERTYPE_TEXT_GLOW_COLOR)
        {

        }
    }
}
