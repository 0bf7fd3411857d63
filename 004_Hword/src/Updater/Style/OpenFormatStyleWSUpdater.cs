/*
 * Workspace toggle whose checked state follows the IDC_WS_Style workspace.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;

using Hword;

namespace Hword.Updater.Style
{
    class OpenFormatStyleWSUpdater : HwordWorkspaceCheckedUpdater
    {
        public OpenFormatStyleWSUpdater()
        {
            this.WorkspaceId = "IDC_WS_Style";
        }
    }
}
