/*
 * Declares an updater that adds nothing to the HwordUpdater base behaviour.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Updater.Page
{
    class BreakPageUpdater : HwordUpdater
    {
    }
}
