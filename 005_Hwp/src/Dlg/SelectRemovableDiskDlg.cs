/*
 * Sets up the removable disk selection dialog and gives its disk list a data source of four drive
 * images.
 */
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Manager;
using Hnc.Controls.Widgets;

namespace Hwp.Dlg
{
    sealed class SelectRemovableDiskDlg : XControl.Dialog
    {
        public SelectRemovableDiskDlg(Engine engine)
            : base(engine, "hwp_select_removable_disk_dlg.xml", "SelectRemovableDiskDlg")
        {

        }

        protected override void OnInitControl(View view)
        {
            if (view.Id == "IDC_REMOVABLE_DISK_LIST")
            {
                DataSource ds = new DataSource(Engine);
                // The order sets each index: 0 is the floppy image, 1 the disk image, 2 the CD
                // image and 3 the network drive image, each with empty text. Other views get no
                // data source.
                ds.Add(new Data("", Engine.ImageManager.GetImage("dlg_floppy_drive.png", ImageCategory.Dialog)));
                ds.Add(new Data("", Engine.ImageManager.GetImage("dlg_disk_drive.png", ImageCategory.Dialog)));
                ds.Add(new Data("", Engine.ImageManager.GetImage("dlg_cd_drive.png", ImageCategory.Dialog)));
                ds.Add(new Data("", Engine.ImageManager.GetImage("dlg_network_drive.png", ImageCategory.Dialog)));
                SetControlDataSource(view.Id, ds);
            }
        }
    }
}
