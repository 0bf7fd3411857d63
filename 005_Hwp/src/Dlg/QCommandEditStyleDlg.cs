/*
 * Sets up the quick command style edit dialog and gives its style list, found by the unprefixed
 * IDC_LIST_STYLES id, an image data source.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Manager;
using Hnc.Controls.Widgets;

namespace Hwp.Dlg
{
    sealed class QCommandEditStyleDlg : XControl.Dialog
    {
        public QCommandEditStyleDlg(Engine engine)
            : base(engine, "common_quick_command_edit_style_dlg_hwp.xml", "QCommandEditStyleDlg")
        {
        }

        protected override void OnInitControl(View view)
        {
            // Other views are left as they are. The style list gets 16 by 16 items from
            // dlg_style_type.png.
            if (view.Id == "IDC_LIST_STYLES")
            {
                DataSource ds = new DataSource(Engine);
                ds.ImageSource = "dlg_style_type.png";
                ds.ItemHeight = 16;
                ds.ItemWidth = 16;
                SetControlDataSource(view.Id, ds);
            }
        }
    }
}
