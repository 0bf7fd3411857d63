/*
 * Visibility updaters built on CollapseDisableOnlineServiceUpdater; each overrides IsVisible with
 * a test of framework option flags.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hword.Updater
{
    class CollapseTFOfficeUpdater : CollapseDisableOnlineServiceUpdater, IOptionalVisibility
    {
        public override bool IsVisible(Widget widget)
        {
            // Visible unless the TFOffice option is set.
            return HwordApp.Framework.IsOption("TFOffice") == false;
        }
    }

    class CollapseDisableOnlineAndTFOfficeUpdater : CollapseDisableOnlineServiceUpdater, IOptionalVisibility
    {
        public override bool IsVisible(Widget widget)
        {
            // Collapsed only when TFOffice and DisableOnlineService are both set; either option
            // alone keeps it visible.
            return (HwordApp.Framework.IsOption("TFOffice") == false || HwordApp.Framework.IsOption("DisableOnlineService")  == false);
        }
    }

    class CollapseDisableOnlineOrTFOfficeUpdater : CollapseDisableOnlineServiceUpdater, IOptionalVisibility
    {
        public override bool IsVisible(Widget widget)
        {
            // Visible only when neither option is set; either one collapses it.
            return (HwordApp.Framework.IsOption("TFOffice") == false && HwordApp.Framework.IsOption("DisableOnlineService") == false);
        }
    }

    class CollapseDisableOnlineOrUsesPaidTransUpdater : CollapseDisableOnlineServiceUpdater, IOptionalVisibility
    {
        public override bool IsVisible(Widget widget)
        {
            // Same rule as above, with DisableUsesPaidTrans in place of TFOffice.
            return (HwordApp.Framework.IsOption("DisableUsesPaidTrans") == false && HwordApp.Framework.IsOption("DisableOnlineService") == false);
        }
    }
}
