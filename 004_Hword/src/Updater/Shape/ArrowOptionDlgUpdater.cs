/*
 * Declares an updater that adds nothing to the HwordUpdater base behaviour.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;
using HncParameterSetModule;

namespace Hword.Updater.Shape
{
    class ArrowOptionDlgUpdater : HwordUpdater
    {
    }
}
