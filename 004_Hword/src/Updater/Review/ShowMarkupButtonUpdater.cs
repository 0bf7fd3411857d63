/*
 * OnIsEnabled never disables this button, leaving the decision to the base class's other checks.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hword.Updater.Review
{
    class ShowMarkupButtonUpdater : HwordUpdater
    {        
        protected override bool OnIsEnabled()
        {
            return true;
        }
    }
}
