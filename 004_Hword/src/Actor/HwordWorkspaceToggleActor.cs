/*
 * Abstract base that turns a workspace view request into a toggle: each call flips the item's
 * visibility instead of only showing it, and a null item is ignored.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using System.Windows;


using Hword;

namespace Hword.Actor
{
    abstract class HwordWorkspaceToggleActor : HwordWorkspaceViewActor
    {
        protected override void OnVisibleWorkSpaceItem(WorkspaceItem workspaceitem)
        {
            if (workspaceitem == null)
            {
                return;
            }

            // Any status other than Show becomes Show, so only a shown item is hidden.
            workspaceitem.VisibilityStatus = ((workspaceitem.VisibilityStatus == AttrType.Visibility.Show) ? AttrType.Visibility.Hide : AttrType.Visibility.Show);
        }
    }
}
