/*
 * Binds a color picker to the text fill parameter type through the base constructor; nothing else
 * is added.
 */
using Hnc.Controls.Widgets;


namespace Hword.Updater.Shape
{
    internal class TextFillColorListUpdater : HwordColorPickerUpdater
    {
        public TextFillColorListUpdater()
            : base((HwordAppModule.ParameterType)HwordAppModule.ParameterType.HWPFRAME_PARAMETERTYPE_TEXT_FILL) 
        {
           
        }
    }
}
