/*
 * Keeps the shape-insertion lists in step with the application. OnInit fills the recent-shapes
 * list from the recent manager's (group, item) pairs. Each pair is turned into a caption and image
 * through the data source that GetDataSource names for its group. OnGetSelectedIndex marks the
 * current shape only in the gallery whose id maps to the shape's group, and the recent list never
 * shows a selection.
 */
using Hnc.Controls.Widgets;
using System;
using System.Collections.Generic;
using System.Linq;
using HwordAppModule;
using Hnc.Controls;

namespace Hword.Updater.Shape
{
    class InsertShapeListUpdater : HwordSelectEditableUpdater
    {
        protected override void OnInit(Widget widget)
        {
            base.OnInit(widget);

            List list = widget as List;
            if (null == list)
            {
                return;
            }

            // Only the recent list gets extra work here. Every other list id stops after the base
            // call.
            if (list.Id == HwordApp.HwordIDStringDefine.IDC_Recent)
            {
                List<KeyValuePair<int, int>> groupIndexAndItemIndex = HwordApp.RecentManager.GetShapes("Hword");
                // When the counts differ, the list is cleared and rebuilt from the pairs. When
                // they match, each existing item's caption, image and both indices are rewritten
                // in place, position by position.
                if (list.ItemsCount != groupIndexAndItemIndex.Count)
                {
                    list.RemoveAll();
                    foreach (var tmp in groupIndexAndItemIndex)
                    {
                        // Each pair's key chooses the data source by group, and its value indexes
                        // the item inside that source.
                        string dataName = GetDataSource(tmp.Key);
                        DataSource ds = HwordApp.DataSourceManager.GetAt(dataName);
                        Data data = ds.GetAt(tmp.Value);
                        list.AddItem(new RecentData(data.Caption, data.Image,tmp.Key,tmp.Value));
                    }
                }
                else
                {
                    for(int i=0;i<groupIndexAndItemIndex.Count;++i)
                    {
                        string dataName = GetDataSource(groupIndexAndItemIndex[i].Key);
                        DataSource ds = HwordApp.DataSourceManager.GetAt(dataName);
                        Data data = ds.GetAt(groupIndexAndItemIndex[i].Value);
                        list.GetItemAt(i).Caption = data.Caption;
                        list.GetItemAt(i).Image = data.Image;
                        (list.GetItemAt(i) as RecentData).GroupIndex = groupIndexAndItemIndex[i].Key;
                        (list.GetItemAt(i) as RecentData).ItemIndex = groupIndexAndItemIndex[i].Value;
                       
                    }
                }
            }
        }

        /// <summary>
        /// Maps a group index to one of eight data-source names. An index below 0 or beyond the
        /// last entry falls back to the first name, so -1 and 9 both give the same name as 0.
        /// </summary>
        private string GetDataSource(int groupIndex)
        {
            string[] dataSourceStrs = new string[]
            {
                "IDD_HwordLineShape",
                "IDD_RectShape",
                "IDD_BaseShape",
                "IDD_BlockArrowShape",
                "IDD_MathShape",
                "IDD_FlowChartShape",
                "IDD_StarShape",
                "IDD_CalloutShape"
            };

            if(groupIndex<0||dataSourceStrs.Length<=groupIndex)
            {
                return dataSourceStrs[0];
            }
            return dataSourceStrs[groupIndex];
        }

        protected override int OnGetSelectedIndex(string id)
        {
            if(null==id)
            {
                return -1;
            }
            HwordUIHelper helper = Hword.HwordFrame.GetUIHelper();
            if (null == helper)
                return -1;
            // The recent list is rebuilt rather than highlighted, so it always returns -1.
            if (id == HwordApp.HwordIDStringDefine.IDC_Recent)
            {
                return -1;
            }
            else
            {
                // Example: if the helper reports (2, 5) and the map sends this list id to group 2,
                // item 5 is selected. A list mapped to another group, or an id missing from the
                // map, gets -1.
                KeyValuePair<int, int> groupIndexAndItemIndex = helper.GetCurrentAddShapeUIIndex();
                int groupIndex = groupIndexAndItemIndex.Key;
                int itemIndex = groupIndexAndItemIndex.Value;
                int selectedIndex = -1;
                int tmpGroupIndex = -1;
                bool res =Hword.Actor.Shape.InsertShapeMap.GetMap().TryGetValue(id, out tmpGroupIndex);
                if (res && groupIndex == tmpGroupIndex)
                {
                    selectedIndex = itemIndex;;
                }
                return selectedIndex;
            }

        }

    }
}
