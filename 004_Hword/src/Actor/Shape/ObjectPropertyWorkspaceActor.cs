/*
 * Uses the same workspace id as ObjectPropertyDlgActor, and its OnSelectTab override resets the
 * IDC_ShapeProperty Tab inside the workspace item to its first page, doing nothing if that view is
 * not a Tab.
 */
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;

namespace Hword.Actor.Shape
{
    class ObjectPropertyWorkspaceActor : HwordWorkspaceViewActor
    {
        public ObjectPropertyWorkspaceActor()
        {
            WorkspaceId = "IDC_WORKSPACE_ObjectPropertyDlg";
        }
        protected override void OnSelectTab(WorkspaceItem workspaceitem)
        {
            IView objectPropertyView = workspaceitem.Find("IDC_ShapeProperty", true);
            Tab tab = objectPropertyView as Tab;
            if (tab == null)
                return;
            tab.SelectedIndex = 0;
        }
    }
}
