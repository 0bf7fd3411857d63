/*
 * Marks a checkable control as checked only while the workspace item named by WorkspaceId exists
 * in the active frame window and is Visible. A missing frame, window or item, or any other
 * visibility, leaves it unchecked.
 */
using static Hnc.Controls.AttrType;
using Hnc.Controls.Panels;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using HwordAppModule;
using Hword;

namespace Hword.Updater
{
    class HwordWorkspaceCheckedUpdater : HwordCheckableUpdater
    {
        protected string WorkspaceId { get; set; }

        protected override bool OnIsChecked()
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null) { return false; }

            FrameWindow fw = frame.FrameWindow;
            if (fw == null) { return false; }

            WorkspaceItem workspaceItem = fw.WorkspaceManager.Find(this.WorkspaceId, false) as WorkspaceItem;
            if (workspaceItem == null) { return false; }

            if (workspaceItem.VisibilityStatus != Visibility.Visible) { return false; }

            return true;
        }
    }
}
