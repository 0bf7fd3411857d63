/*
 * Drives two owner-drawn lists of 173×25 series color swatches told apart by id: "IDC_MixColor" is
 * group 0 with 4 items and "IDC_SingleColor" is group 1 with 12. The UI helper reports one
 * selected group and index, and only the list whose group matches shows that selection.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using HwordAppModule;

namespace Hword.Updater.Chart
{
    internal class ChartSeriesColorListUpdater : HwordListOwnerDrawUpdater
    {
        public ChartSeriesColorListUpdater()
        {
            ImageWidth = 173;
            ImageHeight = 25;
        }

        protected override void OnInitList(List list)
        {
            base.OnInitList(list);

            // RowCount is set to the item count, for example 4 for IDC_MixColor.
            list.RowCount = OnGetItemCount(list.Id);
        }

        protected override int OnGetItemCount(string id)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return 0;
            }

            if (id == "IDC_MixColor")
            {
                return 4;
            }
            else if (id == "IDC_SingleColor")
            {
                return 12;
            }

            return 0;
        }

        protected override int OnGetGroupIndex(string id)
        {
            if (id == "IDC_MixColor")
            {
                return 0;
            }
            else if (id == "IDC_SingleColor")
            {
                return 1;
            }

            // Any other id falls into group 0, sharing it with IDC_MixColor.
            return 0;
        }

        protected override int OnGetSelectedIndex(string id)
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return -1;
            }

            int groupIndex = -1;
            int selectedIndex = -1;
            if (uiHelper.GetChartSeriesColorIndex(ref groupIndex, ref selectedIndex) == true)
            {
                // Example: a reported group 1 and index 5 selects 5 in the IDC_SingleColor list
                // and gives -1 to the IDC_MixColor list.
                int curGroupIndex = OnGetGroupIndex(id);
                if (groupIndex == curGroupIndex)
                {
                    return selectedIndex;
                }
            }

            return -1;
        }
    }
}
