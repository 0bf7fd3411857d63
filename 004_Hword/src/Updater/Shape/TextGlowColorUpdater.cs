/*
 * Binds a color button to the text glow color parameter type through the base constructor; nothing
 * else is added.
 */
using Hnc.Controls.Widgets;
using Hnc.Office.Util;

namespace Hword.Updater.Shape
{
    internal class TextGlowColorUpdater : HwordColorButtonWSUpdater
    {
        public TextGlowColorUpdater():
            base((HwordAppModule.ParameterType)HwordAppModule.ParameterType.HWPFRAME_PARAMETERTYPE_TEXT_GLOW_COLOR)
        {

        }
    }
}
