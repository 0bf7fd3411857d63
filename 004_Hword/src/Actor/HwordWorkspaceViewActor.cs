/*
 * Shows a workspace pane of the active frame. It finds the item named by WorkspaceId in the
 * frame's workspace manager, makes it visible, then lets subclasses pick a tab within it. A
 * missing frame, window, manager or item ends the run with false. Subclasses set WorkspaceId, as
 * ObjectPropertyWorkspaceBaseActor does in its constructor.
 */
using HncParameterSetModule;
using Hnc.Controls.Widgets;

namespace Hword.Actor {
    abstract class HwordWorkspaceViewActor : HwordFrameActor {
        protected string WorkspaceId { get; set; }

        protected override bool OnRun(Hnc.Controls.RunEventArgs args)
        {
            HwordFrame focusFrame = HwordFrameManager.Instance.ActiveFrame;
            if (focusFrame == null)
            {
                return false;
            }

            Hnc.Controls.Views.FrameWindow frameWindow = focusFrame.FrameWindow;
            if (frameWindow == null || frameWindow.WorkspaceManager == null)
            {
                return false;
            }

            Hnc.Controls.Views.WorkspaceItem workspaceItem =
                frameWindow.WorkspaceManager.Find(WorkspaceId, false) as Hnc.Controls.Views.WorkspaceItem;
            if (workspaceItem == null)
            {
                return false;
            }

            // Visibility is set before tab selection, so subclasses select within an item that is
            // already shown.
            OnVisibleWorkSpaceItem(workspaceItem);

            OnSelectTab(workspaceItem);

            return true;
        }

        /// <summary>
        /// Also guards against null so that subclasses calling it directly cannot fail.
        /// </summary>
        protected virtual void OnVisibleWorkSpaceItem(Hnc.Controls.Views.WorkspaceItem workspaceitem) {
            if (workspaceitem == null) {
                return;
            }

            workspaceitem.VisibilityStatus = Hnc.Controls.AttrType.Visibility.Visible;
        }

        /// <summary>
        /// Empty by default, so a plain workspace actor only shows the item.
        /// </summary>
        protected virtual void OnSelectTab(Hnc.Controls.Views.WorkspaceItem workspaceitem) {
        }
    }
}
