/*
 * Configures the tracked-changes options dialog. For each of four change kinds (insert, delete,
 * change and format), the constructor registers AddString as forbidden on the kind's combo, and
 * DeleteString and InsertItem as forbidden on its color combo. When controls are initialized, the
 * change-line control gets four images. The change-color combo is filled with sixteen named
 * colors, and its selection is set. In this method only the change-color combo is filled with
 * items.
 */
using System.Text;

using Hnc.Controls;
using Hnc.Controls.Manager;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hwp.XControl;

namespace Hwp.Dlg
{
    /// <summary>
    /// 변경내용 기록 설치 및 내용 Guide Dialog.
    /// </summary>
    internal sealed class TrackingChangesOptionDlg : Hwp.XControl.Dialog
    {
        /// <summary>
        /// Dialog 로딩.(XML과 액션 클래스를 연결합니다.)
        /// </summary>
        /// <param name="engine">Dialog 로딩 XML을 쓰기 위한 Engine 오브젝트.</param>
        public TrackingChangesOptionDlg(Hnc.Controls.Engine engine)
            : base(engine, "hwp_trackchange_option_dlg.xml", "TrackingChangesOptionDlg")
        {
            // The pattern repeats for each kind: AddString is forbidden on the main combo, and
            // DeleteString and InsertItem on the color combo.
            AddForbiddenMethod(Widget.IDC_COMBO_INSERT, "AddString");
            AddForbiddenMethod(Widget.IDC_COMBO_INSERT_COLOR, "DeleteString");
            AddForbiddenMethod(Widget.IDC_COMBO_INSERT_COLOR, "InsertItem");

            AddForbiddenMethod(Widget.IDC_COMBO_DELETE, "AddString");
            AddForbiddenMethod(Widget.IDC_COMBO_DELETE_COLOR, "DeleteString");
            AddForbiddenMethod(Widget.IDC_COMBO_DELETE_COLOR, "InsertItem");

            AddForbiddenMethod(Widget.IDC_COMBO_CHANGE, "AddString");
            AddForbiddenMethod(Widget.IDC_COMBO_CHANGE_COLOR, "DeleteString");
            AddForbiddenMethod(Widget.IDC_COMBO_CHANGE_COLOR, "InsertItem");

            AddForbiddenMethod(Widget.IDC_COMBO_FORMAT, "AddString");
            AddForbiddenMethod(Widget.IDC_COMBO_FORMAT_COLOR, "DeleteString");
            AddForbiddenMethod(Widget.IDC_COMBO_FORMAT_COLOR, "InsertItem");
        }

        protected override void OnInitControl(View view)
        {
            if (view.Id == Widget.IDC_CHANGE_LINE)
            {
                // The add order sets each image's index: 0 none, 1 left line, 2 right line, 3
                // outline.
                DataSource dataSource = new DataSource(Engine);
                dataSource.Add(new Data("", Engine.ImageManager.GetImage(Widget.IMG_DLG_TRACKCHANGE_NONE_PNG), null));
                dataSource.Add(new Data("", Engine.ImageManager.GetImage(Widget.IMG_DLG_TRACKCHANGE_LEFTLINE_PNG), null));
                dataSource.Add(new Data("", Engine.ImageManager.GetImage(Widget.IMG_DLG_TRACKCHANGE_RIGHTLINE_PNG), null));
                dataSource.Add(new Data("", Engine.ImageManager.GetImage(Widget.IMG_DLG_TRACKCHANGE_OUTLINE_PNG), null));
                SetControlDataSource(view.Id, dataSource);
            }
            else if (view.Id == Widget.IDC_COMBO_CHANGE_COLOR)
            {
                Combo combo = view as Combo;
                if (combo != null)
                {
                    // The color images come from one 16x16 strip, and the items take strip indexes
                    // 1 to 16 in order.
                    DataSource datasource = new DataSource(Engine);
                    datasource.ImageSource = Widget.IMG_DLG_TRACKCHANGE_COLOR_PNG;
                    datasource.ItemHeight = 16;
                    datasource.ItemWidth = 16;

                    // Item order sets the selection indexes: Black is 0, and the sixth item added
                    // is at index 5.
                    combo.AddItem(new Data(Engine.StringManager.GetString(StringResourceID.IDS_Black), datasource.GetImage(1), null));
                    combo.AddItem(new Data(Engine.StringManager.GetString(StringResourceID.IDS_Blue), datasource.GetImage(2), null));
                    combo.AddItem(new Data(Engine.StringManager.GetString(StringResourceID.IDS_Cyon), datasource.GetImage(3), null));
                    combo.AddItem(new Data(Engine.StringManager.GetString(StringResourceID.IDS_LightGreen), datasource.GetImage(4), null));
                    combo.AddItem(new Data(Engine.StringManager.GetString(StringResourceID.IDS_Pink), datasource.GetImage(5), null));
                    combo.AddItem(new Data(Engine.StringManager.GetString(StringResourceID.IDS_Red), datasource.GetImage(6), null));
                    combo.AddItem(new Data(Engine.StringManager.GetString(StringResourceID.IDS_Yellow), datasource.GetImage(7), null));
                    combo.AddItem(new Data(Engine.StringManager.GetString(StringResourceID.IDS_White), datasource.GetImage(8), null));
                    combo.AddItem(new Data(Engine.StringManager.GetString(StringResourceID.IDS_DarkBlue), datasource.GetImage(9), null));
                    combo.AddItem(new Data(Engine.StringManager.GetString(StringResourceID.IDS_BlueGreen), datasource.GetImage(10), null));
                    combo.AddItem(new Data(Engine.StringManager.GetString(StringResourceID.IDS_Green), datasource.GetImage(11), null));
                    combo.AddItem(new Data(Engine.StringManager.GetString(StringResourceID.IDS_Violet), datasource.GetImage(12), null));
                    combo.AddItem(new Data(Engine.StringManager.GetString(StringResourceID.IDS_DarkRed), datasource.GetImage(13), null));
                    combo.AddItem(new Data(Engine.StringManager.GetString(StringResourceID.IDS_DarkYellow), datasource.GetImage(14), null));
                    combo.AddItem(new Data(Engine.StringManager.GetString(StringResourceID.IDS_Gray50), datasource.GetImage(15), null));
                    combo.AddItem(new Data(Engine.StringManager.GetString(StringResourceID.IDS_Gray25), datasource.GetImage(16), null));
                    // This index depends on the order of the AddItem calls above, so reordering
                    // the colors changes which one starts selected.
                    combo.SelectedIndex = 5; // red
                    // The temporary data source is disposed once every image has been taken from
                    // it for the items.
                    datasource.Dispose();
                    datasource = null;
                }
            }
        }
    }
}
