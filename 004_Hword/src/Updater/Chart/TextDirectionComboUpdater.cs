/*
 * Keeps the chart text direction combo in step with the chart: initialization fills four items
 * once, and each selection query returns the chart's current text direction as the item index.
 */
using Hnc.Controls;
using Hnc.Controls.Manager;
using Hnc.Controls.Widgets;

namespace Hword.Updater.Chart
{
    class TextDirectionComboUpdater : HwordSelectEditableUpdater
    {
        protected override int OnGetSelectedIndex(string id)
        {
            HwordFrame hwFrame = HwordFrameManager.Instance.ActiveFrame;
            if (hwFrame == null)
            {
                return -1;
            }
            HwordAppModule.HwordUIHelper helper = hwFrame.FrameProxy.GetUIHelper();
            if (helper == null)
            {
                return -1;
            }

            int nTextDirection = -1;

            // The direction value is used directly as the index, so 0 to 3 pick the items in the
            // order OnInit adds them: horizontal, vertical, text vertical, then vertical 270. A
            // missing frame or helper returns -1.
            nTextDirection = helper.GetChartTextDirection();

            return nTextDirection;
        }

        protected override void OnInit(Hnc.Controls.Widgets.Widget widget)
        {
            Combo combo = widget as Combo;

            HwordAppModule.HwordUIHelper helper = HwordFrame.GetUIHelper();
            if (helper == null)
            {
                return;
            }
            // Items are added only while the combo is empty, so repeated initialization does not
            // duplicate them.
            int nNumOfItem = combo.ItemsCount;
            if (nNumOfItem == 0)
            {
                Image image = HwordApp.ImageManager.GetImage("sm_textdirectionhorizontal.png", ImageCategory.Ribbon);
                combo.AddItem(new Data(HwordApp.StringManager.GetString("IDS_Horizontal"), image));
                image = HwordApp.ImageManager.GetImage("sm_textdirectioneastasianvertical.png", ImageCategory.Ribbon);
                combo.AddItem(new Data(HwordApp.StringManager.GetString("IDS_Vertical"), image));
                image = HwordApp.ImageManager.GetImage("sm_textdirectionvertical.png", ImageCategory.Ribbon);
                combo.AddItem(new Data(HwordApp.StringManager.GetString("IDS_TextDirectionVertical"), image));
                image = HwordApp.ImageManager.GetImage("sm_textdirectionvertical270.png", ImageCategory.Ribbon);
                combo.AddItem(new Data(HwordApp.StringManager.GetString("IDS_TextDirectionVertical270"), image));
            }
        }
    }
}
