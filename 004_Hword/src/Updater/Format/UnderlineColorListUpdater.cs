/*
 * Colour-picker updater bound to the text-underline parameter type.
 */
using Hnc.Controls.Widgets;
using Hword;
using HwordAppModule;

namespace Hword.Updater.Format
{
    class UnderlineColorListUpdater : HwordColorPickerUpdater
    {
        public UnderlineColorListUpdater() : base(ParameterType.TYPE_STYLE_TEXT_UNDERLINE) { }
    }
}
