/*
 * Binds a color button to the text color frame property through the base constructor; nothing else
 * is added.
 */
namespace Hword.Updater.Shape
{
    using Hnc.Controls.Widgets;
    using HncParameterSetModule;
    using Hword.Util;


    internal class TextFillColorUpdater : HwordColorButtonUpdater
    {
        public TextFillColorUpdater()
            : base(HwordDefine.Default.FrameProperty.PROPERTY_TEXT_COLOR)
        {

        }
    }
}
