/*
 * A dialog loaded from its XML layout that forbids AddString on the category control and fills its
 * object tree with three images when that control initialises.
 */
using Hnc.Controls.Manager;
using Hnc.Controls.Views;

using Hwp.XControl;
using Hnc.Controls;

namespace Hwp.Dlg
{
  internal sealed class RevisionHyperlinkDlg : Hwp.XControl.Dialog
  {
    public RevisionHyperlinkDlg(Hnc.Controls.Engine engine) :
      base(engine, "hwp_revision_hyperlink_dlg.xml", "RevisionHyperlinkDlg")
    {
      // AddString calls aimed at IDC_HYPERLINK_CATEGORY are registered as forbidden for this
      // dialog.
      AddForbiddenMethod("IDC_HYPERLINK_CATEGORY", "AddString");
    }
    
    protected override void OnInitControl(Hnc.Controls.Views.View view)
    {
      DataSource dataSource = null;

      // Tree View ---------------------------
      if ("IDC_OBJECT_TREE" == view.Id)
      {
        XTreeView treeView = view as XTreeView;

        // Only an XTreeView gets images; the entries are added with empty text in the order
        // dlg_url_folder_close, dlg_url_folder_open, dlg_url_file, at positions 0, 1 and 2.
        if (null != treeView)
        {
          dataSource = new Hnc.Controls.DataSource(Engine);
          dataSource.Add(new Hnc.Controls.Data("", Engine.ImageManager.GetImage("dlg_url_folder_close.png",ImageCategory.Application), null));
          dataSource.Add(new Hnc.Controls.Data("", Engine.ImageManager.GetImage("dlg_url_folder_open.png" ,ImageCategory.Application), null));
          dataSource.Add(new Hnc.Controls.Data("", Engine.ImageManager.GetImage("dlg_url_file.png"        ,ImageCategory.Application), null));
          treeView.DataSource = dataSource;
        }
      }
    }
  }
}
