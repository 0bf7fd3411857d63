/*
 * Points the base workspace-checked updater at the clipboard workspace by its id.
 */
using Hnc.Controls.Views;
using Hword;


namespace Hword.Updater.Edit
{
    class ShowClipBoardWSUpdater : HwordWorkspaceCheckedUpdater
    {
        public ShowClipBoardWSUpdater()
        {
            WorkspaceId = "IDC_ClipboardWorkspace";
        }
    }
}
