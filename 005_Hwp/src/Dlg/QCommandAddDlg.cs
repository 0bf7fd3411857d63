/*
 * Sets up the quick command add dialog and gives its style list, found by its page-prefixed id, an
 * image data source.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Manager;
using Hnc.Controls.Widgets;

namespace Hwp.Dlg
{
    sealed class QCommandAddDlg : XControl.Dialog
    {
        public QCommandAddDlg(Engine engine)
            : base(engine, "common_quick_command_add_dlg_hwp.xml", "QCommandAddDlg")
        {
        }

        protected override void OnInitControl(View view)
        {
            // Other views are left as they are. The style list gets 16 by 16 items from
            // dlg_style_type.png.
            if (view.Id == "QCommandAddStyleDlg::IDC_LIST_STYLES")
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
