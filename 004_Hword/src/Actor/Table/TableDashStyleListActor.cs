/*
 * Turns a list selection into engine properties. The first class sends the selected index as
 * property 11, and then sends a second value, chosen through a fixed table, as property 14. The
 * second class sends the selected index straight as property 14.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using HwordDefine;

namespace Hword.Actor.Table
{
    class TableDashStyleListActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            List list = args.Sender as List;
            if (list == null)
            {
                return false;
            }

            int nPenType = list.SelectedIndex;   // 线型 nPenType

            HwordApp.Instance.EngineSiteProxy.SetProperty(11u, nPenType);

            int nDashStyle = -1;
            // Indexes 0 to 7, 14 to 16, 22 and 23 give 1. Indexes 8 to 10 give 2, 11 to 13 give 6,
            // 17 to 19 give 0, and 20 and 21 give 3. For example, index 9 sends 2.
            switch (nPenType)
            {
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 14:
                case 15:
                case 16:
                case 22:
                case 23:
                    nDashStyle = 1;
                    break;
                case 8:
                case 9:
                case 10:
                    nDashStyle = 2;
                    break;
                case 11:
                case 12:
                case 13:
                    nDashStyle = 6;
                    break;
                case 17:
                case 18:
                case 19:
                    nDashStyle = 0;
                    break;
                case 20:
                case 21:
                    nDashStyle = 3;
                    break;
            }

            // Any other index, negative ones included, leaves -1 and skips property 14, even
            // though property 11 was already sent above.
            if (nDashStyle != -1)
            {
                HwordApp.Instance.EngineSiteProxy.SetProperty(14u, nDashStyle);    // 虚实 nDashStyle
            }

            return true;
        }
    }

    class TablePenWidthStyleListActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            List list = args.Sender as List;
            if (list == null)
            {
                return false;
            }

            // No mapping is applied here: index 3 is sent as 3.
            int nWidth = list.SelectedIndex;
            HwordApp.Instance.EngineSiteProxy.SetProperty(14u, nWidth);    // 粗细 nWidth

            return true;
        }
    }
}
