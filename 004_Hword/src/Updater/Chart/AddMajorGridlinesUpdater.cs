/*
 * Declares an updater that adds no members to the HwordUpdater base behavior.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword.Updater.Chart
{
    class AddMajorGridlinesUpdater : HwordUpdater
    {
    }
}
