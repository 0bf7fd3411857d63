/*
 * Selects an item in one of three shadow galleries. The UI helper reports the current shadow as a
 * pair: the value names the gallery kind and the key is the item within it. Only the gallery whose
 * id matches that kind shows the key as selected. Chart selections read the chart shadow pair and
 * all others read the shape shadow pair.
 */
using Hnc.Controls.Widgets;
using System;
using System.Collections.Generic;
using HwordAppModule;

namespace Hword.Updater.Shape
{
    class ShapeShadowListUpdater : HwordSelectEditableUpdater
    {
        protected override int OnGetSelectedIndex(string id)
        {
            if (null == id)
            {
                return -1;
            }

            HwordUIHelper helper = Hword.HwordFrame.GetUIHelper();
            if (null == helper)
            {
                return -1;
            }
            // Starts as (-1, -1) and is always overwritten by the switch below.
            KeyValuePair<int, int> groupIndexAndItemIndex = new KeyValuePair<int, int>(-1, -1);

  			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (null == frame)
            {
                return -1;
            }
            HwordMarkerProxy marker = frame.Marker;
            SelectionType type = marker.GetSelectionType();
            switch (type)
            {
                case SelectionType.seChart:
                    groupIndexAndItemIndex = helper.GetChartShapeShadowIndex();
                    break;
                default:
                    groupIndexAndItemIndex = helper.GetShapeShadowIndex();
                    break;
            }

            int groupIndex = groupIndexAndItemIndex.Key;
            int itemIndex = groupIndexAndItemIndex.Value;
            int selectedIndex = -1;
            int tmpItemIndex = -1;
            // The outer, inner and perspective ids map to kinds 0, 1 and 2. Any other id keeps -1.
            if (id.Equals(HwordApp.HwordIDStringDefine.IDC_OuterShadow))
            {
                tmpItemIndex = 0;
            }
            else if (id.Equals(HwordApp.HwordIDStringDefine.IDC_InnerShadow))
            {
                tmpItemIndex = 1;
            }
            else if (id.Equals(HwordApp.HwordIDStringDefine.IDC_PerspectiveShadow))
            {
                tmpItemIndex = 2;
            }

            // Example: the inner-shadow list with a reported pair (4, 1) selects item 4, while the
            // outer list gets -1 for the same pair. An unmatched id selects the key only when the
            // reported kind is also -1.
            if (itemIndex == tmpItemIndex)
            {
                selectedIndex = groupIndex;
            }

            return selectedIndex;
        }
    }
}
