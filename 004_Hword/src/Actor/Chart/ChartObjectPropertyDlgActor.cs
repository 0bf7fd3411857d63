/*
 * Opens the IDC_WORKSPACE_ObjectPropertyDlg workspace. When a tab is selected, it moves the
 * IDC_ShapeProperty tab control to the first visible tab at index 5 or later.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Office;


namespace Hword.Actor.Chart
{
    class ChartObjectPropertyDlgActor : HwordWorkspaceViewActor
    {
        public ChartObjectPropertyDlgActor()
        {
            WorkspaceId = "IDC_WORKSPACE_ObjectPropertyDlg";
        }
        
        protected override void OnSelectTab(WorkspaceItem workspaceitem)
        {
            IView viewControl = workspaceitem.Find("IDC_ShapeProperty");
            Tab tabControl = viewControl as Tab;
            if (tabControl == null)
            {
                return;
            }

            // Tabs before index 5 are never chosen. If none from index 5 on is visible, the
            // current selection stays as it is.
            int startIndex = 5;
            for (int i = startIndex; i < tabControl.Children.Count; ++i)
            {
                if (tabControl.Children[i].Visibility == AttrType.Visibility.Visible)
                {
                    tabControl.SelectedIndex = i;
                    break;
                }
            }
        
        }

    }
}
