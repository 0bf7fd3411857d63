/*
 * Binds this workspace view actor to the workspace id "IDC_ChatBot". When an item is about to be
 * shown and its OnBeforeShowVisibilityStatus returns true, the item is set to Collapsed instead. A
 * null item is ignored.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using HncParameterSetModule;
using Hnc.Controls.Widgets;
using static Hnc.Controls.AttrType;

namespace Hword.Actor
{
    internal class OfficeTalkWorkspaceActor : HwordWorkspaceViewActor
    {
        public OfficeTalkWorkspaceActor()
        {
            this.WorkspaceId = "IDC_ChatBot";
        }

        protected override void OnVisibleWorkSpaceItem(WorkspaceItem workspaceitem)
        {
            if (workspaceitem == null)
                return;
            if (workspaceitem.OnBeforeShowVisibilityStatus() == true)
            {
                workspaceitem.VisibilityStatus = Visibility.Collapsed;
            }
        }

    }
}
