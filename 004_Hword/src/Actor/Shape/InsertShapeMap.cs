using System.Collections.Generic;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using HncPropertyModule;
using HwordAppModule;

namespace Hword.Actor.Shape
{
    /// <summary>
    /// 도형 인덱스 맵 클래스
    /// </summary>
    class InsertShapeMap
    {
        /// <summary>
        /// Maps a gallery control id to its group number. The numbers index the counts in
        /// GetGroupStartPos.
        /// </summary>
        private static Dictionary<string, int> shapeMap = null;

        static InsertShapeMap()
        {
            shapeMap = new Dictionary<string, int>();

            //string에 대응하는 int값은 도형 컨트롤 전체에서 몇번째 도형컨트롤인지를 나타낸다
            //모두 0에서 시작할 수 있도록만 설정하면 됨
            shapeMap.Add("IDC_LineShape", 0);
            shapeMap.Add("IDC_RectShape", 1);
            shapeMap.Add("IDC_BaseShape", 2);
            shapeMap.Add("IDC_BlockArrowShape", 3);
            shapeMap.Add("IDC_MathShape", 4);
            shapeMap.Add("IDC_FlowChartShape", 5);
            shapeMap.Add("IDC_StarShape", 6);
            shapeMap.Add("IDC_CalloutShape", 7);
            shapeMap.Add("IDC_ExecuteButtonShape", 8);
        }

        public static Dictionary<string, int> GetMap()
        {
            return shapeMap;
        }

        /// <summary>
        /// 도형 그룹 인덱스 번호
        /// </summary>
        /// <param name="groupIndex"></param>
        /// <returns></returns>
        public static int GetGroupStartPos(int groupIndex)
        {
            // Any group index outside 0 to 8 gives offset 0.
            if (0 > groupIndex || groupIndex > 8)
            {
                return 0;
            }

            // These are the number of shapes in each group, in group order. The result is the sum
            // of all groups before this one, so group 3 starts at 12+9+50=71.
            int[] groupCount = { 12, 9, 50, 32, 6, 28, 20, 16, 12 };
            int startPos = 0;
            for (int i = 0; i < groupIndex; i++)
            {
                startPos += groupCount[i];
            }

            return startPos;
        }
    }
}
