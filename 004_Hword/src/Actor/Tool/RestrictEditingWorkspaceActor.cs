/*
 * Toggles the workspace whose id, IDC_WORKSPACE_RestrictEditing, is set at construction. It fails
 * early when no active frame exists; otherwise the base toggle's result is returned.
 */
using Hnc.Controls;
using Hnc.Controls.Manager;

namespace Hword.Actor.Tool
{
    internal class RestrictEditingWorkspaceActor : HwordWorkspaceToggleActor
    {
        public RestrictEditingWorkspaceActor()
        {
            WorkspaceId = "IDC_WORKSPACE_RestrictEditing";
        }

        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null )
                return false;

            bool ok = base.OnRun(args);

            return ok;
        }
    }
}
