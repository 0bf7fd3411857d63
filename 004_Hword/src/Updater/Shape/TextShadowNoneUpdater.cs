using Hnc.Controls.Widgets;


namespace Hword.Updater.Shape
{
    /// <summary>
    /// Text shadow "none" button; all behaviour is inherited.
    /// </summary>
    internal class TextShadowNoneUpdater : ShapeEffectNoneUpdater
    {
        public TextShadowNoneUpdater()
        {

        }
    }
}
