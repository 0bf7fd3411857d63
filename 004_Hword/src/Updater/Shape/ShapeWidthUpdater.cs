/*
 * Adds no members; all behavior comes from HwordNumberEditableUpdater.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;


namespace Hword.Updater.Shape
{
    internal class ShapeWidthUpdater : HwordNumberEditableUpdater
    {
        
    }
}
