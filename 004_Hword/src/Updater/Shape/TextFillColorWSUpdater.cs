/*
 * Binds a color button to the text fill parameter type through the base constructor; nothing else
 * is added.
 */
using Hnc.Controls.Widgets;
using Hnc.Office.Util;


namespace Hword.Updater.Shape
{
    internal class TextFillColorWSUpdater : HwordColorButtonWSUpdater
    {
        public TextFillColorWSUpdater()
            : base((HwordAppModule.ParameterType)HwordAppModule.ParameterType.HWPFRAME_PARAMETERTYPE_TEXT_FILL)
        {
        }
    }
}
