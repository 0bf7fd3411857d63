/*
 * Only an empty constructor; all behavior comes from ShapeEffectNoneUpdater.
 */
using Hnc.Controls.Widgets;


namespace Hword.Updater.Shape
{
    internal class TextGlowNoneUpdater : ShapeEffectNoneUpdater
    {
        public TextGlowNoneUpdater()
        {
        }
    }
}
