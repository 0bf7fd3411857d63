/*
 * Only an empty constructor; all behavior comes from HwordUpdater.
 */
using Hnc.Controls.Widgets;


namespace Hword.Updater.Shape
{
    internal class TextFillEmptyUpdater : HwordUpdater
    {
        public TextFillEmptyUpdater()
        {
            
        }
    }
}
