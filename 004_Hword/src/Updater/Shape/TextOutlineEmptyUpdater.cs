/*
 * Only an empty constructor; all behavior comes from HwordUpdater.
 */
using Hnc.Controls.Widgets;
using HwordAppModule;


namespace Hword.Updater.Shape
{
    internal class TextOutlineEmptyUpdater : HwordUpdater
    {
        public TextOutlineEmptyUpdater()
        {

        }
    }
}
