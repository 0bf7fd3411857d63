/*
 * Toggles the object selection workspace on and off through HwordWorkspaceToggleActor.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;

using Hword.Dlg;

using HncParameterSetModule;

namespace Hword.Actor.Edit
{
    class SelectionDlgActor : HwordWorkspaceToggleActor
    {
        public SelectionDlgActor()
        {
            WorkspaceId = "IDC_ObjectSelection";
        }
    }
}
