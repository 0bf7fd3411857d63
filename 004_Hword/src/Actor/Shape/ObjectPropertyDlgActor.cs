/*
 * Only sets WorkspaceId to IDC_WORKSPACE_ObjectPropertyDlg at construction; everything else comes
 * from HwordWorkspaceViewActor.
 */
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;

namespace Hword.Actor.Shape
{
    class ObjectPropertyDlgActor : HwordWorkspaceViewActor
    {
        public ObjectPropertyDlgActor()
        {
            WorkspaceId = "IDC_WORKSPACE_ObjectPropertyDlg";
        }
    }
}
