/*
 * Opens the object property workspace and drills into it. It selects the main tab at TabIndex in
 * IDC_ShapeProperty and expands the zone named ZoneId inside that tab. It then optionally selects
 * DetailTabIndex in a nested tab named DetailTabId. Each level stops quietly when it is empty or
 * not found, so subclasses configure only as deep as they need. For example,
 * Chart3DRotationDlgActor sets only TabIndex and ZoneId.
 */
using Hnc.Controls.Widgets;
using String = System.String;
using System;
using static Hnc.Controls.AttrType;
using HncParameterSetModule;
using System.Windows;
using System.Windows.Media;

namespace Hword.Actor
{
    class ObjectPropertyWorkspaceBaseActor : HwordWorkspaceViewActor
    {

        public ObjectPropertyWorkspaceBaseActor() {
            WorkspaceId = "IDC_WORKSPACE_ObjectPropertyDlg";
        }
        /// <summary>
        /// TabIndex is assigned from these members by cast, so each member's ordinal is the tab
        /// position: Shape is 0, ShapeEffect is 1 and Chart3DRotation is 11.
        /// </summary>
        protected enum ObjectPropertyTab
        {
            Shape,
            ShapeEffect,
            Text,
            TextEffect,
            SizeProperty,
            Picture,
            ChartSeriesOption,
            ChartAxisOption,
            ChartAxisDateOption,
            ChartDataLabel,
            ChartDataLegend,
            Chart3DRotation,
        }

        /// <summary>
        /// Defaults to 0, so a subclass that leaves it unset opens the first tab.
        /// </summary>
        protected    int TabIndex { get; set; }
        protected string ZoneId {get; set;}
        protected string DetailTabId {get; set;}
        protected int DetailTabIndex { get; set; }

        protected override void OnSelectTab(Hnc.Controls.Views.WorkspaceItem workspaceitem)
        {
            Hnc.Controls.Views.IView viewObject = workspaceitem.Find("IDC_ShapeProperty", true);
            Tab tab = viewObject as Tab;
            if (tab == null)
            {
                return;
            }

            // The tab is selected before the zone checks, so it changes even when ZoneId is empty
            // or not found.
            tab.SelectedIndex = TabIndex;
            TabItem tabItem = tab.SelectedTabItem;
            if (tabItem == null)
            {
                return;
            }

            if (string.IsNullOrEmpty(ZoneId))
            {
                return;
            }

            // The zone is searched for only inside the selected tab item, not across the whole
            // workspace.
            viewObject = tabItem.Find(ZoneId, true);
            Zone zone = viewObject as Zone;
            if (zone == null)
            {
                return;
            }

            // Zone 펼쳐짐
            zone.IsExpanded = true;

            if (string.IsNullOrEmpty(DetailTabId))
            {
                return;
            }

            // The detail tab is searched for only inside the expanded zone.
            viewObject = zone.Find(DetailTabId, true);
            Tab detailTab = viewObject as Tab;
            if (detailTab == null)
            {
                return;
            }

            // DetailTabIndex defaults to 0, so setting only DetailTabId selects the nested tab's
            // first entry.
            detailTab.SelectedIndex = DetailTabIndex;
        }
    }

}
