/*
 * Binds a color picker to the text outline parameter type through the base constructor; nothing
 * else is added.
 */
namespace Hword.Updater.Shape
{
    using Hnc.Controls.Widgets;

    internal class TextOutlineColorListUpdater : HwordColorPickerUpdater
    {
        public TextOutlineColorListUpdater() 
            : base((HwordAppModule.ParameterType)HwordAppModule.ParameterType.HWPFRAME_PARAMETERTYPE_TEXT_OUTLINE) 
        {
           
        }
    }
}
