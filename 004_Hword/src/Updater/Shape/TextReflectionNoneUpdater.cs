/*
 * Only an empty constructor; all behavior comes from ShapeEffectNoneUpdater.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Updater.Shape
{
    internal class TextReflectionNoneUpdater : ShapeEffectNoneUpdater
    {
        public TextReflectionNoneUpdater()
        {
        }
    }
}
