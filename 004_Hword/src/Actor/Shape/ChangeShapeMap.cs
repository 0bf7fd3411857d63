/*
 * Maps shape group control ids to group indexes 0 to 7 and turns a group index plus an item index
 * into one flat index across all groups. GetGroupStartPos sums the fixed sizes of the groups
 * before the requested one, and GetMergedIndex adds the item index to that start.
 */
using System.Collections.Generic;

namespace Hword.Actor.Shape
{
    class ChangeShapeMap
    {
        /// <summary>
        /// Filled once by the static constructor; GetMap returns this same instance, so a change
        /// made by one caller is seen by every later caller.
        /// </summary>
        static Dictionary<string, int> shapeMap;

        static ChangeShapeMap()
        {
            shapeMap = new Dictionary<string, int>();
            shapeMap.Add("IDC_RectShape", 0);
            shapeMap.Add("IDC_BaseShape", 1);
            shapeMap.Add("IDC_BlockArrowShape", 2);
            shapeMap.Add("IDC_MathShape", 3);
            shapeMap.Add("IDC_FlowChartShape", 4);
            shapeMap.Add("IDC_StarShape", 5);
            shapeMap.Add("IDC_CalloutShape", 6);
            shapeMap.Add("IDC_ExecuteButtonShape", 7);
        }

        public static Dictionary<string, int> GetMap()
        {
            return shapeMap;
        }

        /// <summary>
        /// Returns -1 for a group outside 0 to 7, but the item index is not range-checked. Example:
        /// group 2, item 5 gives 9 + 48 + 5 = 62.
        /// </summary>
        public static int GetMergedIndex(int groupIndex, int itemIndex)
        {
            if (groupIndex < 0 || groupIndex >= 8) {
                return -1;
            }

            return GetGroupStartPos(groupIndex) + itemIndex;
        }

        public static int GetGroupStartPos(int groupIndex)
        {
            // An out-of-range group gives a start of 0 here, unlike the -1 from GetMergedIndex.
            if (groupIndex < 0 || groupIndex >= 8) {
                return 0;
            }

            int[] shapeCnt = { 9, 48, 32, 6, 28, 20, 16, 12 };
            int groupStart = 0;
            // Adds the sizes of groups 0 through groupIndex-1, so group 0 starts at 0 and group 3
            // at 9 + 48 + 32 = 89.
            for (int i = 0; i < groupIndex; i++) {
                groupStart += shapeCnt[i];
            }
            return groupStart;
        }
    }
}
