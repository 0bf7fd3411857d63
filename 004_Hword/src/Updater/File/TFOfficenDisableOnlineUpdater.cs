/*
 * Adds nothing to CollapseTFOfficeUpdater; it inherits that updater's TFOffice visibility test.
 */
using Hword;
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hword.Updater.File
{
    class TFOfficenDisableOnlineUpdater : CollapseTFOfficeUpdater
    {
        public TFOfficenDisableOnlineUpdater()
        {

        }
    }
}
