/*
 * Workspace toggle whose checked state follows the IDC_Background workspace.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;

using Hword;
using HwordAppModule;

namespace Hword.Updater.Page
{
    class BackgroundWorkspaceToggleUpdater : HwordWorkspaceCheckedUpdater
    {
        public BackgroundWorkspaceToggleUpdater()
        {
            this.WorkspaceId = "IDC_Background";
        }
    }
}
