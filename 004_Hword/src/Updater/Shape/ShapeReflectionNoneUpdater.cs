/*
 * Only an empty constructor; all behavior comes from ShapeEffectNoneUpdater.
 */
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using HwordAppModule;


namespace Hword.Updater.Shape
{
    internal class ShapeReflectionNoneUpdater : ShapeEffectNoneUpdater
    {
        public ShapeReflectionNoneUpdater()
        {
        }
    }
}
