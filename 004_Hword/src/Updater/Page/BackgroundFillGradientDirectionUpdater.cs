/*
 * Gradient-direction list updater for the page background; it only overrides the action id.
 */
using Hnc.Controls.Widgets;
using Hword;
using HwordAppModule;
using HwordDefine;

namespace Hword.Updater.Page
{
    class BackgroundFillGradientDirectionUpdater : Shape.FillGradationListUpdater
    {
        protected override int OnGetActionId()
        {
            return 54420;
        }
    }
}
